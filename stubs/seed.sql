-- seed.sql: minimal data for the drariza stand-in (load after drariza.sql: mysql drariza < seed.sql).
-- One terminal user with all rights, one branch, one depot, VAT rates, the default currency and its rate,
-- the global settings the terminal reads. No stocks, no accounts (cari), no prices.
USE drariza;

INSERT INTO subeler (Id, SubeKodu) VALUES (1, 'MERKEZ');
INSERT INTO depolar (Id, DepoKodu, SubeKodu) VALUES (1, 'DEPO1', 'MERKEZ');

-- terminal user: login UserID 'test', password '1234' (ELTERMINALI/SIFRE), rumuz kodu 'T01'
INSERT INTO rumuzlar (Id, UserID, Kodu, SubeKodu) VALUES (1, 'test', 'T01', 'MERKEZ');
INSERT INTO terminal_stub_uservar (rumuz, bolum, ad, deger) VALUES
  ('T01', 'ELTERMINALI', 'KULLANICI', 'E'),          -- is a terminal user
  ('T01', 'ELTERMINALI', 'SIFRE', '1234'),
  ('T01', 'DEPO', 'DEPOKODU', 'DEPO1'),
  ('T01', 'KASA', 'KASAKODU', 'KASA1'),
  ('T01', 'FATURA', 'ALIS FATURASI DURUMU', 'OK'),
  ('T01', 'FATURA', 'ALIS IADE FATURASI DURUMU', 'OK'),
  ('T01', 'FATURA', 'SATIS FATURASI DURUMU', 'OK'),
  ('T01', 'FATURA', 'SATIS IADE FATURASI DURUMU', 'OK'),
  ('T01', 'FATURA', 'KULLANICIBAZINDAFATURANO', 'H'),  -- document numbers are kept per branch (below)
  ('T01', 'IRSALIYE', 'KULLANICIBAZINDAIRSALIYENO', 'H');
INSERT INTO terminal_stub_useryetki (userid, bolum, yetki, izin) VALUES
  ('test', 'FATURA', 'YENI ALIS FATURASI', 1),
  ('test', 'FATURA', 'YENI ALIS IADE FATURASI', 1),
  ('test', 'FATURA', 'YENI SATIS FATURASI', 1),
  ('test', 'FATURA', 'YENI SATIS IADE FATURASI', 1),
  ('test', 'IRSALIYE', 'YENI ALIS IRSALIYESI', 1),
  ('test', 'IRSALIYE', 'YENI ALIS IADE IRSALIYESI', 1),
  ('test', 'IRSALIYE', 'YENI SATIS IRSALIYESI', 1),
  ('test', 'IRSALIYE', 'YENI SATIS IADE IRSALIYESI', 1),
  ('test', 'STOK', 'ALIS FIYATLARINI GOR', 1);

-- branch: last used invoice / waybill numbers (ExportDAL reads them with GetString and int.Parse)
INSERT INTO terminal_stub_subevar (sube, bolum, ad, deger) VALUES
  ('MERKEZ', 'FATURA', 'FaturaSeriNo', 'A'),
  ('MERKEZ', 'FATURA', 'SonFaturaNo', '0'),
  ('MERKEZ', 'IRSALIYE', 'IrsaliyeSeriNo', 'A'),
  ('MERKEZ', 'IRSALIYE', 'SonIrsaliyeNo', '0');

-- global settings: VAT rates (whole numbers: parsed with the current culture), currency, defaults
INSERT INTO terminal_stub_genelvar (bolum, ad, deger) VALUES
  ('GENEL', 'Kdv1', '0'), ('GENEL', 'Kdv2', '1'), ('GENEL', 'Kdv3', '10'), ('GENEL', 'Kdv4', '20'),
  ('GENEL', 'Kdv5', '18'),
  ('GENEL', 'DEFAULTDOVIZKODU', 'TL'),
  ('GENEL', 'defaultkdvdahilharic', 'H'),
  ('FATURA', 'URUN BAZINDA VADE HESAPLA', 'H'),
  ('STOK', 'defaultbirim', 'ADET'),
  ('STOK', 'defaultcarpan', '1');

INSERT INTO dovizler (dovizkodu) VALUES ('TL');
INSERT INTO kurlar (dovizkodu, tarih, merkezbankasisatis) VALUES ('TL', '2000-01-01', 1);
