-- drariza.sql: a STAND-IN for the ERP (drariza / JBI) MySQL database that the terminal talks to.
-- It is NOT the real ERP schema (which is not available). It was written from the terminal code's MySQL
-- SQL (src/Terminal/ImportDAL.cs, src/ver3.0/POSJBI/Data-Operations/ExportDAL.cs,
-- src/AB_TERMINAL_ANDROID_ONLINE/DAL.cs) and holds only the tables/columns that SQL reads and writes, plus
-- stored routines rebuilt from their callers over small terminal_stub_* variable tables.
-- Types follow the C# reads: (int) -> signed INT, (double) -> DOUBLE, (DateTime) -> DATE/DATETIME,
-- Convert.ToBoolean -> TINYINT(1). String columns are NULLable (DAL.Latin1 turns "" into NULL).
-- Lengths, keys and routine bodies are assumptions. Names are compared case-insensitively
-- (latin1_swedish_ci), because the code spells some variable names differently ('SonFaturaNo'/'SONFATURANO').
-- Load as root: mysql < drariza.sql && mysql drariza < seed.sql   (MariaDB 10.11, strict sql_mode)

DROP DATABASE IF EXISTS drariza;
CREATE DATABASE drariza CHARACTER SET latin1 COLLATE latin1_swedish_ci;
DROP USER IF EXISTS 'terminal'@'localhost', 'terminal'@'127.0.0.1';
CREATE USER 'terminal'@'localhost' IDENTIFIED BY 'terminal';
CREATE USER 'terminal'@'127.0.0.1' IDENTIFIED BY 'terminal';
GRANT ALL PRIVILEGES ON drariza.* TO 'terminal'@'localhost', 'terminal'@'127.0.0.1';
USE drariza;

-- ---------------------------------------------------------------- master data (read by ImportDAL / DAL)
CREATE TABLE subeler (Id INT AUTO_INCREMENT PRIMARY KEY, SubeKodu VARCHAR(50), aktif TINYINT(1) NOT NULL DEFAULT 1);
CREATE TABLE depolar (Id INT AUTO_INCREMENT PRIMARY KEY, DepoKodu VARCHAR(50), SubeKodu VARCHAR(50),
  aktif TINYINT(1) NOT NULL DEFAULT 1);
CREATE TABLE rumuzlar (Id INT AUTO_INCREMENT PRIMARY KEY, UserID VARCHAR(50), Kodu VARCHAR(50), SubeKodu VARCHAR(50),
  aktif TINYINT(1) NOT NULL DEFAULT 1);
CREATE TABLE barkodtipleri (Id INT AUTO_INCREMENT PRIMARY KEY, BarkodTipi VARCHAR(50), aktif TINYINT(1) NOT NULL DEFAULT 1);
CREATE TABLE stokbirimler (Id INT AUTO_INCREMENT PRIMARY KEY, Birim VARCHAR(50), Carpan DOUBLE,
  aktif TINYINT(1) NOT NULL DEFAULT 1);
CREATE TABLE stokmuhgruptanimi (id INT AUTO_INCREMENT PRIMARY KEY, aciklama VARCHAR(100), kod VARCHAR(20),
  alis VARCHAR(50), satis VARCHAR(50), alisiade VARCHAR(50), satisiade VARCHAR(50), kdv DOUBLE);
CREATE TABLE dovizler (dovizkodu VARCHAR(10) PRIMARY KEY, aktif TINYINT(1) NOT NULL DEFAULT 1);
CREATE TABLE kurlar (dovizkodu VARCHAR(10) NOT NULL, tarih DATE NOT NULL, merkezbankasisatis DOUBLE,
  PRIMARY KEY (dovizkodu, tarih));

CREATE TABLE stok (id INT AUTO_INCREMENT PRIMARY KEY, Kodu VARCHAR(50), Cinsi VARCHAR(200),
  Kdv DOUBLE, AlisKdv DOUBLE, Iskonto DOUBLE,
  AlisHesapKodu VARCHAR(50), AlisIadeHesapKodu VARCHAR(50), SatisHesapKodu VARCHAR(50), SatisIadeHesapKodu VARCHAR(50),
  Birim VARCHAR(50), Carpan DOUBLE, stoktipi INT, SeriNoTakibi TINYINT(1) NOT NULL DEFAULT 0,
  CreateTime DATETIME, UpdateTime DATETIME, CreateUser VARCHAR(100), UpdateUser VARCHAR(100),
  aktif TINYINT(1) NOT NULL DEFAULT 1);
