/*
 * Checks that the generated table adapters work against a fresh terminal database. The test seeds
 * two depots, one stock item and one saved document, then fills DataSet tables, edits and deletes
 * rows, writes them back and inserts a row directly. Raw SQL queries confirm the database state
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvviVia.Data_Operations;
using EvviVia.drarizaDataSetTableAdapters;
using EvviVia.Entities;
using Xunit;

namespace EvviVia.Tests
{
    public class DataSetTestleri
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts on a newly created
        /// terminal database.
        /// </summary>
        public DataSetTestleri()
        {
            TestOrtam.YeniTerminalDb();
        }

        [Fact]
        public void AdaptorlerTerminalDbyiDoldururVeKaydeder()
        {
            TestOrtam.Sql("INSERT INTO depolar VALUES (1, 'DEPO1', 'MERKEZ'); INSERT INTO depolar VALUES (2, 'DEPO2', NULL);");
            TestOrtam.Stok(10, "STK10", "Kalem", "8690000000010");
            var belge = new Dokuman
            {
                Tip = "SF", Tarih = "2026-12-01", EvrakNo = "", EvrakSeriNo = "", DepoKodu = "DEPO1", SubeKodu = "MERKEZ",
                DovizKodu = "TL", Kur = 1, VadeTarihi = new DateTime(2026, 12, 31),
                Kalemler = new[] { 0.1, 0.2 }.Select(t => new DokumanRow { StokId = 10, Birim = "ADET", Carpan = 1, Miktar = 1, Fiyat = t, Tutar = t, AraTop = t, GenelToplam = t, DovizKodu = "TL", Kur = 1 }).ToList()
            };
            new FrmFlexi("SF").DokumanTutarHesapla(belge); // kaydedilen toplam (0,1 + 0,2) DataSet'in decimal okuduğu değerle eşleşir
            new DokumanDAL().DokumaniKaydet(belge);
            var ds = new drarizaDataSet();

            var depolar = new depolarTableAdapter();
            depolar.Fill(ds.depolar);
            // The group_concat assertion expects "ANA" alone, so the rename and the deletion must
            // both reach the database through one Update.
            ds.depolar.Rows[0]["DepoKodu"] = "ANA";
            ds.depolar.Rows[1].Delete();
            depolar.Update(ds);

            var dokumanlar = new dokumanlarTableAdapter();
            dokumanlar.Fill(ds.dokumanlar);
            // DokumaniKaydet stored exactly one document, so index 0 is that document.
            ds.dokumanlar[0].EvrakNo = "A-7";
            dokumanlar.Update(ds);

            var stoklar = new stoklarTableAdapter();
            stoklar.Fill(ds.stoklar);
            // Insert writes straight to the database and leaves ds.stoklar untouched, so it still
            // holds only the item filled earlier.
            stoklar.Insert("STK11", "Silgi", null, null, null, null, null, 0, 20, 20, 1, null, "8690000000011", "EAN13", null, -1, "ADET", 1, 0);

            Assert.Equal("ANA", TestOrtam.SqlDeger("SELECT group_concat(DepoKodu) FROM depolar"));
            Assert.Equal("A-7", TestOrtam.SqlDeger("SELECT EvrakNo FROM dokumanlar"));
            Assert.Equal(1, ds.stoklar.Count);
            Assert.Equal("Silgi", TestOrtam.SqlDeger("SELECT Cinsi FROM stoklar WHERE BarkodKodu = '8690000000011'"));
        }
    }
}
