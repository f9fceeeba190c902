-- terminal.db: the terminal's local SQLite database. The program creates terminal.db from this
-- file (next to the exe) where it is missing. stoklar, cariler, kullanicilar, tanimlar and fiyatlar
-- are laid out as DeleteDAL recreates them (ImportDAL inserts into them by position).

CREATE TABLE stoklar (
    Kodu               VARCHAR (100),
    Cinsi              TEXT,
    MuhasebeGrupId     INT,
    AlisHesapKodu      VARCHAR (100),
    SatisHesapKodu     VARCHAR (100),
    AlisIadeHesapKodu  VARCHAR (100),
    SatisIadeHesapKodu VARCHAR (100),
    Iskonto            DECIMAL       NOT NULL
                                     DEFAULT (0),
    AlisKdv            DECIMAL       NOT NULL
                                     DEFAULT (0),
    SatisKdv           DECIMAL       DEFAULT (0) 
                                     NOT NULL,
    YeniMi             INT           NOT NULL
                                     DEFAULT (0),
    MuhasebeGrupKodu   CHAR (2),
    BarkodKodu         VARCHAR (50),
    BarkodTipi         VARCHAR (20),
    UpdateTime         DATETIME,
    Id                 INT,
    Birim              VARCHAR (100),
    Carpan             DECIMAL,
    serinotakibi       INT (1)       DEFAULT (0) 
);

CREATE TABLE cariler (
    Id                 INT           PRIMARY KEY
                                     NOT NULL,
    HesapKodu          VARCHAR (100),
    Unvan              VARCHAR (100),
    Muafiyet           INT,
    Iskonto            DECIMAL,
    StokFiyatKodu      VARCHAR (10),
    EFaturaKullanicisi INT (1),
    vergidairesi       VARCHAR (100),
    vergihesapno       VARCHAR (20),
    adres              VARCHAR (255),
    il                 VARCHAR (100),
    ilce               VARCHAR (100) 
);

CREATE TABLE kullanicilar (
    UserID               VARCHAR (100),
    RumuzKodu            VARCHAR (100),
    DepoKodu             VARCHAR (100),
    KasaKodu             VARCHAR (100),
    SubeKodu             VARCHAR (100),
    Sifre                VARCHAR (100),
    StokSatisFiyatKodu   VARCHAR (100),
    TerminalKullanicisi  INT (1)       NOT NULL
                                       DEFAULT (0),
    StokAramaFilter      TEXT,
    CariAramaFilter      TEXT,
    StokGrupKodu1        VARCHAR (40),
    StokGrupKodu2        VARCHAR (40),
    StokGrupKodu3        VARCHAR (40),
    StokGrupKodu4        VARCHAR (40),
    StokGrupKodu5        VARCHAR (40),
    StokGrupKodu6        VARCHAR (40),
    StokGrupKodu7        VARCHAR (40),
    StokGrupKodu8        VARCHAR (40),
    StokGrupKodu9        VARCHAR (40),
    StokGrupKodu10       VARCHAR (40),
    AlisFaturaDurum      VARCHAR (40),
    AlisIadeFaturaDurum  VARCHAR (40),
    SatisFaturaDurum     VARCHAR (40),
    SatisIadeFaturaDurum VARCHAR (40),
    YeniAlisFat          INT,
    YeniAlisIadeFat      INT,
    YeniSatisFat         INT,
    YeniSatisIadeFat     INT,
    YeniAlisIrs          INT,
    YeniAlisIadeIrs      INT,
    YeniSatisIrs         INT,
    YeniSatisIadeIrs     INT,
    AlisFiyatiGor        INT
);

CREATE TABLE tanimlar (
    Kdv1           DECIMAL,
    Kdv2           DECIMAL,
    Kdv3           DECIMAL,
    Kdv4           DECIMAL,
    Kdv5           DECIMAL,
    KdvDahil       CHAR (4),
    DovizKodu      VARCHAR (10),
    DovizKuru      DECIMAL,
    LastUpdateTime DATETIME,
    UrunBazliVade  INT (1) 
);

CREATE TABLE fiyatlar (
    Aciklama   VARCHAR (50),
    StokId     INT,
    FiyatCinsi VARCHAR (15),
    DovizKodu  VARCHAR (15),
    AlisSatis  VARCHAR (2),
    Tarih      DATETIME,
    Birim      VARCHAR (20),
    Vade       INT,
    Fiyat      DECIMAL,
    Id         INT,
    KdvDahil   CHAR (1) 
);

CREATE TABLE kullanicilar_ek (
    kullaniciid VARCHAR (100),
    boscariid   INT
);

CREATE TABLE muhasebegruplari (
    Id        INT PRIMARY KEY,
    Aciklama  VARCHAR (100),
    KdvOrani  DECIMAL,
    Kod       CHAR (2),
    Alis      VARCHAR (100),
    Satis     VARCHAR (100),
    AlisIade  VARCHAR (100),
    SatisIade VARCHAR (100)
);

