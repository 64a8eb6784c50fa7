-- Tables of the ERP database that the e-Dönüşüm module reads and writes (PostgreSQL 15).
-- CamelCase identifiers are written unquoted (folded to lower case); bit-like columns are integer 0/1.

DO $$ BEGIN
  IF current_setting('server_encoding') <> 'UTF8' THEN
    RAISE EXCEPTION 'database must be UTF8 (initdb -E UTF8 / createdb -E UTF8 -T template0)';
  END IF;
END $$;

-- Accounts (customers/suppliers). EFaturaKullanicisi = 1: the account is a registered e-invoice user
-- (its drafts go as E-FATURA to PostaKutusu), else E-ARŞİV.
CREATE TABLE Cariler (
  CariID serial PRIMARY KEY,
  CariKod varchar(50) NOT NULL UNIQUE,
  CariIsim varchar(250) NOT NULL DEFAULT '',
  Adres text, Ilce varchar(100), Il varchar(100), Ulke varchar(100), UlkeKodu varchar(5), PostaKodu varchar(10),
  VergiDairesi varchar(100), VergiNumarasi varchar(10), TCKimlikNo varchar(11),
  Telefon1 varchar(30), CepTelefonu varchar(30), Email varchar(250), WebSitesi varchar(250),
  EFaturaKullanicisi integer NOT NULL DEFAULT 0,
  PostaKutusu varchar(250),
  Satici integer NOT NULL DEFAULT 0, Alici integer NOT NULL DEFAULT 1,
  Durum integer NOT NULL DEFAULT 1, SubelerID integer,
  KayitTarihi timestamp NOT NULL DEFAULT LOCALTIMESTAMP, KayitYapanKullanici varchar(50),
  Silindi integer NOT NULL DEFAULT 0, SilinenTarih timestamp, SilenKullanici varchar(50)
);

-- Stocks and services (Hizmet = 1); OlcuBirimi is the base unit (UBL unit code such as C62, KGM, HUR).
CREATE TABLE Stoklar (
  StokID serial PRIMARY KEY,
  StokKod varchar(50) NOT NULL UNIQUE,
  StokIsim varchar(250) NOT NULL DEFAULT '',
  Barkod varchar(50),
  OlcuBirimi varchar(10) NOT NULL DEFAULT 'C62',
  Hizmet integer NOT NULL DEFAULT 0,
  Kdv numeric(5,2) NOT NULL DEFAULT 20,
  AlisFiyati numeric(18,6) NOT NULL DEFAULT 0, SatisFiyati numeric(18,6) NOT NULL DEFAULT 0,
  Bakiye numeric(18,6) NOT NULL DEFAULT 0,
  GtipNo varchar(20),
  KayitTarihi timestamp NOT NULL DEFAULT LOCALTIMESTAMP, KayitYapanKullanici varchar(50),
  Silindi integer NOT NULL DEFAULT 0, SilinenTarih timestamp, SilenKullanici varchar(50)
);

-- Units a stock can be moved in (the base unit has Katsayi 1).
CREATE TABLE StokBirimleri (
  ID serial PRIMARY KEY,
  StokID integer NOT NULL REFERENCES Stoklar(StokID),
  BirimKodu varchar(10) NOT NULL,
  Katsayi numeric(18,6) NOT NULL DEFAULT 1,
  UNIQUE (StokID, BirimKodu)
);

-- Group codes (Tur: FaturaGrupKodu1, FaturaGrupKodu2, ...).
CREATE TABLE GrupKodlari (
  GrupKodID serial PRIMARY KEY,
  Tur varchar(50) NOT NULL,
  GrupKod varchar(50),
  GrupIsim varchar(250) NOT NULL,
  Silindi integer NOT NULL DEFAULT 0
);