CREATE TABLE stokbarkodlari (id INT AUTO_INCREMENT PRIMARY KEY, StokId INT, BarkodKodu VARCHAR(100),
  BarkodTipi VARCHAR(50), Birim VARCHAR(50), renkid INT, KEY (BarkodKodu), KEY (StokId));
CREATE TABLE stokrenkler (id INT AUTO_INCREMENT PRIMARY KEY, stokid INT, KEY (stokid));
CREATE TABLE stokmuhgrup (id INT AUTO_INCREMENT PRIMARY KEY, StokId INT, GrupId INT, StokKodu VARCHAR(50),
  GrupKodu VARCHAR(20), KEY (StokId));
CREATE TABLE stokbirimtablosu (id INT AUTO_INCREMENT PRIMARY KEY, StokId INT, Birim VARCHAR(50), Carpan DOUBLE,
  KEY (StokId));
CREATE TABLE fiyatlar (Id INT AUTO_INCREMENT PRIMARY KEY, Aciklama VARCHAR(100), StokId INT, FiyatCinsi VARCHAR(50),
  DovizKodu VARCHAR(10), AlisSatis CHAR(1), Tarih DATE, Birim VARCHAR(50), Vade INT, Fiyat DOUBLE,
  KdvDahil CHAR(1), aktif TINYINT(1) NOT NULL DEFAULT 1);
CREATE TABLE cari (Id INT AUTO_INCREMENT PRIMARY KEY, HesapKodu VARCHAR(50), Unvan VARCHAR(200), Muhafiyet INT,
  IskontoOrani DOUBLE, StokFiyatKodu VARCHAR(50), efaturakullanicisi TINYINT(1) NOT NULL DEFAULT 0,
  vergidairesi VARCHAR(100), vergihesapno VARCHAR(20), sehir VARCHAR(50), ilce VARCHAR(50), adres1 VARCHAR(200),
  aktif TINYINT(1) NOT NULL DEFAULT 1);

-- ---------------------------------------------------------------- documents (written by ExportDAL / DAL)
CREATE TABLE fatura (Id INT AUTO_INCREMENT PRIMARY KEY, FaturaNo VARCHAR(20), serino VARCHAR(10), FaturaTarihi DATE,
  CariId INT, HesapKodu VARCHAR(50), Unvan VARCHAR(200), DepoKodu VARCHAR(50), DovizKodu VARCHAR(10), Kur DOUBLE,
  KdvDahil CHAR(1), Tutar DOUBLE, KalemIskonto DOUBLE, AraToplam DOUBLE,
  Kdv1 DOUBLE, Kdv2 DOUBLE, Kdv3 DOUBLE, Kdv4 DOUBLE, Kdv5 DOUBLE,
  Kdv1Toplam DOUBLE, Kdv2Toplam DOUBLE, Kdv3Toplam DOUBLE, Kdv4Toplam DOUBLE, Kdv5Toplam DOUBLE,
  ToplamKdv DOUBLE, GenelToplam DOUBLE, DTutar DOUBLE, DKalemIskonto DOUBLE, DAraToplam DOUBLE,
  DKdv1Toplam DOUBLE, DKdv2Toplam DOUBLE, DKdv3Toplam DOUBLE, DKdv4Toplam DOUBLE, DKdv5Toplam DOUBLE,
  DToplamKdv DOUBLE, DGenelToplam DOUBLE, Tip VARCHAR(5), KaynakModul VARCHAR(20), KasaKodu VARCHAR(50),
  kayittarihi DATE, DuzenlenmeSaati TIME, RumuzKodu VARCHAR(50), SubeKodu VARCHAR(50), OzelKod VARCHAR(50),
  RecStatus VARCHAR(20), vadetarihi DATE, vadegun INT, efatura TINYINT(1), vergidairesi VARCHAR(100),
  vergihesapno VARCHAR(20), carientegreedildi CHAR(1), stokentegreedildi CHAR(1), kasaentegreedildi CHAR(1));
