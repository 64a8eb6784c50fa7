-- The stored procedures the e-Dönüşüm module calls, as PostgreSQL functions (parameter names without '@').
-- Every parameter has a DEFAULT, so a C# null (sent as "use default") or a left-out parameter never fails.
-- Inside the functions, parameters are qualified with the function name where a column has the same name.

-- Helpers -------------------------------------------------------------------------------------------------

-- Comparison key for Turkish labels: case-, dot- and hyphen-insensitive ('E-Arsiv' = 'E-ARŞİV', 'eAdisyon' = 'E-ADİSYON').
CREATE FUNCTION TrKey(Metin text) RETURNS text LANGUAGE sql IMMUTABLE AS
$$ SELECT upper(translate(Metin, 'çğıiöşüÇĞİÖŞÜ- ', 'CGIIOSUCGIOSU')) $$;

-- Date text as a client culture writes it ('08.12.2024 10:00:00 +03:00' day first; '12/8/2024 10:00:00 AM +03:00' month
-- first) or ISO text; any offset is dropped (the wall-clock time is kept).
CREATE FUNCTION TarihCoz(Metin text) RETURNS timestamp LANGUAGE plpgsql IMMUTABLE AS $$
DECLARE
  Parca text[];
  Saat int;
BEGIN
  IF Metin IS NULL OR btrim(Metin) = '' THEN RETURN NULL; END IF;
  Parca := regexp_match(Metin, '^\s*(\d{1,2})([./])(\d{1,2})[./](\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2}))?\s*([AaPp][Mm])?)?');
  IF Parca IS NULL THEN
    BEGIN
      RETURN Metin::timestamp;
    EXCEPTION WHEN others THEN
      RETURN NULL;  -- unreadable text: no date filter
    END;
  END IF;
  Saat := coalesce(Parca[5], '0')::int % 12 + CASE WHEN upper(Parca[8]) = 'PM' THEN 12
                                                    WHEN Parca[8] IS NULL AND coalesce(Parca[5], '0')::int = 12 THEN 12 ELSE 0 END;
  RETURN make_timestamp(Parca[4]::int,
                        CASE WHEN Parca[2] = '.' THEN Parca[3] ELSE Parca[1] END::int,
                        CASE WHEN Parca[2] = '.' THEN Parca[1] ELSE Parca[3] END::int,
                        Saat, coalesce(Parca[6], '0')::int, coalesce(Parca[7], '0')::double precision);
END $$;

-- CSV of ids ('3, 7') -> int[]; NULL or blank -> NULL.
CREATE FUNCTION IdListesi(Metin text) RETURNS int[] LANGUAGE sql IMMUTABLE AS
$$ SELECT CASE WHEN btrim(coalesce(Metin, '')) = '' THEN NULL
               ELSE array_remove(string_to_array(regexp_replace(Metin, '\s', '', 'g'), ','), '')::int[] END $$;

-- The rows of the draft grids (gvTaslak): invoices, receipts and waybills with the e-document type they will be sent as.
CREATE VIEW vw_FaturaTaslak AS
SELECT F.FaturaID, F.FaturaNo, F.FaturaTarihi, F.FaturaSaati, F.FaturaTuru, F.FaturaTipi,
       (CASE WHEN F.FaturaTipi = 'I' THEN 'TEMELIRSALIYE'
             WHEN F.EAdisyon = 1 THEN 'E-ADİSYON'
             WHEN F.GibBelgeTipi = 'İNTERNET SATIŞ' THEN 'İNTERNET SATIŞ'
             WHEN C.EFaturaKullanicisi = 1 THEN 'E-FATURA'
             ELSE 'E-ARŞİV' END)::varchar(30) AS GibBelgeTipi,
       (coalesce(nullif(F.GibBelgeTuru, ''),
                 CASE WHEN F.FaturaTipi = 'I' THEN 'TEMELIRSALIYE'
                      WHEN C.EFaturaKullanicisi = 1 AND F.EAdisyon = 0 THEN 'TEMELFATURA'
                      ELSE 'EARSIVFATURA' END))::varchar(30) AS GibBelgeTuru,
       coalesce(nullif(F.GibBelge, ''), 'SATIS')::varchar(30) AS GibBelge,
       coalesce(F.GibBelgeNo, '')::varchar(20) AS GibFaturaNo,
       ''::varchar(3) AS GibFaturaSeri,
       F.ETTN,
       coalesce(nullif(F.GibPostaKutusu, ''), C.PostaKutusu)::varchar(250) AS GibPostaKutusu,
       F.CariID, C.CariKod,
       coalesce(nullif(F.CariIsim, ''), C.CariIsim)::varchar(250) AS CariIsim,
       coalesce(nullif(F.CariVergiNumarasi, ''), nullif(C.VergiNumarasi, ''), C.TCKimlikNo)::varchar(11) AS VergiNo,
       coalesce(nullif(F.CariVergiDairesi, ''), C.VergiDairesi)::varchar(100) AS VergiDairesi,
       coalesce(nullif(F.CariIl, ''), C.Il)::varchar(100) AS CariIl,
       coalesce(nullif(F.CariIlce, ''), C.Ilce)::varchar(100) AS CariIlce,
       coalesce(C.EFaturaKullanicisi, 0) AS EFaturaKullanicisi,
       F.Toplam, F.ToplamIskonto, F.AraToplam, F.HesaplananKdv, F.TevkifatTutari, F.GenelToplam,
       coalesce(nullif(F.DovizKod, ''), 'TRY')::varchar(5) AS DovizKod,
       F.GrupKodu1ID, F.GrupKodu2ID, G1.GrupIsim AS GrupKodu1, G2.GrupIsim AS GrupKodu2,
       F.Aciklama1, F.EAdisyon, F.KayitYapanKullanici, F.KayitTarihi
FROM Fatura F
LEFT JOIN Cariler C ON C.CariID = F.CariID
LEFT JOIN GrupKodlari G1 ON G1.GrupKodID = F.GrupKodu1ID
LEFT JOIN GrupKodlari G2 ON G2.GrupKodID = F.GrupKodu2ID;

-- Group codes -----------------------------------------------------------------------------------------------

CREATE FUNCTION p_GrupKodlariGetir(Tur text DEFAULT '')
RETURNS TABLE (GrupKodID int4, GrupIsim varchar, GrupKod varchar) LANGUAGE sql STABLE AS $$
  SELECT G.GrupKodID, G.GrupIsim, G.GrupKod FROM GrupKodlari G
  WHERE G.Silindi = 0 AND (coalesce(p_GrupKodlariGetir.Tur, '') = '' OR TrKey(G.Tur) = TrKey(p_GrupKodlariGetir.Tur))
  ORDER BY G.GrupIsim
$$;

-- Incoming/outgoing lists: ERP state --------------------------------------------------------------------------

-- 1 when the incoming e-invoice (GİB number / ETTN) was already imported as a purchase invoice, else 0.
CREATE FUNCTION p_EDonusum_FaturaAktarimKontrol(FaturaNo text DEFAULT '', ETTN text DEFAULT '')
RETURNS int4 LANGUAGE sql STABLE AS $$
  SELECT (EXISTS (SELECT 1 FROM Fatura F
                  WHERE F.Silindi = 0 AND F.FaturasiIptal = 0
                    AND ((coalesce(p_EDonusum_FaturaAktarimKontrol.ETTN, '') <> ''
                          AND lower(F.ETTN) = lower(p_EDonusum_FaturaAktarimKontrol.ETTN))
                      OR (coalesce(F.ETTN, '') = '' AND F.GibBelgeNo = p_EDonusum_FaturaAktarimKontrol.FaturaNo))))::int4
$$;

-- The supplier match of a tax number (VKN/TCKN): CariID first (non-zero), no row when unmatched.
CREATE FUNCTION p_EFaturaEslestirmeKontrol(VergiNo text DEFAULT '')
RETURNS TABLE (CariID int4, BelgeTipi varchar, CariKod varchar, CariIsim varchar, StokEslestirme varchar)
LANGUAGE sql STABLE AS $$
  SELECT E.CariID, E.BelgeTipi, C.CariKod, C.CariIsim, E.StokEslestirme
  FROM EFaturaEslestirme E JOIN Cariler C ON C.CariID = E.CariID AND C.Silindi = 0
  WHERE coalesce(p_EFaturaEslestirmeKontrol.VergiNo, '') <> '' AND E.VergiNo = btrim(p_EFaturaEslestirmeKontrol.VergiNo)