-- Invoices, waybills (FaturaTipi 'I') and e-Adisyon receipts (EAdisyon = 1).
-- FaturaTuru: 'SF' sales, 'AF' purchase. GibGonderimDurumu 0 = waiting to be sent (a draft).
CREATE TABLE Fatura (
  FaturaID serial PRIMARY KEY,
  SubeID integer NOT NULL DEFAULT 1,
  FaturaTuru varchar(10) NOT NULL DEFAULT 'SF',
  FaturaTipi varchar(5) NOT NULL DEFAULT 'F',
  FaturaNo varchar(50) NOT NULL DEFAULT '',
  FaturaTarihi timestamp NOT NULL DEFAULT date_trunc('day', LOCALTIMESTAMP),
  FaturaSaati varchar(10),
  VadeGunu integer NOT NULL DEFAULT 0,
  VadeTarihi timestamp,
  AK varchar(1),
  GrupKodu1ID integer, GrupKodu2ID integer,
  Muhasebelestirilmis integer NOT NULL DEFAULT 0,
  FaturasiKesilmis integer NOT NULL DEFAULT 1,
  FaturasiIptal integer NOT NULL DEFAULT 0,
  CariHareketineIslensin integer NOT NULL DEFAULT 1,
  StokHareketineIslensin integer NOT NULL DEFAULT 1,
  IskontoTutari numeric(18,4) NOT NULL DEFAULT 0, IskontoOrani numeric(18,4) NOT NULL DEFAULT 0,
  AltIskonto numeric(18,4) NOT NULL DEFAULT 0, Yuvarlama numeric(18,4) NOT NULL DEFAULT 0,
  Dovizli integer NOT NULL DEFAULT 0,
  DovizVarsayilanID integer, DovizKod varchar(5), DovizVarsayilanKur numeric(18,6) NOT NULL DEFAULT 0,
  Toplam numeric(18,4) NOT NULL DEFAULT 0, AraToplam numeric(18,4) NOT NULL DEFAULT 0,
  SatirIskontosu numeric(18,4) NOT NULL DEFAULT 0, HesaplananKdv numeric(18,4) NOT NULL DEFAULT 0,
  TevkifatTutari numeric(18,4) NOT NULL DEFAULT 0, ToplamIskonto numeric(18,4) NOT NULL DEFAULT 0,
  OdenecekKdv numeric(18,4) NOT NULL DEFAULT 0, GenelToplam numeric(18,4) NOT NULL DEFAULT 0,
  OtvTutari numeric(18,4) NOT NULL DEFAULT 0,
  CariID integer REFERENCES Cariler(CariID),
  CariIsim varchar(250), CariAdres text, CariIlce varchar(100), CariIl varchar(100),
  CariUlke varchar(100), UlkeKod varchar(5),
  CariVergiDairesi varchar(100), CariVergiNumarasi varchar(11), CariTelefon varchar(30), CariCepTelefonu varchar(30),
  PlasiyerID integer,
  Aciklama1 varchar(500), Aciklama2 varchar(500), Aciklama3 varchar(500),
  Aciklama4 varchar(500), Aciklama5 varchar(500), Aciklama6 varchar(500),
  Gecici integer NOT NULL DEFAULT 0,
  CariDovizHareketineIsle integer NOT NULL DEFAULT 0,
  DovizliEFaturaGonder integer NOT NULL DEFAULT 0,
  dtKalemler text, dtFaturaKapali text,
  BaglantiBelgeNo varchar(50),
  -- e-document data
  EBelge integer NOT NULL DEFAULT 1,
  ETTN varchar(36),
  GibBelgeTipi varchar(30),      -- E-FATURA, E-ARŞİV, İNTERNET SATIŞ, E-ADİSYON, TEMELIRSALIYE
  GibBelgeTuru varchar(30),      -- UBL ProfileID: TEMELFATURA, TICARIFATURA, EARSIVFATURA, TEMELIRSALIYE
  GibBelge varchar(30),          -- UBL InvoiceTypeCode: SATIS, IADE, TEVKIFAT, ISTISNA
  GibBelgeNo varchar(20),        -- GİB number SSSYYYYNNNNNNNNN (shown as GibFaturaNo)
  GibPostaKutusu varchar(250),
  HarcamaBirimiVergiNo varchar(11),
  GibGonderimDurumu integer NOT NULL DEFAULT 0,
  GibGonderimTarihi timestamp,
  GibFaturaDurumu integer NOT NULL DEFAULT 0,
  GibRedDurumu integer NOT NULL DEFAULT 0,
  EAdisyon integer NOT NULL DEFAULT 0,
  EAdisyonBelgeNo varchar(20), EAdisyonETTN varchar(36),
  MasaNo varchar(20), GarsonAdi varchar(100), OkcSeriNo varchar(50),
  -- waybill / shipment data
  SevkTarihi timestamp, SevkSaati varchar(10),
  TasiyiciUnvan varchar(250), TasiyiciVKNTCKN varchar(11),
  Plaka varchar(20), DorsePlaka varchar(20),
  SoforAdi varchar(100), SoforSoyadi varchar(100), SoforTc varchar(11),
  TeslimAdresi text, TeslimIl varchar(100), TeslimIlce varchar(100), PostaKodu varchar(10),
  SiparisNo varchar(50), SiparisTarihi timestamp,
  KayitTarihi timestamp NOT NULL DEFAULT LOCALTIMESTAMP, KayitYapanKullanici varchar(50),
  DuzenlemeTarihi timestamp, DuzenlemeYapanKullanici varchar(50),
  Silindi integer NOT NULL DEFAULT 0, SilinenTarih timestamp, SilenKullanici varchar(50)
);
CREATE INDEX ON Fatura (GibBelgeNo);
CREATE INDEX ON Fatura (ETTN);