CREATE TABLE irsaliye (Id INT AUTO_INCREMENT PRIMARY KEY, irsaliyeNo VARCHAR(20), serino VARCHAR(10),
  irsaliyeTarihi DATE, sevktarihi DATE, CariId INT, HesapKodu VARCHAR(50), Unvan VARCHAR(200), DepoKodu VARCHAR(50),
  KasaKodu VARCHAR(50), SubeKodu VARCHAR(50), RumuzKodu VARCHAR(50), DovizKodu VARCHAR(10), Kur DOUBLE,
  KdvDahil CHAR(1), Tutar DOUBLE, KalemIskonto DOUBLE, AraToplam DOUBLE,
  Kdv1 DOUBLE, Kdv2 DOUBLE, Kdv3 DOUBLE, Kdv4 DOUBLE, Kdv5 DOUBLE,
  Kdv1Toplam DOUBLE, Kdv2Toplam DOUBLE, Kdv3Toplam DOUBLE, Kdv4Toplam DOUBLE, Kdv5Toplam DOUBLE,
  ToplamKdv DOUBLE, GenelToplam DOUBLE, DTutar DOUBLE, DKalemIskonto DOUBLE, DAraToplam DOUBLE,
  DKdv1Toplam DOUBLE, DKdv2Toplam DOUBLE, DKdv3Toplam DOUBLE, DKdv4Toplam DOUBLE, DKdv5Toplam DOUBLE,
  DToplamKdv DOUBLE, DGenelToplam DOUBLE, Tip VARCHAR(5), KaynakModul VARCHAR(20), DuzenlenmeSaati TIME,
  OzelKod VARCHAR(50), VadeGun INT, VadeTarihi DATE);
-- Line tables: one column set covers stokhareket (invoice + depot lines), irsaliyekalemleri, terminal_satisfiskalem.
CREATE TABLE stokhareket (Id INT AUTO_INCREMENT PRIMARY KEY, Stokid INT, Kodu VARCHAR(50), Cinsi VARCHAR(200),
  barkodkodu VARCHAR(100), Tarih DATE, SAAT TIME, IslemTipi VARCHAR(20), EvrakNo VARCHAR(30), HareketTipi CHAR(1),
  BGirenMiktar DOUBLE, BCikanMiktar DOUBLE, GirenMiktar DOUBLE, CikanMiktar DOUBLE, Birim VARCHAR(50), Carpan DOUBLE,
  Fiyat DOUBLE, Tutar DOUBLE, Iskonto1 DOUBLE, IskontoTutari1 DOUBLE, Kdv DOUBLE, KdvDahil CHAR(1),
  Toplamiskonto DOUBLE, AraToplam DOUBLE, KdvTutari DOUBLE, BrutGenelToplam DOUBLE, GenelToplam DOUBLE,
  DovizKODU VARCHAR(10), KUR DOUBLE, DOVIZFIYAT DOUBLE, DOVIZTutar DOUBLE, DOVIZIskontoTutari1 DOUBLE,
  DOVIZToplamiskonto DOUBLE, DOVIZAraToplam DOUBLE, DOVIZKdvTutari DOUBLE, DOVIZBrutGenelToplam DOUBLE,
  DOVIZGenelToplam DOUBLE, TeslimTarihi DATE, TeslimEdildi CHAR(1), DepoID INT, DepoKodu VARCHAR(50),
  karsiDepoId INT, karsiDepoKodu VARCHAR(50), FaturaID INT, DepoFisId INT, KaynakModul VARCHAR(20), CariId INT,
  KasaKodu VARCHAR(50), Tip VARCHAR(5), SubeKodu VARCHAR(50), Aciklama VARCHAR(200), OzelKod VARCHAR(50),
  KEY (FaturaID), KEY (DepoFisId));
