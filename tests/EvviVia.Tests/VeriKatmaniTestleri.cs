/*
 * Tests DAL methods directly against the local SQLite file, and in one case against the server.
 * The constructor builds a fresh database holding stock 10 with two sale prices, P1 at 12.5 and T1
 * at 10. Each test calls a DAL and checks the returned objects or the tables.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using EvviVia.Data_Operations;
using EvviVia.Entities;
using Xunit;

namespace EvviVia.Tests
{
    public class VeriKatmaniTestleri
    {
        private readonly DokumanDAL dokumanDAL = new DokumanDAL();

        public VeriKatmaniTestleri()
        {
            TestOrtam.YeniTerminalDb();
            TestOrtam.Stok(10, "STK10", "Kalem", "8690000000010");
            TestOrtam.Sql(@"INSERT INTO fiyatlar VALUES ('Perakende', 10, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 12.5, 1, 'H');
                            INSERT INTO fiyatlar VALUES ('Toptan', 10, 'T1', 'TL', 'S', '2026-01-01', 'ADET', 0, 10, 2, 'H');");
        }

        [Fact]
        public void KaydedilenDokumanKalemleriyleGeriOkunur()
        {
            // Serial tracking is turned on for stock 10 before its row is built from the barcode.
            TestOrtam.Sql("UPDATE stoklar SET serinotakibi = 1");
            DokumanRow satir = dokumanDAL.BarkoddanSatirOlustur("8690000000010", 'S', "", 0, false);
            satir.Miktar = 3;
            satir.SeriNoListe.Add("SN1");
            var d = new Dokuman
            {
                Tip = "SF", Tarih = "2026-12-01", EvrakNo = "", EvrakSeriNo = "", DepoKodu = "MERKEZ", SubeKodu = "MERKEZ",
                DovizKodu = "TL", Kur = 1, Cari = new Cari { Id = 5, HesapKodu = "120.01", Unvan = "Alıcı" },
                Kalemler = new List<DokumanRow> { satir }, VadeTarihi = new DateTime(2026, 12, 31)
            };

            dokumanDAL.DokumaniKaydet(d);

            // Single asserts that the save produced exactly one unsent document.
            Dokuman okunan = dokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.TUMU).Single();
            Assert.Equal("SF", okunan.Tip);
            Assert.Equal(5, okunan.Cari.Id);
            DokumanRow kalem = dokumanDAL.KalemleriGetir(okunan.Id).Single();
            Assert.Equal("STK10", kalem.StokKodu);
            Assert.Equal(3, kalem.Miktar);

            // Updating with items read back must keep exactly one serial row. group_concat gives
            // SN1 only in that case, and a duplicated serial would read SN1,SN1.
            okunan.Kalemler = dokumanDAL.KalemleriGetir(okunan.Id).ToList();
            dokumanDAL.DokumaniGuncelle(okunan);

            Assert.Equal("SN1", TestOrtam.SqlDeger("SELECT group_concat(serino) FROM dokumankalemserino"));
        }

        [Fact]
        public void FiyatCinsiVerilenBarkodSatiriOFiyatiAlir()
        {
            DokumanRow satir = dokumanDAL.BarkoddanSatirOlustur("8690000000010", 'S', "T1", 0, false);

            // P1 would give 12.5, so 10 shows that the price named by code T1 was used.
            Assert.Equal(10, satir.Fiyat);
        }

        [Fact]
        public void SayimBarkodKontroluStokuBarkoddanBulur()
        {
            StringString stok = DAL.SayimBarkodKontrol("8690000000010");

            Assert.Equal("STK10", stok.String1);
            Assert.Equal("Kalem", stok.String2);
        }

        [Fact]
        public void TeraziOnekiyleBaslayanKisaBarkodStokBarkoduOlarakAranir()
        {
            TestOrtam.Stok(28, "STK28", "Kola", "2855");

            // The short barcode is stored as an ordinary stock barcode, and all four lookup paths
            // must find STK28 by it.
            Assert.Equal("STK28", dokumanDAL.BarkoddanSatirOlustur("2855", 'S', "", 0, false).StokKodu);
            Assert.Equal("STK28", new EksikDAL().BarkoddanSatirOlustur("2855", 'A').StokKodu);
            Assert.Equal("STK28", new DepoFisiDAL().BarkoddanSatirOlustur("2855", 'A').StokKodu);
            Assert.Equal("STK28", DAL.SayimBarkodKontrol("2855").String1);
        }

        [Fact]
        public void YerelVeritabaniAcilamayincaAsilHataKaybolmaz()
        {
            // The file lies in a GUID-named directory that is never created, so opening the
            // connection fails. The next test's constructor sets a working connection string
            // again.
            DAL.sqlConnString = "Data Source=" + Path.Combine(Path.GetTempPath(), "evvivia-" + Guid.NewGuid().ToString("N"), "terminal.db") + ";Version=3;";

            // EksikGuncelle and YeniStoguLocaldeGuncelle wrap the failure in a plain Exception
            // with the SQLiteException inside. DokumanTabloSil lets the SQLiteException through
            // unwrapped.
            Exception eksik = Assert.Throws<Exception>(() => new EksikDAL().EksikGuncelle(new Eksik()));
            Assert.Equal("Hata Kodu - 024 : Eksik Güncellenemedi!", eksik.Message);
            Assert.IsType<SQLiteException>(eksik.InnerException);
            Assert.Throws<SQLiteException>(() => new DeleteDAL().DokumanTabloSil());
            Assert.IsType<SQLiteException>(Assert.Throws<Exception>(() => new ExportDAL().YeniStoguLocaldeGuncelle(1, new Stok())).InnerException);
        }
            [Fact]
        public void SunucudanAlinanKdvDahilFiyatKdvDahilSayilir()
        {
            // Old rows for stock 9001 are deleted first so that reruns leave a single server
            // price: 120 with KdvDahil 'D'.
            TestOrtam.Sunucu("DELETE FROM fiyatlar WHERE StokId = 9001; INSERT INTO fiyatlar (Aciklama, StokId, FiyatCinsi, DovizKodu, AlisSatis, Tarih, Birim, Vade, Fiyat, KdvDahil) VALUES ('Perakende', 9001, 'P9', 'TL', 'S', '2026-01-01', 'ADET', 0, 120, 'D')");
            TestOrtam.Stok(9001, "STK9001", "Defter", "8690000009001");
            var import = new ImportDAL();
            // Fetches server prices through FiyatlariAl, keeps only stock 9001's rows and imports
            // them into the local table.
            List<Fiyat> fiyatlar = import.FiyatlariAl(0, 100000).Where(f => f.StokId == 9001).ToList();

            import.FiyatlariAktar(fiyatlar, 0, fiyatlar.Count);

            // With the last argument false, the stock's 20 percent KDV is taken out: 120 / 1.2 =
            // 100. With true, the stored 120 stays.
            Assert.Equal(100, dokumanDAL.BarkoddanSatirOlustur("8690000009001", 'S', "P9", 0, false).Fiyat);
            Assert.Equal(120, dokumanDAL.BarkoddanSatirOlustur("8690000009001", 'S', "P9", 0, true).Fiyat);
        }
    }
}
