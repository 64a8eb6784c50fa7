-- Stands in for the tables of the maker's ERP libraries (IDUtils): error log, saved grid/layout settings, users (PostgreSQL 15).
-- CamelCase identifiers are written unquoted (folded to lower case); bit-like columns are integer 0/1.

-- IDUtils.Hata.YKHata.Kaydet: one row per logged error. Tarih is the caller's culture-formatted text.
CREATE TABLE HataKayitlari (
  HataID serial PRIMARY KEY,
  Tarih varchar(50),
  Form text,
  Metod text,
  Versiyon varchar(50),
  Mesaj text,
  Detay text,
  KayitTarihi timestamp NOT NULL DEFAULT LOCALTIMESTAMP
);

-- IDUtils.GridAyari: saved settings of one grid view or layout per form, key and user.
-- Tip: 'Grid' or 'Layout'; Ayar: the text of the view's or layout's SaveLayoutToStream (columns: FieldName, visible index, width;
--      layout items: Name, visibility).
CREATE TABLE GridAyarlari (
  ID serial PRIMARY KEY,
  KullaniciID integer NOT NULL,
  Form text NOT NULL,
  Anahtar varchar(250) NOT NULL,
  Tip varchar(250) NOT NULL,
  Ayar text NOT NULL,
  KayitTarihi timestamp NOT NULL DEFAULT LOCALTIMESTAMP,
  UNIQUE (KullaniciID, Form, Anahtar, Tip)
);

-- The host ERP's users, read by the start (src/Program.cs) to fill SirketBilgileri and Yetki.
CREATE TABLE Kullanicilar (
  KullaniciID integer PRIMARY KEY,
  KullaniciAdi varchar(50) NOT NULL UNIQUE,
  SubeID integer NOT NULL DEFAULT 1,
  EIrsaliyeKullan integer NOT NULL DEFAULT 0 CHECK (EIrsaliyeKullan IN (0, 1)),
  EAdisyonKullan integer NOT NULL DEFAULT 0 CHECK (EAdisyonKullan IN (0, 1)),
  EFaturaIceriAktarma integer NOT NULL DEFAULT 0 CHECK (EFaturaIceriAktarma IN (0, 1))
);

INSERT INTO Kullanicilar (KullaniciID, KullaniciAdi, SubeID, EIrsaliyeKullan, EAdisyonKullan, EFaturaIceriAktarma)
VALUES (1, 'admin', 1, 1, 1, 1);