CREATE TABLE irsaliyekalemleri (Id INT AUTO_INCREMENT PRIMARY KEY, IrsaliyeID INT, Stokid INT, Kodu VARCHAR(50),
  Cinsi VARCHAR(200), barkodkodu VARCHAR(100), Tarih DATE, SAAT TIME, IslemTipi VARCHAR(20), EvrakNo VARCHAR(30),
  HareketTipi CHAR(1), BGirenMiktar DOUBLE, BCikanMiktar DOUBLE, GirenMiktar DOUBLE, CikanMiktar DOUBLE,
  Birim VARCHAR(50), Carpan DOUBLE, Fiyat DOUBLE, Tutar DOUBLE, Iskonto1 DOUBLE, IskontoTutari1 DOUBLE, Kdv DOUBLE,
  KdvDahil CHAR(1), Toplamiskonto DOUBLE, AraToplam DOUBLE, KdvTutari DOUBLE, GenelToplam DOUBLE,
  DovizKODU VARCHAR(10), KUR DOUBLE, DOVIZFIYAT DOUBLE, DOVIZTutar DOUBLE, DOVIZIskontoTutari1 DOUBLE,
  DOVIZToplamiskonto DOUBLE, DOVIZAraToplam DOUBLE, DOVIZKdvTutari DOUBLE, DOVIZGenelToplam DOUBLE,
  DepoKodu VARCHAR(50), KaynakModul VARCHAR(20), CariId INT, Tip VARCHAR(5), SubeKodu VARCHAR(50),
  OzelKod VARCHAR(50), KEY (IrsaliyeID));
CREATE TABLE stokserihareket (id INT AUTO_INCREMENT PRIMARY KEY, stokid INT, shid INT, irsaliyekalemid INT,
  serino VARCHAR(100), tip CHAR(1));
CREATE TABLE terminal_satisfisi (id INT AUTO_INCREMENT PRIMARY KEY, tarih DATE, cariid INT, hesapkodu VARCHAR(50),
  unvan VARCHAR(200), depokodu VARCHAR(50), dovizkodu VARCHAR(10), kur DOUBLE, kdvdahil TINYINT(1), tutar DOUBLE,
  kalemiskonto DOUBLE, aratoplam DOUBLE, Kdv1 DOUBLE, Kdv2 DOUBLE, Kdv3 DOUBLE, Kdv4 DOUBLE, Kdv5 DOUBLE,
  Kdv1Toplam DOUBLE, Kdv2Toplam DOUBLE, Kdv3Toplam DOUBLE, Kdv4Toplam DOUBLE, Kdv5Toplam DOUBLE,
  ToplamKdv DOUBLE, GenelToplam DOUBLE, kasakodu VARCHAR(50), RumuzKodu VARCHAR(50), SubeKodu VARCHAR(50));
CREATE TABLE terminal_satisfiskalem (id INT AUTO_INCREMENT PRIMARY KEY, satisfisid INT, Stokid INT,
  Kodu VARCHAR(50), Cinsi VARCHAR(200), barkodkodu VARCHAR(100), Tarih DATE, BCikanMiktar DOUBLE, CikanMiktar DOUBLE,
  Birim VARCHAR(50), Carpan DOUBLE, Fiyat DOUBLE, Tutar DOUBLE, Iskonto1 DOUBLE, IskontoTutari1 DOUBLE, Kdv DOUBLE,
  KdvDahil TINYINT(1), Toplamiskonto DOUBLE, AraToplam DOUBLE, KdvTutari DOUBLE, BrutGenelToplam DOUBLE,
  GenelToplam DOUBLE, DovizKODU VARCHAR(10), KUR DOUBLE, DOVIZFIYAT DOUBLE, DOVIZTutar DOUBLE,
  DOVIZIskontoTutari1 DOUBLE, DOVIZToplamiskonto DOUBLE, DOVIZAraToplam DOUBLE, DOVIZKdvTutari DOUBLE,
  DOVIZBrutGenelToplam DOUBLE, DOVIZGenelToplam DOUBLE, DepoKodu VARCHAR(50), KasaKodu VARCHAR(50),
  SubeKodu VARCHAR(50), KEY (satisfisid));
CREATE TABLE eksikler (Id INT AUTO_INCREMENT PRIMARY KEY, SubeKodu VARCHAR(50), DepoKodu VARCHAR(50), Tarih DATE,
  RumuzKodu VARCHAR(50));