$$;

-- Drafts ----------------------------------------------------------------------------------------------------

-- Unsent sales invoice drafts (EAdisyon = 1: e-Adisyon receipt drafts) for the draft grid.
CREATE FUNCTION p_EFatura_BeklemedeOlanFaturalariListele(
  Vkn text DEFAULT '', FaturaNo text DEFAULT '', BaslangicTarihi timestamp DEFAULT NULL, BitisTarihi timestamp DEFAULT NULL,
  FaturaTuru text DEFAULT '', Tip text DEFAULT 'SF', FatGrupKodu1ID text DEFAULT NULL, FatGrupKodu2ID text DEFAULT NULL,
  EAdisyon int4 DEFAULT 0)
RETURNS SETOF vw_FaturaTaslak LANGUAGE sql STABLE AS $$
  SELECT V.* FROM vw_FaturaTaslak V JOIN Fatura F ON F.FaturaID = V.FaturaID
  WHERE F.Silindi = 0 AND F.FaturasiIptal = 0 AND F.Gecici = 0 AND F.EBelge = 1 AND F.GibGonderimDurumu = 0
    AND F.FaturaTipi <> 'I'
    AND F.FaturaTuru = coalesce(nullif(p_EFatura_BeklemedeOlanFaturalariListele.Tip, ''), 'SF')
    AND F.EAdisyon = coalesce(p_EFatura_BeklemedeOlanFaturalariListele.EAdisyon, 0)
    AND (p_EFatura_BeklemedeOlanFaturalariListele.BaslangicTarihi IS NULL
         OR F.FaturaTarihi >= date_trunc('day', p_EFatura_BeklemedeOlanFaturalariListele.BaslangicTarihi))
    AND (p_EFatura_BeklemedeOlanFaturalariListele.BitisTarihi IS NULL
         OR F.FaturaTarihi < date_trunc('day', p_EFatura_BeklemedeOlanFaturalariListele.BitisTarihi) + interval '1 day')
    AND (coalesce(p_EFatura_BeklemedeOlanFaturalariListele.Vkn, '') = ''
         OR strpos(coalesce(V.VergiNo, ''), btrim(p_EFatura_BeklemedeOlanFaturalariListele.Vkn)) > 0)
    AND (coalesce(p_EFatura_BeklemedeOlanFaturalariListele.FaturaNo, '') = ''
         OR strpos(TrKey(F.FaturaNo), TrKey(p_EFatura_BeklemedeOlanFaturalariListele.FaturaNo)) > 0
         OR strpos(TrKey(coalesce(F.GibBelgeNo, '')), TrKey(p_EFatura_BeklemedeOlanFaturalariListele.FaturaNo)) > 0)
    AND (coalesce(p_EFatura_BeklemedeOlanFaturalariListele.FaturaTuru, '') = ''
         OR TrKey(p_EFatura_BeklemedeOlanFaturalariListele.FaturaTuru) IN (TrKey(V.GibBelge), TrKey(V.GibBelgeTipi), TrKey(V.GibBelgeTuru)))
    AND (IdListesi(p_EFatura_BeklemedeOlanFaturalariListele.FatGrupKodu1ID) IS NULL
         OR F.GrupKodu1ID = ANY (IdListesi(p_EFatura_BeklemedeOlanFaturalariListele.FatGrupKodu1ID)))
    AND (IdListesi(p_EFatura_BeklemedeOlanFaturalariListele.FatGrupKodu2ID) IS NULL
         OR F.GrupKodu2ID = ANY (IdListesi(p_EFatura_BeklemedeOlanFaturalariListele.FatGrupKodu2ID)))
  ORDER BY F.FaturaTarihi, F.FaturaID
$$;

-- Unsent sales waybill drafts (FaturaTipi 'I'); FaturaID other than -1 gives that one waybill whatever its state.
CREATE FUNCTION p_EIrsaliyeBeklemeListesi(
  Vkn text DEFAULT '', FaturaNo text DEFAULT '', BaslangicTarihi text DEFAULT NULL, BitisTarihi text DEFAULT NULL,
  FaturaID text DEFAULT '-1')
RETURNS SETOF vw_FaturaTaslak LANGUAGE sql STABLE AS $$
  SELECT V.* FROM vw_FaturaTaslak V JOIN Fatura F ON F.FaturaID = V.FaturaID
  WHERE CASE WHEN coalesce(nullif(btrim(p_EIrsaliyeBeklemeListesi.FaturaID), ''), '-1')::int > 0
    THEN F.FaturaID = p_EIrsaliyeBeklemeListesi.FaturaID::int
    ELSE F.Silindi = 0 AND F.FaturasiIptal = 0 AND F.Gecici = 0 AND F.EBelge = 1 AND F.GibGonderimDurumu = 0
     AND F.FaturaTipi = 'I' AND F.FaturaTuru = 'SF'
     AND (TarihCoz(p_EIrsaliyeBeklemeListesi.BaslangicTarihi) IS NULL
          OR F.FaturaTarihi >= date_trunc('day', TarihCoz(p_EIrsaliyeBeklemeListesi.BaslangicTarihi)))
     AND (TarihCoz(p_EIrsaliyeBeklemeListesi.BitisTarihi) IS NULL
          OR F.FaturaTarihi < date_trunc('day', TarihCoz(p_EIrsaliyeBeklemeListesi.BitisTarihi)) + interval '1 day')
     AND (coalesce(p_EIrsaliyeBeklemeListesi.Vkn, '') = ''
          OR strpos(coalesce(V.VergiNo, ''), btrim(p_EIrsaliyeBeklemeListesi.Vkn)) > 0)
     AND (coalesce(p_EIrsaliyeBeklemeListesi.FaturaNo, '') = ''
          OR strpos(TrKey(F.FaturaNo), TrKey(p_EIrsaliyeBeklemeListesi.FaturaNo)) > 0
          OR strpos(TrKey(coalesce(F.GibBelgeNo, '')), TrKey(p_EIrsaliyeBeklemeListesi.FaturaNo)) > 0)
    END
  ORDER BY F.FaturaTarihi, F.FaturaID
$$;