-- Stock movements; with UstID = FaturaID they are the invoice lines.
CREATE TABLE StokHareketleri (
  StokHareketleriID serial PRIMARY KEY,
  UstID integer NOT NULL,
  SubeID integer NOT NULL DEFAULT 1,
  StokID integer REFERENCES Stoklar(StokID),
  StokKod varchar(50), StokIsim varchar(250),
  IslemTarihi timestamp,
  BelgeNo varchar(50), BelgeTipi varchar(50), Tip varchar(10),
  DepoID integer,
  GC varchar(1) NOT NULL DEFAULT 'C',
  Miktar numeric(18,6) NOT NULL DEFAULT 0, TemelMiktar numeric(18,6) NOT NULL DEFAULT 0,
  Birim varchar(10), TemelBirim varchar(10),
  Fiyat numeric(18,6) NOT NULL DEFAULT 0, Tutar numeric(18,4) NOT NULL DEFAULT 0,
  DovizFiyat numeric(18,6) NOT NULL DEFAULT 0, DovizTutar numeric(18,4) NOT NULL DEFAULT 0,
  Kur numeric(18,6) NOT NULL DEFAULT 0,
  DovizID integer, DovizKod varchar(5),
  Aciklama varchar(500),
  Aciklama1 varchar(500), Aciklama2 varchar(500), Aciklama3 varchar(500),
  Aciklama4 varchar(500), Aciklama5 varchar(500), Aciklama6 varchar(500),
  Kdv numeric(5,2) NOT NULL DEFAULT 0,
  KdvDahil varchar(10) NOT NULL DEFAULT 'Hariç',
  Iskonto1 numeric(9,4) NOT NULL DEFAULT 0, Iskonto2 numeric(9,4) NOT NULL DEFAULT 0, Iskonto3 numeric(9,4) NOT NULL DEFAULT 0,
  Iskonto4 numeric(9,4) NOT NULL DEFAULT 0, Iskonto5 numeric(9,4) NOT NULL DEFAULT 0, Iskonto6 numeric(9,4) NOT NULL DEFAULT 0,
  IskontoTutar1 numeric(18,4) NOT NULL DEFAULT 0, IskontoTutar2 numeric(18,4) NOT NULL DEFAULT 0, IskontoTutar3 numeric(18,4) NOT NULL DEFAULT 0,
  IskontoTutar4 numeric(18,4) NOT NULL DEFAULT 0, IskontoTutar5 numeric(18,4) NOT NULL DEFAULT 0, IskontoTutar6 numeric(18,4) NOT NULL DEFAULT 0,
  Vade integer NOT NULL DEFAULT 0,
  TevkifatKodu varchar(10), TevkifatAciklama varchar(250),
  TevkifatPay integer NOT NULL DEFAULT 0, TevkifatPayda integer NOT NULL DEFAULT 0,
  IstisnaKodu varchar(10), IstisnaAciklama varchar(250),
  OTVKodu varchar(10), OTVAciklama varchar(250),
  OIVKodu varchar(10), OIVAciklama varchar(250),
  KdvliBirimFiyat numeric(18,6) NOT NULL DEFAULT 0, KdvliTutar numeric(18,4) NOT NULL DEFAULT 0,
  IndirimliTutar numeric(18,4) NOT NULL DEFAULT 0, IndirimTutari numeric(18,4) NOT NULL DEFAULT 0,
  KdvTutari numeric(18,4) NOT NULL DEFAULT 0, KdvliIndirimliTutar numeric(18,4) NOT NULL DEFAULT 0,
  KdvsizBirimFiyat numeric(18,6) NOT NULL DEFAULT 0, KdvsizIndirimliBirimFiyat numeric(18,6) NOT NULL DEFAULT 0,
  Otv numeric(9,4) NOT NULL DEFAULT 0, OtvliBirimFiyat numeric(18,6) NOT NULL DEFAULT 0,
  OtvliTutar numeric(18,4) NOT NULL DEFAULT 0, OtvTutari numeric(18,4) NOT NULL DEFAULT 0,
  Oiv numeric(9,4) NOT NULL DEFAULT 0, OivliBirimFiyat numeric(18,6) NOT NULL DEFAULT 0,
  OivliTutar numeric(18,4) NOT NULL DEFAULT 0, OivTutari numeric(18,4) NOT NULL DEFAULT 0,
  Sira integer NOT NULL DEFAULT 0,
  GtipNo varchar(20), TeslimAdres text, TeslimUlke varchar(100), TeslimIl varchar(100),
  TeslimSarti varchar(50), TasimaSekli varchar(50), KoliAdeti integer NOT NULL DEFAULT 0,
  KapCinsi varchar(50), OzgulKutle numeric(18,6) NOT NULL DEFAULT 0,
  Islenmis integer NOT NULL DEFAULT 1,
  AltStokHareketi integer NOT NULL DEFAULT 0,
  Seri varchar(1),
  BaglantiID varchar(50), Barkod varchar(50),
  GrupKodu1ID integer,
  StokSerisi text,
  KayitTarihi timestamp NOT NULL DEFAULT LOCALTIMESTAMP, KayitYapanKullanici varchar(50),
  DuzenlemeTarihi timestamp, DuzenlemeYapanKullanici varchar(50),
  Silindi integer NOT NULL DEFAULT 0, SilinenTarih timestamp, SilenKullanici varchar(50)
);
CREATE INDEX ON StokHareketleri (UstID);