CREATE TABLE eksikkalemleri (Id INT AUTO_INCREMENT PRIMARY KEY, DokumanId INT, Stokid INT, StokKodu VARCHAR(50),
  StokCinsi VARCHAR(200), Miktar DOUBLE, Birim VARCHAR(50), Carpan DOUBLE, KEY (DokumanId));
CREATE TABLE depofis (Id INT AUTO_INCREMENT PRIMARY KEY, FisNo VARCHAR(30), Tarih DATE, Depoid INT,
  DepoKodu VARCHAR(50), Karsidepoid INT, KarsiDepoKodu VARCHAR(50), KaynakModul VARCHAR(20), DuzenlenmeSaati TIME,
  SubeKodu VARCHAR(50), ambarcikisfisno VARCHAR(30), Tip CHAR(1), OzelKod VARCHAR(50), TeslimAlanRumuz VARCHAR(50));
CREATE TABLE terminaletiketyazdirma (id INT AUTO_INCREMENT PRIMARY KEY, stokid INT, kullanici VARCHAR(50));

-- ---------------------------------------------------------------- variables behind the stored routines
CREATE TABLE terminal_stub_genelvar (bolum VARCHAR(50) NOT NULL, ad VARCHAR(100) NOT NULL, deger VARCHAR(1000),
  PRIMARY KEY (bolum, ad));                                           -- global settings (GETMYSANTOSVARFUNC)
CREATE TABLE terminal_stub_uservar (rumuz VARCHAR(50) NOT NULL, bolum VARCHAR(50) NOT NULL, ad VARCHAR(100) NOT NULL,
  deger VARCHAR(1000), PRIMARY KEY (rumuz, bolum, ad));              -- per rumuz kodu
CREATE TABLE terminal_stub_subevar (sube VARCHAR(50) NOT NULL, bolum VARCHAR(50) NOT NULL, ad VARCHAR(100) NOT NULL,
  deger VARCHAR(1000), PRIMARY KEY (sube, bolum, ad));               -- per branch (SubeKodu)
CREATE TABLE terminal_stub_kasavar (kasa VARCHAR(50) NOT NULL, bolum VARCHAR(50) NOT NULL, ad VARCHAR(100) NOT NULL,
  deger VARCHAR(1000), PRIMARY KEY (kasa, bolum, ad));               -- per cash desk (KasaKodu)
CREATE TABLE terminal_stub_useryetki (userid VARCHAR(50) NOT NULL, bolum VARCHAR(50) NOT NULL,
  yetki VARCHAR(100) NOT NULL, izin INT NOT NULL DEFAULT 1, PRIMARY KEY (userid, bolum, yetki)); -- per rumuzlar.UserID

DELIMITER //
-- value of a per-user variable; NULL when not set
CREATE FUNCTION GETRUMUZVARFUNC(p_bolum VARCHAR(50), p_ad VARCHAR(100), p_rumuz VARCHAR(50)) RETURNS VARCHAR(1000)
  READS SQL DATA
  RETURN (SELECT deger FROM terminal_stub_uservar WHERE rumuz = p_rumuz AND bolum = p_bolum AND ad = p_ad)//
-- 1 when the user (rumuzlar.UserID) holds the right, else 0
CREATE FUNCTION CHECKUSERCAN2(p_bolum VARCHAR(50), p_yetki VARCHAR(100), p_userid VARCHAR(50)) RETURNS INT
  READS SQL DATA
  RETURN IFNULL((SELECT IF(izin <> 0, 1, 0) FROM terminal_stub_useryetki
                 WHERE userid = p_userid AND bolum = p_bolum AND yetki = p_yetki), 0)//
CREATE FUNCTION GETSUBEVARFUNC(p_sube VARCHAR(50), p_bolum VARCHAR(50), p_ad VARCHAR(100)) RETURNS VARCHAR(1000)
  READS SQL DATA
  RETURN (SELECT deger FROM terminal_stub_subevar WHERE sube = p_sube AND bolum = p_bolum AND ad = p_ad)//
CREATE FUNCTION GETKASAKODUVARFUNC(p_kasa VARCHAR(50), p_bolum VARCHAR(50), p_ad VARCHAR(100)) RETURNS VARCHAR(1000)
  READS SQL DATA
  RETURN (SELECT deger FROM terminal_stub_kasavar WHERE kasa = p_kasa AND bolum = p_bolum AND ad = p_ad)//