CREATE TABLE subeler (
    Id   INT PRIMARY KEY,
    Kodu VARCHAR (100)
);

CREATE TABLE depolar (
    Id       INT PRIMARY KEY,
    DepoKodu VARCHAR (100),
    DepoSube VARCHAR (100)
);

CREATE TABLE birimler (
    Id     INT PRIMARY KEY,
    Miktar VARCHAR (100),
    Carpan DECIMAL
);

CREATE TABLE barkodtipleri (
    Id  INT PRIMARY KEY,
    Tip VARCHAR (20)
);

CREATE TABLE doviz (
    dovizkodu VARCHAR (15) PRIMARY KEY,
    kur       DECIMAL
);

CREATE TABLE dokumanlar (
    Id            INTEGER PRIMARY KEY AUTOINCREMENT,
    Tipi          VARCHAR (20),
    Tarih         DATETIME,
    EvrakNo       VARCHAR (50),
    DepoKodu      VARCHAR (100),
    SubeKodu      VARCHAR (100),
    CariId        INT,
    KdvDahil      INT,
    Gonderildi    INT NOT NULL DEFAULT (0),
    CariHesapKodu VARCHAR (100),
    CariUnvan     VARCHAR (100),
    Kdv1          DECIMAL,
    Kdv2          DECIMAL,
    Kdv3          DECIMAL,
    Kdv4          DECIMAL,
    Kdv5          DECIMAL,
    KayitTarihi   DATETIME,
    EvrakSeriNo   VARCHAR (20),
    DovizKodu     VARCHAR (15),
    Kur           DECIMAL,
    Tutar         DECIMAL,
    KalemIskonto  DECIMAL,
    AraToplam     DECIMAL,
    Kdv1Toplam    DECIMAL,
    Kdv2Toplam    DECIMAL,
    Kdv3Toplam    DECIMAL,
    Kdv4Toplam    DECIMAL,
    Kdv5Toplam    DECIMAL,
    ToplamKdv     DECIMAL,
    GenelToplam   DECIMAL,
    VadeTarihi    DATETIME,
    VadeGun       INT,
    Efatura       INT
);

CREATE TABLE dokumankalemleri (
    Id            INTEGER PRIMARY KEY AUTOINCREMENT,
    DokumanId     INT,
    StokId        INT,
    Miktar        DECIMAL,
    Birim         VARCHAR (100),
    Carpan        DECIMAL,
    Fiyat         DECIMAL,
    Tutar         DECIMAL,
    Iskonto       DECIMAL,
    AraToplam     DECIMAL,
    KdvToplam     DECIMAL,
    GenelToplam   DECIMAL,
    KdvOrani      DECIMAL,
    StokKodu      VARCHAR (100),
    StokCinsi     TEXT,
    IskontoToplam DECIMAL,
    DovizKodu     VARCHAR (15),
    Kur           DECIMAL,
    Barkod        VARCHAR (50),
    DepoKodu      VARCHAR (100)
);

CREATE TABLE dokumankalemserino (
    id             INTEGER PRIMARY KEY AUTOINCREMENT,
    dokumankalemid INT NOT NULL,
    serino         VARCHAR (100) NOT NULL
);

CREATE TABLE eksikler (
    Id         INTEGER PRIMARY KEY AUTOINCREMENT,
    SubeKodu   VARCHAR (100),
    DepoKodu   VARCHAR (100),
    Tarih      DATETIME,
    Gonderildi INT NOT NULL DEFAULT (0)
);

CREATE TABLE eksikkalemleri (
    Id        INTEGER PRIMARY KEY AUTOINCREMENT,
    DokumanId INT,
    StokId    INT,
    StokKodu  VARCHAR (100),
    StokCinsi TEXT,
    Miktar    DECIMAL,
    Birim     VARCHAR (100),
    Carpan    DECIMAL,
    Barkod    VARCHAR (50)
);

CREATE TABLE depofisleri (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    FisNo           VARCHAR (50),
    DepoId          INT,
    DepoKodu        VARCHAR (100),
    KarsiDepoId     INT,
    KarsiDepoKodu   VARCHAR (100),
    SubeKodu        VARCHAR (100),
    TeslimAlanRumuz VARCHAR (100),
    AmbarCikisFisNo VARCHAR (50),
    GirenRumuzKodu  VARCHAR (100),
    Tarih           DATETIME,
    Gonderildi      INT NOT NULL DEFAULT (0)
);

CREATE TABLE depofiskalemleri (
    Id        INTEGER PRIMARY KEY AUTOINCREMENT,
    DokumanId INT,
    StokId    INT,
    StokKodu  VARCHAR (100),
    StokCinsi TEXT,
    Miktar    DECIMAL,
    Birim     VARCHAR (100),
    Carpan    DECIMAL,
    Barkod    VARCHAR (50)
);

CREATE TABLE parametreler (
    Name  VARCHAR (100) PRIMARY KEY,
    Value VARCHAR (100)
);