-- Serial numbers of invoice lines (UstID = FaturaID).
CREATE TABLE StokSeri (
  ID serial PRIMARY KEY,
  UstID integer NOT NULL,
  StokHareketleriID integer,
  StokID integer,
  SeriNo varchar(100) NOT NULL,
  Silindi integer NOT NULL DEFAULT 0, SilinenTarih timestamp, SilenKullanici varchar(50)
);

-- Payment/closing lines of an invoice (UstID = FaturaID).
CREATE TABLE FaturaKapali (
  ID serial PRIMARY KEY,
  UstID integer NOT NULL,
  OdemeTipi varchar(20),
  Tutar numeric(18,4) NOT NULL DEFAULT 0,
  Tarih timestamp,
  Silindi integer NOT NULL DEFAULT 0, SilinenTarih timestamp, SilenKullanici varchar(50)
);

-- Account movements (UstID = FaturaID, or FaturaKapali.ID when Baglanti = 'FaturaKapali').
CREATE TABLE CariHareketleri (
  ID serial PRIMARY KEY,
  UstID integer,
  Baglanti varchar(50),
  FaturaID integer,
  SubeID integer NOT NULL DEFAULT 1,
  CariID integer REFERENCES Cariler(CariID),
  Tarih timestamp, VadeTarihi timestamp,
  FisNo varchar(50),
  HareketTipi varchar(50), Islem varchar(50), Tip varchar(10),
  FaturaGrupKodu varchar(50),
  BA varchar(1),
  Borc numeric(18,4) NOT NULL DEFAULT 0, Alacak numeric(18,4) NOT NULL DEFAULT 0,
  Kur numeric(18,6) NOT NULL DEFAULT 0,
  DovizBorc numeric(18,4) NOT NULL DEFAULT 0, DovizAlacak numeric(18,4) NOT NULL DEFAULT 0,
  DovizID integer, PlasiyerID integer, GrupKodu1ID integer,
  DovizHareketineIsle integer NOT NULL DEFAULT 0,
  Aciklama varchar(500),
  KayitTarihi timestamp NOT NULL DEFAULT LOCALTIMESTAMP, KayitYapanKullanici varchar(50),
  Silindi integer NOT NULL DEFAULT 0, SilinenTarih timestamp, SilenKullanici varchar(50)
);