CREATE FUNCTION GETMYSANTOSVARFUNC(p_bolum VARCHAR(50), p_ad VARCHAR(100)) RETURNS VARCHAR(1000)
  READS SQL DATA
  RETURN (SELECT deger FROM terminal_stub_genelvar WHERE bolum = p_bolum AND ad = p_ad)//
-- latest rate of a currency on or before p_tarih; NULL when it has none. The stand-in keeps one rate per day
-- (merkezbankasisatis, as DovizleriAl reads); p_tip is ignored (the terminal only asks for 'SS').
CREATE FUNCTION GETKURFUNC2(p_doviz VARCHAR(10), p_tip VARCHAR(10), p_tarih DATETIME) RETURNS DOUBLE
  READS SQL DATA
  RETURN (SELECT merkezbankasisatis FROM kurlar WHERE dovizkodu = p_doviz AND tarih <= DATE(p_tarih)
          ORDER BY tarih DESC LIMIT 1)//
-- set (insert or replace) a per-user / per-branch variable; the primary keys compare names case-insensitively
CREATE PROCEDURE SETUSERVAR(p_bolum VARCHAR(50), p_ad VARCHAR(100), p_deger VARCHAR(1000), p_rumuz VARCHAR(50))
  MODIFIES SQL DATA
  INSERT INTO terminal_stub_uservar (rumuz, bolum, ad, deger) VALUES (p_rumuz, p_bolum, p_ad, p_deger)
    ON DUPLICATE KEY UPDATE deger = VALUES(deger)//
CREATE PROCEDURE SETSUBEVAR(p_sube VARCHAR(50), p_bolum VARCHAR(50), p_ad VARCHAR(100), p_deger VARCHAR(1000))
  MODIFIES SQL DATA
  INSERT INTO terminal_stub_subevar (sube, bolum, ad, deger) VALUES (p_sube, p_bolum, p_ad, p_deger)
    ON DUPLICATE KEY UPDATE deger = VALUES(deger)//
-- After a depot transfer slip is posted: the terminal wrote only the IN movements of the receiving depot
-- (depofis.Depoid). Build the mirror OUT movements of the other depot (depofis.Karsidepoid); earlier mirror
-- rows of the slip are replaced, so a second call does not double them. p_arg2/p_arg3: meaning unknown,
-- the terminal always passes 1 and ''; they are ignored.
CREATE PROCEDURE DEPOFISAFTERPOST(p_fisid INT, p_arg2 INT, p_arg3 VARCHAR(255))
  MODIFIES SQL DATA
BEGIN
  DELETE FROM stokhareket WHERE DepoFisId = p_fisid AND IFNULL(GirenMiktar, 0) = 0 AND IFNULL(CikanMiktar, 0) <> 0;
  INSERT INTO stokhareket (Stokid, Kodu, Cinsi, barkodkodu, Tarih, SAAT, IslemTipi, EvrakNo, HareketTipi,
    BGirenMiktar, BCikanMiktar, GirenMiktar, CikanMiktar, Birim, Carpan, Kdv, TeslimTarihi, TeslimEdildi,
    DepoID, DepoKodu, karsiDepoId, karsiDepoKodu, DepoFisId, KaynakModul, Tip, SubeKodu, Aciklama, OzelKod)
  SELECT h.Stokid, h.Kodu, h.Cinsi, h.barkodkodu, h.Tarih, h.SAAT, h.IslemTipi, h.EvrakNo, h.HareketTipi,
    0, h.BGirenMiktar, 0, h.GirenMiktar, h.Birim, h.Carpan, h.Kdv, h.TeslimTarihi, h.TeslimEdildi,
    f.Karsidepoid, f.KarsiDepoKodu, f.Depoid, f.DepoKodu, h.DepoFisId, h.KaynakModul, h.Tip, h.SubeKodu,
    h.Aciklama, h.OzelKod
  FROM stokhareket h JOIN depofis f ON f.Id = h.DepoFisId
  WHERE h.DepoFisId = p_fisid AND IFNULL(h.GirenMiktar, 0) <> 0;
END//
DELIMITER ;