-- Send status: the GİB number, ETTN and send date are stored; the row leaves the draft list.
CREATE FUNCTION p_EFatura_GonderimDurumu_Guncelle(FaturaID int4 DEFAULT NULL, GibBelgeNo text DEFAULT NULL,
  ETTN text DEFAULT NULL, Durum int4 DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
  UPDATE Fatura F SET
    GibBelgeNo = coalesce(nullif(p_EFatura_GonderimDurumu_Guncelle.GibBelgeNo, ''), F.GibBelgeNo),
    ETTN = coalesce(nullif(p_EFatura_GonderimDurumu_Guncelle.ETTN, ''), F.ETTN),
    GibBelgeTipi = V.GibBelgeTipi,
    GibGonderimDurumu = coalesce(p_EFatura_GonderimDurumu_Guncelle.Durum, 1),
    GibGonderimTarihi = LOCALTIMESTAMP
  FROM vw_FaturaTaslak V
  WHERE V.FaturaID = F.FaturaID AND F.FaturaID = p_EFatura_GonderimDurumu_Guncelle.FaturaID;
END $$;

CREATE FUNCTION p_EAdisyon_GonderimDurumu_Guncelle(FaturaID int4 DEFAULT NULL, EAdisyonBelgeNo text DEFAULT NULL,
  EAdisyonETTN text DEFAULT NULL, GibBelgeNo text DEFAULT NULL, ETTN text DEFAULT NULL, Durum int4 DEFAULT 1)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
  UPDATE Fatura F SET
    EAdisyonBelgeNo = coalesce(nullif(p_EAdisyon_GonderimDurumu_Guncelle.EAdisyonBelgeNo, ''), F.EAdisyonBelgeNo),
    EAdisyonETTN = coalesce(nullif(p_EAdisyon_GonderimDurumu_Guncelle.EAdisyonETTN, ''), F.EAdisyonETTN),
    GibBelgeNo = coalesce(nullif(p_EAdisyon_GonderimDurumu_Guncelle.GibBelgeNo, ''), F.GibBelgeNo),
    ETTN = coalesce(nullif(p_EAdisyon_GonderimDurumu_Guncelle.ETTN, ''), F.ETTN),
    GibBelgeTipi = 'E-ADİSYON',
    GibGonderimDurumu = coalesce(p_EAdisyon_GonderimDurumu_Guncelle.Durum, 1),
    GibGonderimTarihi = LOCALTIMESTAMP
  WHERE F.FaturaID = p_EAdisyon_GonderimDurumu_Guncelle.FaturaID;
END $$;

-- GİB counters ----------------------------------------------------------------------------------------------

-- Counters of a type ('' = all; 'E-Fatura', 'E-FATURA', 'EArsiv' ... match) and year (NULL/'' = all years).
CREATE FUNCTION p_GibFaturaSayaciGetir(SayacTipi text DEFAULT '', Yil text DEFAULT NULL)
RETURNS SETOF GibFaturaSayaci LANGUAGE sql STABLE AS $$
  SELECT S.* FROM GibFaturaSayaci S
  WHERE (coalesce(p_GibFaturaSayaciGetir.SayacTipi, '') = '' OR TrKey(S.SayacTipi) = TrKey(p_GibFaturaSayaciGetir.SayacTipi))
    AND (coalesce(btrim(p_GibFaturaSayaciGetir.Yil), '') = '' OR S.Yil = btrim(p_GibFaturaSayaciGetir.Yil)::int)
  ORDER BY S.Yil DESC, S.SayacTipi, S.Seri
$$;

-- ID = -1 inserts a counter, otherwise updates it; a NULL xslt keeps the stored template.
CREATE FUNCTION p_GibFaturaSayaciKaydet(SayacTipi text DEFAULT NULL, Seri text DEFAULT NULL, FaturaNo text DEFAULT '1',
  xslt text DEFAULT NULL, xsltDosyaAdi text DEFAULT NULL, ID int4 DEFAULT -1, Yil text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
  YeniYil int := coalesce(nullif(btrim(p_GibFaturaSayaciKaydet.Yil), '')::int, extract(year FROM LOCALTIMESTAMP)::int);
  YeniNo int := coalesce(nullif(btrim(p_GibFaturaSayaciKaydet.FaturaNo), '')::int, 1);
BEGIN
  IF coalesce(p_GibFaturaSayaciKaydet.ID, -1) <= 0 THEN
    IF EXISTS (SELECT 1 FROM GibFaturaSayaci S WHERE upper(S.Seri) = upper(btrim(p_GibFaturaSayaciKaydet.Seri)) AND S.Yil = YeniYil) THEN
      RAISE EXCEPTION '% seri numarası % yılı için zaten tanımlı.', p_GibFaturaSayaciKaydet.Seri, YeniYil;
    END IF;
    INSERT INTO GibFaturaSayaci (SayacTipi, Seri, FaturaNo, Yil, XSLTDosyaAdi, XSLT)
    VALUES (p_GibFaturaSayaciKaydet.SayacTipi, upper(btrim(p_GibFaturaSayaciKaydet.Seri)), YeniNo, YeniYil,
            p_GibFaturaSayaciKaydet.xsltDosyaAdi, p_GibFaturaSayaciKaydet.xslt);
  ELSE
    UPDATE GibFaturaSayaci S SET
      SayacTipi = p_GibFaturaSayaciKaydet.SayacTipi, Seri = upper(btrim(p_GibFaturaSayaciKaydet.Seri)),
      FaturaNo = YeniNo, Yil = coalesce(nullif(btrim(p_GibFaturaSayaciKaydet.Yil), '')::int, S.Yil),
      XSLTDosyaAdi = coalesce(p_GibFaturaSayaciKaydet.xsltDosyaAdi, S.XSLTDosyaAdi),
      XSLT = coalesce(p_GibFaturaSayaciKaydet.xslt, S.XSLT)
    WHERE S.ID = p_GibFaturaSayaciKaydet.ID;
  END IF;
END $$;

CREATE FUNCTION p_GibFaturaSayaciSil(ID int4 DEFAULT NULL) RETURNS void LANGUAGE sql AS $$
  DELETE FROM GibFaturaSayaci S WHERE S.ID = p_GibFaturaSayaciSil.ID
$$;

-- After a send: the next free number of series Seri / year Yil becomes Deger; the last document date is kept.
CREATE FUNCTION p_GibFaturaSayaciGuncelle(Seri text DEFAULT NULL, Deger text DEFAULT NULL,
  IslemTarihi timestamp DEFAULT NULL, Yil text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  UPDATE GibFaturaSayaci S SET
    FaturaNo = greatest(S.FaturaNo, coalesce(nullif(btrim(p_GibFaturaSayaciGuncelle.Deger), '')::int, S.FaturaNo)),
    SonFaturaTarihi = greatest(S.SonFaturaTarihi, p_GibFaturaSayaciGuncelle.IslemTarihi)
  WHERE upper(S.Seri) = upper(btrim(p_GibFaturaSayaciGuncelle.Seri))
    AND S.Yil = coalesce(nullif(btrim(p_GibFaturaSayaciGuncelle.Yil), '')::int,
                         extract(year FROM coalesce(p_GibFaturaSayaciGuncelle.IslemTarihi, LOCALTIMESTAMP))::int)
$$;

-- Settings --------------------------------------------------------------------------------------------------

CREATE FUNCTION p_ParametreKaydetKullanici(Modul text DEFAULT 'E-Donusum', ParametreAdi text DEFAULT NULL,
  Deger text DEFAULT '', Kullanici text DEFAULT NULL)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO ParametrelerKullanici AS P (Kullanici, Modul, ParametreAdi, Deger)
  VALUES (p_ParametreKaydetKullanici.Kullanici, coalesce(p_ParametreKaydetKullanici.Modul, 'E-Donusum'),
          p_ParametreKaydetKullanici.ParametreAdi, coalesce(p_ParametreKaydetKullanici.Deger, ''))
  ON CONFLICT (Kullanici, Modul, ParametreAdi) DO UPDATE SET Deger = EXCLUDED.Deger
$$;

CREATE FUNCTION p_ParametrelerKullanici(Kullanici text DEFAULT NULL)
RETURNS TABLE (Modul varchar, ParametreAdi varchar, Deger text) LANGUAGE sql STABLE AS $$
  SELECT P.Modul, P.ParametreAdi, P.Deger FROM ParametrelerKullanici P
  WHERE lower(P.Kullanici) = lower(p_ParametrelerKullanici.Kullanici)
  ORDER BY P.Modul, P.ParametreAdi
$$;

CREATE FUNCTION p_StokParametreleri(Modul text DEFAULT NULL)
RETURNS TABLE (ParametreAdi varchar, Deger text) LANGUAGE sql STABLE AS $$
  SELECT P.ParametreAdi, P.Deger FROM Parametreler P
  WHERE coalesce(p_StokParametreleri.Modul, '') = '' OR P.Modul = p_StokParametreleri.Modul
  ORDER BY P.ParametreAdi
$$;

-- Company profile -------------------------------------------------------------------------------------------

CREATE FUNCTION p_EFaturaFirmaBilgileriGetir()
RETURNS SETOF FirmaBilgileri LANGUAGE sql STABLE AS $$
  SELECT * FROM FirmaBilgileri ORDER BY FirmaID LIMIT 1
$$;

-- Saves the one profile row (FirmaID -1: the existing row, or a new one) and returns its FirmaID.
CREATE FUNCTION p_EFaturaFirmaBilgisiKaydet(FirmaID int4 DEFAULT -1, Unvan text DEFAULT '', VergiDairesi text DEFAULT '',
  VergiNo text DEFAULT '', TcKimlikNo text DEFAULT '', TelefonNo text DEFAULT '', MailKutusu text DEFAULT '',
  Adres text DEFAULT '', Il text DEFAULT '', Ilce text DEFAULT '', Ulke text DEFAULT '', UlkeKod text DEFAULT '',
  MersisNo text DEFAULT '', TicaretSicilNo text DEFAULT '', FirmaTuru text DEFAULT '', WebSitesi text DEFAULT '')
RETURNS int4 LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
  Kimlik int4 := p_EFaturaFirmaBilgisiKaydet.FirmaID;
BEGIN
  IF coalesce(Kimlik, -1) <= 0 OR NOT EXISTS (SELECT 1 FROM FirmaBilgileri B WHERE B.FirmaID = Kimlik) THEN
    SELECT min(B.FirmaID) INTO Kimlik FROM FirmaBilgileri B;
  END IF;
  IF Kimlik IS NULL THEN
    INSERT INTO FirmaBilgileri (Unvan) VALUES (p_EFaturaFirmaBilgisiKaydet.Unvan) RETURNING FirmaBilgileri.FirmaID INTO Kimlik;
  END IF;
  UPDATE FirmaBilgileri B SET
    Unvan = p_EFaturaFirmaBilgisiKaydet.Unvan, VergiDairesi = p_EFaturaFirmaBilgisiKaydet.VergiDairesi,
    VergiNo = p_EFaturaFirmaBilgisiKaydet.VergiNo, TcKimlikNo = p_EFaturaFirmaBilgisiKaydet.TcKimlikNo,
    TelefonNo = p_EFaturaFirmaBilgisiKaydet.TelefonNo, MailKutusu = p_EFaturaFirmaBilgisiKaydet.MailKutusu,
    Adres = p_EFaturaFirmaBilgisiKaydet.Adres, Il = p_EFaturaFirmaBilgisiKaydet.Il, Ilce = p_EFaturaFirmaBilgisiKaydet.Ilce,
    Ulke = p_EFaturaFirmaBilgisiKaydet.Ulke, UlkeKod = p_EFaturaFirmaBilgisiKaydet.UlkeKod,
    MersisNo = p_EFaturaFirmaBilgisiKaydet.MersisNo, TicaretSicilNo = p_EFaturaFirmaBilgisiKaydet.TicaretSicilNo,
    FirmaTuru = p_EFaturaFirmaBilgisiKaydet.FirmaTuru, WebSitesi = p_EFaturaFirmaBilgisiKaydet.WebSitesi
  WHERE B.FirmaID = Kimlik;
  RETURN Kimlik;
END $$;

-- Import of an incoming e-invoice: matches ---------------------------------------------------------------------

-- Saves the supplier match of a tax number (ID -1: insert or replace the match of that VergiNo).
CREATE FUNCTION p_EFaturaEslestirmeKaydet(ID int4 DEFAULT -1, CariID int4 DEFAULT NULL, CariKod text DEFAULT NULL,
  CariIsim text DEFAULT NULL, VergiNo text DEFAULT NULL, BelgeTipi text DEFAULT NULL, StokEslestirme text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_column
BEGIN
  IF coalesce(p_EFaturaEslestirmeKaydet.ID, -1) > 0 THEN
    UPDATE EFaturaEslestirme E SET CariID = p_EFaturaEslestirmeKaydet.CariID, CariKod = p_EFaturaEslestirmeKaydet.CariKod,
      CariIsim = p_EFaturaEslestirmeKaydet.CariIsim, VergiNo = btrim(p_EFaturaEslestirmeKaydet.VergiNo),
      BelgeTipi = p_EFaturaEslestirmeKaydet.BelgeTipi, StokEslestirme = p_EFaturaEslestirmeKaydet.StokEslestirme
    WHERE E.ID = p_EFaturaEslestirmeKaydet.ID;
  ELSIF coalesce(btrim(p_EFaturaEslestirmeKaydet.VergiNo), '') <> '' AND p_EFaturaEslestirmeKaydet.CariID IS NOT NULL THEN
    INSERT INTO EFaturaEslestirme AS E (CariID, CariKod, CariIsim, VergiNo, BelgeTipi, StokEslestirme)
    VALUES (p_EFaturaEslestirmeKaydet.CariID, p_EFaturaEslestirmeKaydet.CariKod, p_EFaturaEslestirmeKaydet.CariIsim,
            btrim(p_EFaturaEslestirmeKaydet.VergiNo), p_EFaturaEslestirmeKaydet.BelgeTipi, p_EFaturaEslestirmeKaydet.StokEslestirme)
    ON CONFLICT (VergiNo) DO UPDATE SET CariID = EXCLUDED.CariID, CariKod = EXCLUDED.CariKod, CariIsim = EXCLUDED.CariIsim,
      BelgeTipi = EXCLUDED.BelgeTipi, StokEslestirme = EXCLUDED.StokEslestirme;
  END IF;
END $$;

-- The stock (ErpKriter = StokID as text) and unit matched to a supplier's item name.
CREATE FUNCTION p_EFaturaEslestirmeDetayGetir(CariID int4 DEFAULT NULL, XmlKriter text DEFAULT NULL)
RETURNS TABLE (ErpKriter varchar, BirimKodu varchar) LANGUAGE sql STABLE AS $$
  SELECT D.ErpKriter, D.BirimKodu FROM EFaturaEslestirmeDetay D
  WHERE D.CariID = p_EFaturaEslestirmeDetayGetir.CariID AND D.XmlKriter = p_EFaturaEslestirmeDetayGetir.XmlKriter
$$;

-- Saves an item match; an unmatched line (ErpKriter '-1' or blank) leaves the stored match alone.
CREATE FUNCTION p_EFaturaEslestirmeDetayKaydet(CariID int4 DEFAULT NULL, ErpKriter text DEFAULT NULL,
  XmlKriter text DEFAULT NULL, BirimKodu text DEFAULT '')
RETURNS void LANGUAGE sql AS $$
  INSERT INTO EFaturaEslestirmeDetay AS D (CariID, ErpKriter, XmlKriter, BirimKodu)
  SELECT p_EFaturaEslestirmeDetayKaydet.CariID, btrim(p_EFaturaEslestirmeDetayKaydet.ErpKriter),
         p_EFaturaEslestirmeDetayKaydet.XmlKriter, coalesce(p_EFaturaEslestirmeDetayKaydet.BirimKodu, '')
  WHERE p_EFaturaEslestirmeDetayKaydet.CariID IS NOT NULL AND coalesce(p_EFaturaEslestirmeDetayKaydet.XmlKriter, '') <> ''
    AND btrim(coalesce(p_EFaturaEslestirmeDetayKaydet.ErpKriter, '')) ~ '^[0-9]+$'
    AND btrim(p_EFaturaEslestirmeDetayKaydet.ErpKriter)::int > 0
  ON CONFLICT (CariID, XmlKriter) DO UPDATE SET ErpKriter = EXCLUDED.ErpKriter, BirimKodu = EXCLUDED.BirimKodu
$$;

-- 1 when the supplier has item matches, else 0.
CREATE FUNCTION p_EFaturaEslestirmeDetayKontrol(CariID int4 DEFAULT NULL)
RETURNS int4 LANGUAGE sql STABLE AS $$
  SELECT (EXISTS (SELECT 1 FROM EFaturaEslestirmeDetay D WHERE D.CariID = p_EFaturaEslestirmeDetayKontrol.CariID))::int4
$$;

-- Accounts and stocks ---------------------------------------------------------------------------------------

CREATE FUNCTION p_CariGenelBilgileriGetir(ID int4 DEFAULT NULL)
RETURNS TABLE (CariID int4, CariKod varchar, CariIsim varchar, VergiNumarasi varchar, TCKimlikNo varchar,
  VergiDairesi varchar, Adres text, Ilce varchar, Il varchar, Ulke varchar, UlkeKodu varchar, Telefon1 varchar,
  Email varchar, EFaturaKullanicisi int4, PostaKutusu varchar)
LANGUAGE sql STABLE AS $$
  SELECT C.CariID, C.CariKod, C.CariIsim, coalesce(C.VergiNumarasi, ''), coalesce(C.TCKimlikNo, ''), C.VergiDairesi,
         C.Adres, C.Ilce, C.Il, C.Ulke, C.UlkeKodu, C.Telefon1, C.Email, C.EFaturaKullanicisi, C.PostaKutusu
  FROM Cariler C WHERE C.CariID = p_CariGenelBilgileriGetir.ID AND C.Silindi = 0
$$;

-- Next free account code (C00001, C00002 ...).
CREATE FUNCTION p_CariKoduOlustur(TIP text DEFAULT '-1') RETURNS text LANGUAGE sql AS $$
  SELECT 'C' || lpad((coalesce(max(substr(C.CariKod, 2)::int), 0) + 1)::text, 5, '0')
  FROM Cariler C WHERE C.CariKod ~ '^C[0-9]{1,9}$'
$$;

-- Creates an account (a supplier from an incoming e-invoice) and returns its CariID.
CREATE FUNCTION p_CariKaydet(Durum int4 DEFAULT 1, SubelerID int4 DEFAULT 1, KayitTarihi timestamp DEFAULT NULL,
  CariKod text DEFAULT NULL, CariIsim text DEFAULT '', Adres text DEFAULT NULL, Ilce text DEFAULT NULL, Il text DEFAULT NULL,
  Ulke text DEFAULT 'Türkiye', UlkeKodu text DEFAULT 'TR', VergiDairesi text DEFAULT NULL, VergiNumarasi text DEFAULT '',
  TCKimlikNo text DEFAULT '', Satici int4 DEFAULT 1, Telefon1 text DEFAULT NULL, KayitYapanKullanici text DEFAULT NULL)
RETURNS int4 LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
  Kimlik int4;
BEGIN
  INSERT INTO Cariler (CariKod, CariIsim, Adres, Ilce, Il, Ulke, UlkeKodu, VergiDairesi, VergiNumarasi, TCKimlikNo,
                       Telefon1, Satici, Durum, SubelerID, KayitTarihi, KayitYapanKullanici)
  VALUES (coalesce(nullif(p_CariKaydet.CariKod, ''), p_CariKoduOlustur()), coalesce(p_CariKaydet.CariIsim, ''),
          p_CariKaydet.Adres, p_CariKaydet.Ilce, p_CariKaydet.Il, p_CariKaydet.Ulke, p_CariKaydet.UlkeKodu,
          p_CariKaydet.VergiDairesi, nullif(p_CariKaydet.VergiNumarasi, ''), nullif(p_CariKaydet.TCKimlikNo, ''),
          p_CariKaydet.Telefon1, coalesce(p_CariKaydet.Satici, 1), coalesce(p_CariKaydet.Durum, 1), p_CariKaydet.SubelerID,
          coalesce(p_CariKaydet.KayitTarihi, LOCALTIMESTAMP), p_CariKaydet.KayitYapanKullanici)
  RETURNING Cariler.CariID INTO Kimlik;
  RETURN Kimlik;
END $$;

CREATE FUNCTION p_StokGetir(ID int4 DEFAULT NULL)
RETURNS TABLE (StokID int4, StokKod varchar, StokIsim varchar, OlcuBirimi varchar, Barkod varchar, Hizmet int4, Kdv numeric)
LANGUAGE sql STABLE AS $$
  SELECT S.StokID, S.StokKod, S.StokIsim, S.OlcuBirimi, S.Barkod, S.Hizmet, S.Kdv
  FROM Stoklar S WHERE S.StokID = p_StokGetir.ID AND S.Silindi = 0
$$;

-- Units of a stock given by its code or barcode: the base unit first, then the others.
CREATE FUNCTION p_fat_StokBirimGetir(StokKod text DEFAULT '')
RETURNS TABLE (BirimKodu varchar, Katsayi numeric) LANGUAGE sql STABLE AS $$
  WITH S AS (SELECT S.StokID, S.OlcuBirimi FROM Stoklar S
             WHERE S.Silindi = 0 AND coalesce(p_fat_StokBirimGetir.StokKod, '') <> ''
               AND (S.StokKod = p_fat_StokBirimGetir.StokKod OR S.Barkod = p_fat_StokBirimGetir.StokKod)
             ORDER BY (S.StokKod = p_fat_StokBirimGetir.StokKod) DESC LIMIT 1)
  SELECT U.BirimKodu, U.Katsayi FROM (
    SELECT S.OlcuBirimi AS BirimKodu, 1::numeric AS Katsayi, 0 AS Sira FROM S
    UNION ALL
    SELECT B.BirimKodu, B.Katsayi, 1 FROM StokBirimleri B JOIN S ON S.StokID = B.StokID WHERE B.BirimKodu <> S.OlcuBirimi
  ) U ORDER BY U.Sira, U.BirimKodu
$$;

-- Empty line set: its columns are the line grid of the import screen.
CREATE FUNCTION p_fat_NewBosSatir()
RETURNS TABLE (StokHareketleriID int4, SubeID int4, Sira int4, GercekSira int4, StokID int4, StokKod varchar, StokIsim varchar,
  Barkod varchar, Birim varchar, TemelBirim varchar, Miktar numeric, TemelMiktar numeric, Vade int4, KdvDahil varchar,
  Kdv numeric, Fiyat numeric, KdvsizBirimFiyat numeric, Tutar numeric, KdvTutari numeric,
  DovizFiyat numeric, DovizID int4, DovizKod varchar, DovizTutar numeric, Kur numeric,
  KdvsizIndirimliBirimFiyat numeric, KdvliBirimFiyat numeric, KdvliTutar numeric,
  Iskonto1 numeric, Iskonto2 numeric, Iskonto3 numeric, Iskonto4 numeric, Iskonto5 numeric, Iskonto6 numeric,
  IskontoTutar1 numeric, IskontoTutar2 numeric, IskontoTutar3 numeric, IskontoTutar4 numeric, IskontoTutar5 numeric, IskontoTutar6 numeric,
  IndirimliTutar numeric, IndirimTutari numeric, KdvliIndirimliTutar numeric,
  Aciklama varchar, Aciklama1 varchar, Aciklama2 varchar, Aciklama3 varchar, Aciklama4 varchar, Aciklama5 varchar, Aciklama6 varchar,
  Seri varchar, LimitUyarisi int4, EksiBakiyeUyarisi int4, LimitDisindaIslemiDurdur int4, EksiBakiyedeIslemiDurdur int4,
  EskiMiktar numeric, MinimumStok numeric, MaxsimumStok numeric,
  TevkifatKodu varchar, TevkifatAciklama varchar, TevkifatPay int4, TevkifatPayda int4,
  OTVKodu varchar, OTVAciklama varchar, Otv numeric, OtvliBirimFiyat numeric, OtvliTutar numeric, OtvTutari numeric,
  OIVKodu varchar, OIVAciklama varchar, Oiv numeric, OivliBirimFiyat numeric, OivliTutar numeric, OivTutari numeric,
  IstisnaKodu varchar, IstisnaAciklama varchar,
  BaglantiID varchar, BaglantiBelgeNo varchar, DepoID int4, CariSonFiyat numeric, StokSerisi text, DetayID int4,
  TeslimAdres text, TeslimUlke varchar, TeslimIl varchar, TeslimSarti varchar, TasimaSekli varchar, KapCinsi varchar,
  KoliAdeti int4, GtipNo varchar, OzgulKutle numeric, GrupKodu1ID int4)
LANGUAGE plpgsql STABLE AS $$
BEGIN
  RETURN;
END $$;

-- Import of an incoming e-invoice: the purchase invoice --------------------------------------------------------

-- FaturaID -1 inserts an invoice header, otherwise updates it; returns the FaturaID.
CREATE FUNCTION p_fat_FaturaKaydet(
  FaturaID int4 DEFAULT -1, SubeID int4 DEFAULT 1, FaturaTuru text DEFAULT 'AF', FaturaTipi text DEFAULT 'F',
  FaturaNo text DEFAULT '', FaturaTarihi timestamp DEFAULT NULL, FaturaSaati text DEFAULT NULL, VadeGunu int4 DEFAULT 0,
  VadeTarihi timestamp DEFAULT NULL, AK text DEFAULT NULL, GrupKodu1ID int4 DEFAULT NULL, GrupKodu2ID int4 DEFAULT NULL,
  Muhasebelestirilmis int4 DEFAULT 0, FaturasiKesilmis int4 DEFAULT 1, FaturasiIptal int4 DEFAULT 0,
  CariHareketineIslensin int4 DEFAULT 1, StokHareketineIslensin int4 DEFAULT 1,
  IskontoTutari numeric DEFAULT 0, IskontoOrani numeric DEFAULT 0, Dovizli int4 DEFAULT 0,
  DovizVarsayilanID int4 DEFAULT NULL, DovizVarsayilanKur numeric DEFAULT 0,
  Toplam numeric DEFAULT 0, AraToplam numeric DEFAULT 0, SatirIskontosu numeric DEFAULT 0, HesaplananKdv numeric DEFAULT 0,
  AltIskonto numeric DEFAULT 0, TevkifatTutari numeric DEFAULT 0, ToplamIskonto numeric DEFAULT 0, OdenecekKdv numeric DEFAULT 0,
  GenelToplam numeric DEFAULT 0, CariID int4 DEFAULT NULL, CariIsim text DEFAULT NULL, CariAdres text DEFAULT NULL,
  CariVergiDairesi text DEFAULT NULL, CariVergiNumarasi text DEFAULT NULL, CariTelefon text DEFAULT NULL,
  CariCepTelefonu text DEFAULT NULL, CariIlce text DEFAULT NULL, CariIl text DEFAULT NULL,
  Aciklama1 text DEFAULT NULL, Aciklama2 text DEFAULT NULL, Aciklama3 text DEFAULT NULL,
  Aciklama4 text DEFAULT NULL, Aciklama5 text DEFAULT NULL, Aciklama6 text DEFAULT NULL,
  KayitYapanKullanici text DEFAULT NULL, Gecici int4 DEFAULT 0, dtKalemler text DEFAULT NULL, dtFaturaKapali text DEFAULT NULL,
  OtvTutari numeric DEFAULT 0, CariDovizHareketineIsle int4 DEFAULT 0, Yuvarlama numeric DEFAULT 0,
  CariUlke text DEFAULT NULL, UlkeKod text DEFAULT NULL, EBelge int4 DEFAULT 0, ETTN text DEFAULT NULL,
  GibBelgeTipi text DEFAULT NULL, GibBelgeTuru text DEFAULT NULL, GibBelgeNo text DEFAULT NULL, GibPostaKutusu text DEFAULT NULL,
  HarcamaBirimiVergiNo text DEFAULT NULL, DovizliEFaturaGonder int4 DEFAULT 0, GibBelge text DEFAULT NULL)
RETURNS int4 LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
  Kimlik int4 := p_fat_FaturaKaydet.FaturaID;
BEGIN
  IF coalesce(Kimlik, -1) <= 0 THEN
    INSERT INTO Fatura (FaturaNo) VALUES (coalesce(p_fat_FaturaKaydet.FaturaNo, '')) RETURNING Fatura.FaturaID INTO Kimlik;
  END IF;
  UPDATE Fatura F SET
    SubeID = coalesce(p_fat_FaturaKaydet.SubeID, 1), FaturaTuru = coalesce(p_fat_FaturaKaydet.FaturaTuru, 'AF'),
    FaturaTipi = coalesce(p_fat_FaturaKaydet.FaturaTipi, 'F'), FaturaNo = coalesce(p_fat_FaturaKaydet.FaturaNo, ''),
    FaturaTarihi = coalesce(p_fat_FaturaKaydet.FaturaTarihi, F.FaturaTarihi), FaturaSaati = p_fat_FaturaKaydet.FaturaSaati,
    VadeGunu = coalesce(p_fat_FaturaKaydet.VadeGunu, 0), VadeTarihi = p_fat_FaturaKaydet.VadeTarihi, AK = p_fat_FaturaKaydet.AK,
    GrupKodu1ID = nullif(p_fat_FaturaKaydet.GrupKodu1ID, -1), GrupKodu2ID = nullif(p_fat_FaturaKaydet.GrupKodu2ID, -1),
    Muhasebelestirilmis = coalesce(p_fat_FaturaKaydet.Muhasebelestirilmis, 0),
    FaturasiKesilmis = coalesce(p_fat_FaturaKaydet.FaturasiKesilmis, 1), FaturasiIptal = coalesce(p_fat_FaturaKaydet.FaturasiIptal, 0),
    CariHareketineIslensin = coalesce(p_fat_FaturaKaydet.CariHareketineIslensin, 1),
    StokHareketineIslensin = coalesce(p_fat_FaturaKaydet.StokHareketineIslensin, 1),
    IskontoTutari = coalesce(p_fat_FaturaKaydet.IskontoTutari, 0), IskontoOrani = coalesce(p_fat_FaturaKaydet.IskontoOrani, 0),
    Dovizli = coalesce(p_fat_FaturaKaydet.Dovizli, 0), DovizVarsayilanID = p_fat_FaturaKaydet.DovizVarsayilanID,
    DovizVarsayilanKur = coalesce(p_fat_FaturaKaydet.DovizVarsayilanKur, 0),
    Toplam = coalesce(p_fat_FaturaKaydet.Toplam, 0), AraToplam = coalesce(p_fat_FaturaKaydet.AraToplam, 0),
    SatirIskontosu = coalesce(p_fat_FaturaKaydet.SatirIskontosu, 0), HesaplananKdv = coalesce(p_fat_FaturaKaydet.HesaplananKdv, 0),
    AltIskonto = coalesce(p_fat_FaturaKaydet.AltIskonto, 0), TevkifatTutari = coalesce(p_fat_FaturaKaydet.TevkifatTutari, 0),
    ToplamIskonto = coalesce(p_fat_FaturaKaydet.ToplamIskonto, 0), OdenecekKdv = coalesce(p_fat_FaturaKaydet.OdenecekKdv, 0),
    GenelToplam = coalesce(p_fat_FaturaKaydet.GenelToplam, 0), OtvTutari = coalesce(p_fat_FaturaKaydet.OtvTutari, 0),
    Yuvarlama = coalesce(p_fat_FaturaKaydet.Yuvarlama, 0),
    CariID = p_fat_FaturaKaydet.CariID, CariIsim = p_fat_FaturaKaydet.CariIsim, CariAdres = p_fat_FaturaKaydet.CariAdres,
    CariVergiDairesi = p_fat_FaturaKaydet.CariVergiDairesi, CariVergiNumarasi = p_fat_FaturaKaydet.CariVergiNumarasi,
    CariTelefon = p_fat_FaturaKaydet.CariTelefon, CariCepTelefonu = p_fat_FaturaKaydet.CariCepTelefonu,
    CariIlce = p_fat_FaturaKaydet.CariIlce, CariIl = p_fat_FaturaKaydet.CariIl,
    CariUlke = p_fat_FaturaKaydet.CariUlke, UlkeKod = p_fat_FaturaKaydet.UlkeKod,
    Aciklama1 = p_fat_FaturaKaydet.Aciklama1, Aciklama2 = p_fat_FaturaKaydet.Aciklama2, Aciklama3 = p_fat_FaturaKaydet.Aciklama3,
    Aciklama4 = p_fat_FaturaKaydet.Aciklama4, Aciklama5 = p_fat_FaturaKaydet.Aciklama5, Aciklama6 = p_fat_FaturaKaydet.Aciklama6,
    Gecici = coalesce(p_fat_FaturaKaydet.Gecici, 0), dtKalemler = p_fat_FaturaKaydet.dtKalemler,
    dtFaturaKapali = p_fat_FaturaKaydet.dtFaturaKapali,
    CariDovizHareketineIsle = coalesce(p_fat_FaturaKaydet.CariDovizHareketineIsle, 0),
    DovizliEFaturaGonder = coalesce(p_fat_FaturaKaydet.DovizliEFaturaGonder, 0),
    EBelge = coalesce(p_fat_FaturaKaydet.EBelge, 0), ETTN = p_fat_FaturaKaydet.ETTN,
    GibBelgeTipi = p_fat_FaturaKaydet.GibBelgeTipi, GibBelgeTuru = p_fat_FaturaKaydet.GibBelgeTuru,
    GibBelgeNo = p_fat_FaturaKaydet.GibBelgeNo, GibPostaKutusu = p_fat_FaturaKaydet.GibPostaKutusu,
    HarcamaBirimiVergiNo = p_fat_FaturaKaydet.HarcamaBirimiVergiNo, GibBelge = p_fat_FaturaKaydet.GibBelge,
    -- a received document is not one of ours to send
    GibGonderimDurumu = CASE WHEN coalesce(p_fat_FaturaKaydet.FaturaTuru, 'AF') = 'AF' THEN 1 ELSE F.GibGonderimDurumu END,
    KayitYapanKullanici = coalesce(F.KayitYapanKullanici, p_fat_FaturaKaydet.KayitYapanKullanici),
    DuzenlemeTarihi = CASE WHEN p_fat_FaturaKaydet.FaturaID > 0 THEN LOCALTIMESTAMP END,
    DuzenlemeYapanKullanici = CASE WHEN p_fat_FaturaKaydet.FaturaID > 0 THEN p_fat_FaturaKaydet.KayitYapanKullanici END
  WHERE F.FaturaID = Kimlik;
  RETURN Kimlik;
END $$;

-- Posts the invoice to the account (purchase: Alacak = grand total).
CREATE FUNCTION p_fat_CariHareketiKaydet(FaturaID int4 DEFAULT NULL, SubeID int4 DEFAULT 1, CariID int4 DEFAULT NULL,
  Tarih timestamp DEFAULT NULL, VadeTarihi timestamp DEFAULT NULL, FisNo text DEFAULT NULL, HareketTipi text DEFAULT 'Fatura',
  FaturaGrupKodu text DEFAULT NULL, FaturaGrupKod text DEFAULT NULL, BA text DEFAULT NULL,
  Borc numeric DEFAULT 0, Alacak numeric DEFAULT 0, Aciklama text DEFAULT NULL, Kur numeric DEFAULT 0,
  DovizBorc numeric DEFAULT 0, DovizAlacak numeric DEFAULT 0, DovizID text DEFAULT NULL, PlasiyerID int4 DEFAULT NULL,
  KayitYapanKullanici text DEFAULT NULL, Tip text DEFAULT NULL, Islem text DEFAULT 'Fatura', GrupKodu1ID int4 DEFAULT NULL,
  DovizHareketineIsle int4 DEFAULT 0)
RETURNS void LANGUAGE sql AS $$
  INSERT INTO CariHareketleri (UstID, Baglanti, FaturaID, SubeID, CariID, Tarih, VadeTarihi, FisNo, HareketTipi, Islem, Tip,
    FaturaGrupKodu, BA, Borc, Alacak, Kur, DovizBorc, DovizAlacak, DovizID, PlasiyerID, GrupKodu1ID, DovizHareketineIsle,
    Aciklama, KayitYapanKullanici)
  VALUES (p_fat_CariHareketiKaydet.FaturaID, 'Fatura', p_fat_CariHareketiKaydet.FaturaID, coalesce(p_fat_CariHareketiKaydet.SubeID, 1),
    p_fat_CariHareketiKaydet.CariID, coalesce(p_fat_CariHareketiKaydet.Tarih, LOCALTIMESTAMP), p_fat_CariHareketiKaydet.VadeTarihi,
    p_fat_CariHareketiKaydet.FisNo, p_fat_CariHareketiKaydet.HareketTipi, p_fat_CariHareketiKaydet.Islem, p_fat_CariHareketiKaydet.Tip,
    coalesce(p_fat_CariHareketiKaydet.FaturaGrupKodu, p_fat_CariHareketiKaydet.FaturaGrupKod), p_fat_CariHareketiKaydet.BA,
    coalesce(p_fat_CariHareketiKaydet.Borc, 0), coalesce(p_fat_CariHareketiKaydet.Alacak, 0), coalesce(p_fat_CariHareketiKaydet.Kur, 0),
    coalesce(p_fat_CariHareketiKaydet.DovizBorc, 0), coalesce(p_fat_CariHareketiKaydet.DovizAlacak, 0),
    nullif(nullif(btrim(p_fat_CariHareketiKaydet.DovizID), ''), '0')::int4, p_fat_CariHareketiKaydet.PlasiyerID,
    nullif(p_fat_CariHareketiKaydet.GrupKodu1ID, -1), coalesce(p_fat_CariHareketiKaydet.DovizHareketineIsle, 0),
    p_fat_CariHareketiKaydet.Aciklama, p_fat_CariHareketiKaydet.KayitYapanKullanici)
$$;

-- Inserts a stock movement / invoice line (StokID carries the stock code) and returns its StokHareketleriID.
CREATE FUNCTION p_fat_StokHareketiKaydet(
  UstID int4 DEFAULT NULL, StokHareketleriID int4 DEFAULT -1, SubeID int4 DEFAULT 1, StokID text DEFAULT NULL,
  StokIsim text DEFAULT NULL, IslemTarihi timestamp DEFAULT NULL, BelgeNo text DEFAULT NULL, BelgeTipi text DEFAULT NULL,
  DepoID int4 DEFAULT NULL, GC text DEFAULT 'G', Miktar numeric DEFAULT 0, Birim text DEFAULT NULL,
  TemelMiktar numeric DEFAULT 0, TemelBirim text DEFAULT NULL, Fiyat numeric DEFAULT 0, Tutar numeric DEFAULT 0,
  DovizFiyat numeric DEFAULT 0, DovizID text DEFAULT NULL, DovizTutar numeric DEFAULT 0, Aciklama text DEFAULT NULL,
  KayitYapanKullanici text DEFAULT NULL, Kur numeric DEFAULT 0, Kdv numeric DEFAULT 0, KdvDahil text DEFAULT 'Hariç',
  Iskonto1 numeric DEFAULT 0, Iskonto2 numeric DEFAULT 0, Iskonto3 numeric DEFAULT 0,
  Iskonto4 numeric DEFAULT 0, Iskonto5 numeric DEFAULT 0, Iskonto6 numeric DEFAULT 0,
  Vade int4 DEFAULT 0, TevkifatPay int4 DEFAULT 0, TevkifatPayda int4 DEFAULT 0,
  Aciklama1 text DEFAULT NULL, Aciklama2 text DEFAULT NULL, Aciklama3 text DEFAULT NULL,
  Aciklama4 text DEFAULT NULL, Aciklama5 text DEFAULT NULL, Aciklama6 text DEFAULT NULL,
  KdvliBirimFiyat numeric DEFAULT 0, KdvliTutar numeric DEFAULT 0, IndirimliTutar numeric DEFAULT 0,
  IndirimTutari numeric DEFAULT 0, KdvTutari numeric DEFAULT 0,
  IstisnaKodu text DEFAULT NULL, IstisnaAciklama text DEFAULT NULL, TevkifatKodu text DEFAULT NULL,
  TevkifatAciklama text DEFAULT NULL, OTVKodu text DEFAULT NULL, OIVKodu text DEFAULT NULL,
  OIVAciklama text DEFAULT NULL, OTVAciklama text DEFAULT NULL, Sira int4 DEFAULT 0,
  Otv numeric DEFAULT 0, OtvliBirimFiyat numeric DEFAULT 0, OtvliTutar numeric DEFAULT 0, OtvTutari numeric DEFAULT 0,
  Oiv numeric DEFAULT 0, OivliBirimFiyat numeric DEFAULT 0, OivliTutar numeric DEFAULT 0, OivTutari numeric DEFAULT 0,
  GtipNo text DEFAULT NULL, TeslimAdres text DEFAULT NULL, TeslimUlke text DEFAULT NULL, TeslimIl text DEFAULT NULL,
  TeslimSarti text DEFAULT NULL, TasimaSekli text DEFAULT NULL, KoliAdeti int4 DEFAULT 0, KapCinsi text DEFAULT NULL,
  OzgulKutle numeric DEFAULT 0, Islenmis int4 DEFAULT 1, AltStokHareketi int4 DEFAULT 0, Tip text DEFAULT NULL,
  Seri text DEFAULT NULL, BaglantiID text DEFAULT NULL, Barkod text DEFAULT NULL, KdvliIndirimliTutar numeric DEFAULT 0,
  GrupKodu1ID int4 DEFAULT NULL, KdvsizBirimFiyat numeric DEFAULT 0, KdvsizIndirimliBirimFiyat numeric DEFAULT 0,
  IskontoTutar1 numeric DEFAULT 0, IskontoTutar2 numeric DEFAULT 0, IskontoTutar3 numeric DEFAULT 0,
  IskontoTutar4 numeric DEFAULT 0, IskontoTutar5 numeric DEFAULT 0, IskontoTutar6 numeric DEFAULT 0,
  StokSerisi text DEFAULT NULL)
RETURNS int4 LANGUAGE plpgsql AS $$
#variable_conflict use_column
DECLARE
  Kimlik int4;
  Stok int4;
BEGIN
  SELECT S.StokID INTO Stok FROM Stoklar S
  WHERE S.Silindi = 0 AND (S.StokKod = btrim(p_fat_StokHareketiKaydet.StokID)
                           OR (btrim(p_fat_StokHareketiKaydet.StokID) ~ '^[0-9]+$' AND S.StokID::text = btrim(p_fat_StokHareketiKaydet.StokID)))
  ORDER BY (S.StokKod = btrim(p_fat_StokHareketiKaydet.StokID)) DESC LIMIT 1;
  IF coalesce(p_fat_StokHareketiKaydet.StokHareketleriID, -1) > 0 THEN
    DELETE FROM StokSeri X WHERE X.StokHareketleriID = p_fat_StokHareketiKaydet.StokHareketleriID;
    DELETE FROM StokHareketleri H WHERE H.StokHareketleriID = p_fat_StokHareketiKaydet.StokHareketleriID;
  END IF;
  INSERT INTO StokHareketleri (UstID, SubeID, StokID, StokKod, StokIsim, IslemTarihi, BelgeNo, BelgeTipi, Tip, DepoID, GC,
    Miktar, TemelMiktar, Birim, TemelBirim, Fiyat, Tutar, DovizFiyat, DovizTutar, Kur, DovizKod, Aciklama,
    Aciklama1, Aciklama2, Aciklama3, Aciklama4, Aciklama5, Aciklama6, Kdv, KdvDahil,
    Iskonto1, Iskonto2, Iskonto3, Iskonto4, Iskonto5, Iskonto6,
    IskontoTutar1, IskontoTutar2, IskontoTutar3, IskontoTutar4, IskontoTutar5, IskontoTutar6, Vade,
    TevkifatKodu, TevkifatAciklama, TevkifatPay, TevkifatPayda, IstisnaKodu, IstisnaAciklama, OTVKodu, OTVAciklama, OIVKodu, OIVAciklama,
    KdvliBirimFiyat, KdvliTutar, IndirimliTutar, IndirimTutari, KdvTutari, KdvliIndirimliTutar, KdvsizBirimFiyat, KdvsizIndirimliBirimFiyat,
    Otv, OtvliBirimFiyat, OtvliTutar, OtvTutari, Oiv, OivliBirimFiyat, OivliTutar, OivTutari, Sira,
    GtipNo, TeslimAdres, TeslimUlke, TeslimIl, TeslimSarti, TasimaSekli, KoliAdeti, KapCinsi, OzgulKutle,
    Islenmis, AltStokHareketi, Seri, BaglantiID, Barkod, GrupKodu1ID, StokSerisi, KayitYapanKullanici)
  VALUES (p_fat_StokHareketiKaydet.UstID, coalesce(p_fat_StokHareketiKaydet.SubeID, 1), Stok,
    nullif(btrim(p_fat_StokHareketiKaydet.StokID), ''), p_fat_StokHareketiKaydet.StokIsim,
    p_fat_StokHareketiKaydet.IslemTarihi, p_fat_StokHareketiKaydet.BelgeNo, p_fat_StokHareketiKaydet.BelgeTipi,
    p_fat_StokHareketiKaydet.Tip, p_fat_StokHareketiKaydet.DepoID, coalesce(p_fat_StokHareketiKaydet.GC, 'G'),
    coalesce(p_fat_StokHareketiKaydet.Miktar, 0), coalesce(p_fat_StokHareketiKaydet.TemelMiktar, p_fat_StokHareketiKaydet.Miktar, 0),
    p_fat_StokHareketiKaydet.Birim, p_fat_StokHareketiKaydet.TemelBirim,
    coalesce(p_fat_StokHareketiKaydet.Fiyat, 0), coalesce(p_fat_StokHareketiKaydet.Tutar, 0),
    coalesce(p_fat_StokHareketiKaydet.DovizFiyat, 0), coalesce(p_fat_StokHareketiKaydet.DovizTutar, 0),
    coalesce(p_fat_StokHareketiKaydet.Kur, 0), nullif(btrim(p_fat_StokHareketiKaydet.DovizID), ''), p_fat_StokHareketiKaydet.Aciklama,
    p_fat_StokHareketiKaydet.Aciklama1, p_fat_StokHareketiKaydet.Aciklama2, p_fat_StokHareketiKaydet.Aciklama3,
    p_fat_StokHareketiKaydet.Aciklama4, p_fat_StokHareketiKaydet.Aciklama5, p_fat_StokHareketiKaydet.Aciklama6,
    coalesce(p_fat_StokHareketiKaydet.Kdv, 0), coalesce(nullif(p_fat_StokHareketiKaydet.KdvDahil, ''), 'Hariç'),
    coalesce(p_fat_StokHareketiKaydet.Iskonto1, 0), coalesce(p_fat_StokHareketiKaydet.Iskonto2, 0), coalesce(p_fat_StokHareketiKaydet.Iskonto3, 0),
    coalesce(p_fat_StokHareketiKaydet.Iskonto4, 0), coalesce(p_fat_StokHareketiKaydet.Iskonto5, 0), coalesce(p_fat_StokHareketiKaydet.Iskonto6, 0),
    coalesce(p_fat_StokHareketiKaydet.IskontoTutar1, 0), coalesce(p_fat_StokHareketiKaydet.IskontoTutar2, 0),
    coalesce(p_fat_StokHareketiKaydet.IskontoTutar3, 0), coalesce(p_fat_StokHareketiKaydet.IskontoTutar4, 0),
    coalesce(p_fat_StokHareketiKaydet.IskontoTutar5, 0), coalesce(p_fat_StokHareketiKaydet.IskontoTutar6, 0),
    coalesce(p_fat_StokHareketiKaydet.Vade, 0),
    p_fat_StokHareketiKaydet.TevkifatKodu, p_fat_StokHareketiKaydet.TevkifatAciklama,
    coalesce(p_fat_StokHareketiKaydet.TevkifatPay, 0), coalesce(p_fat_StokHareketiKaydet.TevkifatPayda, 0),
    p_fat_StokHareketiKaydet.IstisnaKodu, p_fat_StokHareketiKaydet.IstisnaAciklama,
    p_fat_StokHareketiKaydet.OTVKodu, p_fat_StokHareketiKaydet.OTVAciklama,
    p_fat_StokHareketiKaydet.OIVKodu, p_fat_StokHareketiKaydet.OIVAciklama,
    coalesce(p_fat_StokHareketiKaydet.KdvliBirimFiyat, 0), coalesce(p_fat_StokHareketiKaydet.KdvliTutar, 0),
    coalesce(p_fat_StokHareketiKaydet.IndirimliTutar, 0), coalesce(p_fat_StokHareketiKaydet.IndirimTutari, 0),
    coalesce(p_fat_StokHareketiKaydet.KdvTutari, 0), coalesce(p_fat_StokHareketiKaydet.KdvliIndirimliTutar, 0),
    coalesce(p_fat_StokHareketiKaydet.KdvsizBirimFiyat, 0), coalesce(p_fat_StokHareketiKaydet.KdvsizIndirimliBirimFiyat, 0),
    coalesce(p_fat_StokHareketiKaydet.Otv, 0), coalesce(p_fat_StokHareketiKaydet.OtvliBirimFiyat, 0),
    coalesce(p_fat_StokHareketiKaydet.OtvliTutar, 0), coalesce(p_fat_StokHareketiKaydet.OtvTutari, 0),
    coalesce(p_fat_StokHareketiKaydet.Oiv, 0), coalesce(p_fat_StokHareketiKaydet.OivliBirimFiyat, 0),
    coalesce(p_fat_StokHareketiKaydet.OivliTutar, 0), coalesce(p_fat_StokHareketiKaydet.OivTutari, 0),
    coalesce(p_fat_StokHareketiKaydet.Sira, 0),
    p_fat_StokHareketiKaydet.GtipNo, p_fat_StokHareketiKaydet.TeslimAdres, p_fat_StokHareketiKaydet.TeslimUlke,
    p_fat_StokHareketiKaydet.TeslimIl, p_fat_StokHareketiKaydet.TeslimSarti, p_fat_StokHareketiKaydet.TasimaSekli,
    coalesce(p_fat_StokHareketiKaydet.KoliAdeti, 0), p_fat_StokHareketiKaydet.KapCinsi, coalesce(p_fat_StokHareketiKaydet.OzgulKutle, 0),
    coalesce(p_fat_StokHareketiKaydet.Islenmis, 1), coalesce(p_fat_StokHareketiKaydet.AltStokHareketi, 0),
    nullif(p_fat_StokHareketiKaydet.Seri, ''), p_fat_StokHareketiKaydet.BaglantiID, p_fat_StokHareketiKaydet.Barkod,
    nullif(p_fat_StokHareketiKaydet.GrupKodu1ID, -1), nullif(p_fat_StokHareketiKaydet.StokSerisi, ''),
    p_fat_StokHareketiKaydet.KayitYapanKullanici)
  RETURNING StokHareketleri.StokHareketleriID INTO Kimlik;
  -- serial numbers of the line (list separated by commas, semicolons or line breaks)
  INSERT INTO StokSeri (UstID, StokHareketleriID, StokID, SeriNo)
  SELECT p_fat_StokHareketiKaydet.UstID, Kimlik, Stok, btrim(X.SeriNo)
  FROM regexp_split_to_table(coalesce(p_fat_StokHareketiKaydet.StokSerisi, ''), '[,;\r\n]+') AS X(SeriNo)
  WHERE btrim(X.SeriNo) <> '';
  RETURN Kimlik;
END $$;