-- Bank movements (UstID = FaturaKapali.ID for invoice payments; Tip2 'F'/'M').
CREATE TABLE BankaHareketleri (
  ID serial PRIMARY KEY,
  UstID integer,
  Tip2 varchar(1),
  Tutar numeric(18,4) NOT NULL DEFAULT 0,
  Tarih timestamp,
  Silindi integer NOT NULL DEFAULT 0, SilinenTarih timestamp, SilenKullanici varchar(50)
);

-- Cash movements (UstID = FaturaKapali.ID when IslemTipi is FaturaKasa / FaturaKasaIade).
CREATE TABLE KasaHareketleri (
  ID serial PRIMARY KEY,
  UstID integer,
  IslemTipi varchar(50),
  Tutar numeric(18,4) NOT NULL DEFAULT 0,
  Tarih timestamp,
  Silindi integer NOT NULL DEFAULT 0, SilinenTarih timestamp, SilenKullanici varchar(50)
);

-- GİB document-number counters: next number FaturaNo of series Seri in year Yil, with the XSLT template.
-- SayacTipi: E-FATURA, E-ARŞİV, E-İRSALİYE, E-ADİSYON.
CREATE TABLE GibFaturaSayaci (
  ID serial PRIMARY KEY,
  SayacTipi varchar(30) NOT NULL,
  Seri varchar(3) NOT NULL,
  FaturaNo integer NOT NULL DEFAULT 1,
  Yil integer NOT NULL,
  XSLTDosyaAdi varchar(250),
  XSLT text,
  SonFaturaTarihi timestamp,
  UNIQUE (Seri, Yil)
);

-- Per-user settings (name/value rows per user and module; the module writes Modul 'E-Donusum').
CREATE TABLE ParametrelerKullanici (
  ID serial PRIMARY KEY,
  Kullanici varchar(50) NOT NULL,
  Modul varchar(50) NOT NULL,
  ParametreAdi varchar(100) NOT NULL,
  Deger text NOT NULL DEFAULT '',
  UNIQUE (Kullanici, Modul, ParametreAdi)
);

-- Module-wide settings (e.g. Modul 'AlisFaturasi', ParametreAdi 'OndalikFiyat').
CREATE TABLE Parametreler (
  ID serial PRIMARY KEY,
  Modul varchar(50) NOT NULL,
  ParametreAdi varchar(100) NOT NULL,
  Deger text NOT NULL DEFAULT '',
  UNIQUE (Modul, ParametreAdi)
);

-- The company's own e-invoice (sender) profile: one row.
CREATE TABLE FirmaBilgileri (
  FirmaID serial PRIMARY KEY,
  Unvan varchar(250) NOT NULL,
  VergiDairesi varchar(100), VergiNo varchar(11), TcKimlikNo varchar(11),
  TelefonNo varchar(30), MailKutusu varchar(250),
  Adres text, Il varchar(100), Ilce varchar(100), Ulke varchar(100), UlkeKod varchar(5),
  MersisNo varchar(30), TicaretSicilNo varchar(30), FirmaTuru varchar(30), WebSitesi varchar(250)
);

-- e-invoice matches: supplier VKN/TCKN -> ERP account.
CREATE TABLE EFaturaEslestirme (
  ID serial PRIMARY KEY,
  CariID integer NOT NULL REFERENCES Cariler(CariID),
  CariKod varchar(50), CariIsim varchar(250),
  VergiNo varchar(11) NOT NULL UNIQUE,
  BelgeTipi varchar(50),
  StokEslestirme varchar(20)
);

-- e-invoice matches: supplier's item name (XmlKriter) -> ERP stock (ErpKriter = StokID as text) with unit.
CREATE TABLE EFaturaEslestirmeDetay (
  ID serial PRIMARY KEY,
  CariID integer NOT NULL,
  ErpKriter varchar(50) NOT NULL,
  XmlKriter varchar(500) NOT NULL,
  BirimKodu varchar(10),
  UNIQUE (CariID, XmlKriter)
);
