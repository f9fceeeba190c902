/*
 * Tests synchronisation between the terminal database and the server. Veri Al pulls server
 * reference data (groups, branches, warehouses, units, stocks, prices, accounts, rates) into the
 * terminal's own tables. Veri Gönder pushes saved documents, shortage lists and transfer slips,
 * opens new local stocks on the server, and marks what was accepted as sent. The constructor
 * resets the local database and installs a test user whose search filters limit results to "S7"
 * codes. It then deletes every S7 row on the shared server and seeds branch number variables. The
 * forms' private click handlers run by reflection under Turkish culture, with message-box texts
 * captured for assertions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using EvviVia.Data_Operations;
using EvviVia.Entities;
using Xunit;

namespace EvviVia.Tests
{
    /// <summary>
    /// İşlemler > Eşitleme: Veri Al ve Veri Gönder, sunucu (stubs/ MariaDB) ile. Sunucudaki test verisi: id 7000-7999, kodlar "S7".
    /// </summary>
    public class EsitlemeTestleri
    {
        public EsitlemeTestleri()
        {
            TestOrtam.YeniTerminalDb();
            // StokAramaFilter and CariAramaFilter are SQL fragments that restrict stock and
            // account searches to S7 codes, so other data on the shared server does not leak into
            // results.
            Program.Kullanici = new Kullanici
            {
                UserID = "s7test", Kodu = "S7R", Sube = "S7ŞUBE", Depo = "S7DEPO1", Kasa = "S7KASA", StokSatisFiyatKodu = "",
                StokAramaFilter = "AND stok.Kodu LIKE \"S7%\"", CariAramaFilter = "AND HesapKodu LIKE \"S7%\"",
                FaturaSatisDurum = "OK", FaturaAlisDurum = "OK", TerminalKullanicisiMi = true, AlisFiyatiGor = true
            };
            // Cleanup runs before each test, so a test that failed part-way does not leave rows
            // that break the next one.
            SunucuyuTemizle();
        }

        private static void SunucuyuTemizle()
        {
            // Child rows are deleted before their parents. The stokbirimtablosu delete must
            // precede the stok delete because its subquery finds the rows through stok. The branch
            // variables seeded at the end (last invoice 41, last waybill 8) are what send tests
            // expect to advance to 42 and 9.
            TestOrtam.Sunucu(DAL.Latin1(@"
DELETE FROM stokmuhgruptanimi WHERE id BETWEEN 7000 AND 7999;
DELETE FROM subeler WHERE Id BETWEEN 7000 AND 7999;
DELETE FROM depolar WHERE Id BETWEEN 7000 AND 7999;
DELETE FROM stokbirimler WHERE Id BETWEEN 7000 AND 7999;
DELETE FROM barkodtipleri WHERE Id BETWEEN 7000 AND 7999;
DELETE FROM stokbarkodlari WHERE BarkodKodu LIKE 'S7%';
DELETE FROM stokmuhgrup WHERE StokKodu LIKE 'S7%';
DELETE FROM stokbirimtablosu WHERE StokId IN (SELECT id FROM stok WHERE Kodu LIKE 'S7%');
DELETE FROM fiyatlar WHERE Id BETWEEN 7000 AND 7999;
DELETE FROM stok WHERE Kodu LIKE 'S7%';
DELETE FROM cari WHERE Id BETWEEN 7000 AND 7999;
DELETE FROM kurlar WHERE dovizkodu LIKE 'S7%';
DELETE FROM dovizler WHERE dovizkodu LIKE 'S7%';
DELETE FROM stokserihareket WHERE serino LIKE 'S7%';
DELETE FROM stokhareket WHERE SubeKodu LIKE 'S7%';
DELETE FROM fatura WHERE SubeKodu LIKE 'S7%';
DELETE FROM irsaliyekalemleri WHERE SubeKodu LIKE 'S7%';
DELETE FROM irsaliye WHERE SubeKodu LIKE 'S7%';
DELETE FROM terminal_satisfiskalem WHERE SubeKodu LIKE 'S7%';
DELETE FROM terminal_satisfisi WHERE SubeKodu LIKE 'S7%';
DELETE FROM eksikkalemleri WHERE StokKodu LIKE 'S7%';
DELETE FROM eksikler WHERE SubeKodu LIKE 'S7%';
DELETE FROM depofis WHERE SubeKodu LIKE 'S7%';
DELETE FROM terminal_stub_subevar WHERE sube LIKE 'S7%';
DELETE FROM terminal_stub_uservar WHERE rumuz = 'S7R';
INSERT INTO terminal_stub_subevar (sube, bolum, ad, deger) VALUES
  ('S7ŞUBE', 'FATURA', 'FaturaSeriNo', 'S7F'), ('S7ŞUBE', 'FATURA', 'SonFaturaNo', '41'),
  ('S7ŞUBE', 'IRSALIYE', 'IrsaliyeSeriNo', 'S7I'), ('S7ŞUBE', 'IRSALIYE', 'SonIrsaliyeNo', '8');"));
        }

        /// <summary>Sunucu Türkçe harfleri latin1 karşılıklarıyla tutar (DAL.Latin1).</summary>
        private static void SunucuyaVeriKoy()
        {
            // Stock 7003 has a second barcode, S7B3K, tied to unit S7KOLI with multiplier 12. The
            // currency has two rates on different days, and the receive test expects the later one
            // (35).
            TestOrtam.Sunucu(DAL.Latin1(@"
INSERT INTO stokmuhgruptanimi (id, aciklama, kod, alis, satis, alisiade, satisiade, kdv) VALUES (7001, 'S7 Kırtasiye', 'S7', '153', '600', '153', '610', 20);
INSERT INTO subeler (Id, SubeKodu) VALUES (7001, 'S7ŞUBE');
INSERT INTO depolar (Id, DepoKodu, SubeKodu) VALUES (7001, 'S7DEPO1', 'S7ŞUBE'), (7002, 'S7MAĞAZA', 'S7ŞUBE');
INSERT INTO stokbirimler (Id, Birim, Carpan) VALUES (7001, 'S7KOLI', 12);
INSERT INTO barkodtipleri (Id, BarkodTipi) VALUES (7001, 'S7EAN'), (7002, 'S7EAN');
INSERT INTO stok (id, Kodu, Cinsi, Kdv, AlisKdv, Iskonto, Birim, Carpan, UpdateTime) VALUES
  (7001, 'S7STK1', 'Kurşun kalem', 20, 20, 0, 'ADET', 1, '2026-11-01 10:00:00'),
  (7002, 'S7STK2', 'Silgi', 10, 10, 5, 'ADET', 1, '2026-11-01 10:00:00'),
  (7003, 'S7STK3', 'Defter', 20, 20, 0, 'ADET', 1, '2026-11-01 10:00:00');
INSERT INTO stokbarkodlari (StokId, BarkodKodu, BarkodTipi, Birim) VALUES
  (7001, 'S7B1', 'S7EAN', NULL), (7002, 'S7B2', 'S7EAN', NULL), (7003, 'S7B3', 'S7EAN', NULL), (7003, 'S7B3K', 'S7EAN', 'S7KOLI');
INSERT INTO stokbirimtablosu (StokId, Birim, Carpan) VALUES (7003, 'S7KOLI', 12);
INSERT INTO stokmuhgrup (StokId, GrupId, StokKodu, GrupKodu) VALUES (7001, 7001, 'S7STK1', 'S7');
INSERT INTO fiyatlar (Id, Aciklama, StokId, FiyatCinsi, DovizKodu, AlisSatis, Tarih, Birim, Vade, Fiyat, KdvDahil) VALUES
  (7001, 'Perakende', 7001, 'S7P', 'TL', 'S', '2026-11-01', 'ADET', 0, 12.5, 'H'),
  (7002, 'Perakende', 7002, 'S7P', 'TL', 'S', '2026-11-01', 'ADET', 0, 4, 'H'),
  (7003, 'Perakende', 7003, 'S7P', 'TL', 'S', '2026-11-01', 'ADET', 0, 30, 'H');
INSERT INTO cari (Id, HesapKodu, Unvan, Muhafiyet, IskontoOrani, StokFiyatKodu, vergidairesi, vergihesapno, sehir, adres1) VALUES
  (7001, 'S7C1', 'Şahin Kırtasiye', 0, 0, 'S7P', 'Kadıköy', '1234567890', 'İstanbul', 'Moda Cd. 1'),
  (7002, 'S7C2', 'Yıldız Market', 0, 5, '', 'Çankaya', '9876543210', 'Ankara', 'Kızılay');
INSERT INTO dovizler (dovizkodu) VALUES ('S7USD');
INSERT INTO kurlar (dovizkodu, tarih, merkezbankasisatis) VALUES ('S7USD', '2026-11-01', 34.5), ('S7USD', '2026-11-02', 35);"));
        }

        /// <summary>Terminal Türkçe ayarlarla çalışır: bu test ve açtığı iş parçacıkları tr-TR kültüründe.</summary>
        private sealed class TurkceKultur : IDisposable
        {
            /// <summary>
            /// Field initializers run before the constructor body, so this captures the thread
            /// culture before it is replaced.
            /// </summary>
            private readonly CultureInfo eski = Thread.CurrentThread.CurrentCulture;

            public TurkceKultur()
            {
                // DefaultThreadCurrentCulture also applies to threads started afterwards, not only
                // the current one.
                CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            }

            public void Dispose()
            {
                // The default is cleared to null rather than restored, and only the current
                // thread's culture is put back.
                CultureInfo.DefaultThreadCurrentCulture = null;
                Thread.CurrentThread.CurrentCulture = eski;
            }
        }

        /// <summary>
        /// Unlike EkranTestleri's helper, this looks only at non-public methods and passes the form
        /// as sender with EventArgs.Empty.
        /// </summary>
        private static void Cagir(object form, string yontem)
        {
            form.GetType().GetMethod(yontem, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void VeriAlSunucununVerisiniTerminaleGetirir()
        {
            SunucuyaVeriKoy();
            // A local-only stock and warehouse (id 7999) that the server does not have are added
            // before receiving.
            TestOrtam.Stok(7999, "S7SILINEN", "Sunucuda yok", "S7B999");
            TestOrtam.Sql("INSERT INTO depolar VALUES (7999, 'S7ESKIDEPO', 'S7ŞUBE')");
            var frm = new FrmVeriAl();
            List<string> mesajlar;

            using (new TurkceKultur())
                mesajlar = MesajKutusu.Yakala(() => Cagir(frm, "btnEsitle_Click"));

            // A full receive is expected to end with exactly one success message.
            Assert.Equal(new[] { "İşlem başarıyla tamamlandı!" }, mesajlar);
            // The terminal uses its own table and column names: muhasebegruplari for the server's
            // stokmuhgruptanimi, and birimler stores the unit name in its Miktar column.
            Assert.Equal("S7 Kırtasiye", TestOrtam.SqlDeger("SELECT Aciklama FROM muhasebegruplari WHERE Id = 7001"));
            Assert.Equal("S7ŞUBE", TestOrtam.SqlDeger("SELECT Kodu FROM subeler WHERE Id = 7001"));
            Assert.Equal("S7KOLI", TestOrtam.SqlDeger("SELECT Miktar FROM birimler WHERE Id = 7001"));
            // Only the two server warehouses remain for the branch; the local-only S7ESKIDEPO is
            // expected to be gone.
            Assert.Equal(new List<string> { "S7DEPO1", "S7MAĞAZA" }, DAL.DepoGetirBySubeKodu("S7ŞUBE", true));
            Assert.Equal("7001,7002", TestOrtam.SqlDeger("SELECT group_concat(Id) FROM barkodtipleri WHERE Tip = 'S7EAN'"));
            Assert.Equal(4L, TestOrtam.SqlDeger("SELECT count(*) FROM stoklar"));
            // Of the two seeded rates, the later one's value (35) is kept as the local rate.
            Assert.Equal(35m, TestOrtam.SqlDeger("SELECT kur FROM doviz WHERE dovizkodu = 'S7USD'"));
            Assert.Equal(new[] { "S7C1", "S7C2" }, DAL.CariAra("S7", true).Select(c => c.HesapKodu).OrderBy(k => k));
            Assert.Equal(new[] { "S7STK1", "S7STK2", "S7STK3" }, DAL.StokAraOffline("S7STK").Select(s => s.Kodu).Distinct().OrderBy(k => k));
            // A sales line from barcode S7B1 using price kind S7P takes the name and the 12.5
            // price from the received stock and price rows.
            DokumanRow satir = new DokumanDAL().BarkoddanSatirOlustur("S7B1", 'S', "S7P", 0, false);
            Assert.Equal("Kurşun kalem", satir.StokCinsi);
            Assert.Equal(12.5, satir.Fiyat);
            // The unit barcode S7B3K resolves to multiplier 12 from stokbirimtablosu, even with an
            // empty price kind.
            Assert.Equal(12, new DokumanDAL().BarkoddanSatirOlustur("S7B3K", 'S', "", 0, false).Carpan);
        }

        /// <summary>
        /// Builds a document with one line per barcode. Each line is forced to quantity 2 at price
        /// 10 (20 net, 4 VAT, 24 total), and header totals scale with the line count, e.g. two
        /// barcodes give 40 / 8 / 48.
        /// </summary>
        private static Dokuman Belge(string tip, string evrakNo, params string[] barkodlar)
        {
            var d = new Dokuman
            {
                Tip = tip, Tarih = "2026-11-15", EvrakNo = evrakNo, EvrakSeriNo = "", DepoKodu = "S7DEPO1", SubeKodu = "S7ŞUBE",
                DovizKodu = "TL", Kur = 1, Cari = new Cari { Id = 7001, HesapKodu = "S7C1", Unvan = "Şahin Kırtasiye" },
                Kalemler = new List<DokumanRow>(), VadeTarihi = new DateTime(2026, 12, 15), VadeGun = 30
            };
            foreach (string barkod in barkodlar)
            {
                // The first letter of the type is passed as the line kind: 'S' for SF, SI and
                // SATISFISI, 'A' for AF.
                DokumanRow satir = new DokumanDAL().BarkoddanSatirOlustur(barkod, tip[0], "", 0, false);
                satir.Miktar = 2; satir.Fiyat = 10; satir.Kur = 1; satir.Tutar = 20; satir.AraTop = 20; satir.KdvTutar = 4; satir.GenelToplam = 24;
                satir.DepoKodu = d.DepoKodu;
                d.Kalemler.Add(satir);
            }
            d.Tutar = d.AraToplam = 20 * barkodlar.Length; d.ToplamKdv = 4 * barkodlar.Length; d.GenelToplam = 24 * barkodlar.Length;
            return d;
        }

        /// <summary>
        /// Builds a shortage or transfer line whose name equals its code, in unit ADET with
        /// multiplier 1.
        /// </summary>
        private static Kalem Satir(int stokId, string kodu, string barkod, double miktar)
        {
            return new Kalem { StokId = stokId, StokKodu = kodu, StokCinsi = kodu, Barkod = barkod, Birim = "ADET", Carpan = 1, Miktar = miktar };
        }

        [Fact]
        public void VeriGonderBelgeleriSunucuyaGonderirVeGonderildiIsaretler()
        {
            TestOrtam.Stok(7001, "S7STK1", "Kurşun kalem", "S7B1");
            TestOrtam.Stok(7002, "S7STK2", "Silgi", "S7B2");
            // Stock 7002 is serial-tracked. S7YENI is a local-only new stock (YeniMi 1, Id -1)
            // that must be opened on the server before lines using it can be sent.
            TestOrtam.Sql(@"UPDATE stoklar SET serinotakibi = 1 WHERE Id = 7002;
                            INSERT INTO stoklar (Kodu, Cinsi, Iskonto, AlisKdv, SatisKdv, YeniMi, BarkodKodu, BarkodTipi, Id, Birim, Carpan, serinotakibi)
                            VALUES ('S7YENI', 'Yeni cetvel', 0, 20, 20, 1, 'S7BYENI', 'S7EAN', -1, 'ADET', 1, 0);
                            INSERT INTO depolar VALUES (7001, 'S7DEPO1', 'S7ŞUBE'); INSERT INTO depolar VALUES (7002, 'S7MAĞAZA', 'S7ŞUBE');");
            var dokumanDAL = new DokumanDAL();
            // Two lines: one for an existing stock and one for the new local stock.
            dokumanDAL.DokumaniKaydet(Belge("SF", "", "S7B1", "S7BYENI"));
            Dokuman irsaliye = Belge("SI", "", "S7B2");
            irsaliye.Kalemler[0].SeriNoListe.Add("S7SN1");
            dokumanDAL.DokumaniKaydet(irsaliye);
            dokumanDAL.DokumaniKaydet(Belge("SATISFISI", "", "S7B1"));
            // The purchase invoice is the one document expected to fail: it is the only one left
            // unsent and the source of the single "Dokuman Aktarılamadı" message.
            dokumanDAL.DokumaniKaydet(Belge("AF", "S7123456789012345678901234", "S7B2"));
            new EksikDAL().EksikBildir(new Eksik { SubeKodu = "S7ŞUBE", DepoKodu = "S7DEPO1", Tarih = "2026-11-15", Kalemler = new List<Kalem> { Satir(7002, "S7STK2", "S7B2", 5) } });
            new DepoFisiDAL().DepoTransferFisiKaydet(new DepoTransferFisi
            {
                FisNo = "S720261115", Sube = "S7ŞUBE", GirenDepoKodu = "S7MAĞAZA", CikanDepoKodu = "S7DEPO1", TeslimAlan = "S7R", AmbarCikisNo = "S7A1",
                Tarih = "2026-11-15", Kalemler = new List<Kalem> { Satir(7001, "S7STK1", "S7B1", 3), Satir(-1, "S7YENI", "S7BYENI", 1) }
            });
            var frm = new FrmVeriGonder();
            List<string> mesajlar;

            using (new TurkceKultur())
                mesajlar = MesajKutusu.Yakala(() => Cagir(frm, "btnVeriGonder_Click"));

            Assert.Single(mesajlar);
            Assert.Contains("Dokuman Aktarılamadı", mesajlar[0]);
            // The new stock now exists on the server, and its local row carries the server id with
            // YeniMi cleared.
            int yeniId = Convert.ToInt32(TestOrtam.SunucuDeger("SELECT id FROM stok WHERE Kodu = 'S7YENI'"));
            Assert.Equal(yeniId, Convert.ToInt32(TestOrtam.SqlDeger("SELECT Id FROM stoklar WHERE Kodu = 'S7YENI' AND YeniMi = 0")));
            // No accounting group row is expected for the new stock, since its local row had none.
            Assert.Equal(0L, TestOrtam.SunucuDeger($"SELECT count(*) FROM stokmuhgrup WHERE StokId = {yeniId}"));
            // The invoice takes series S7F and number 42, one past the branch's last number 41.
            Assert.Equal("S7F/42/2026-11-15", TestOrtam.SunucuDeger("SELECT concat(serino, '/', FaturaNo, '/', FaturaTarihi) FROM fatura WHERE SubeKodu LIKE 'S7%'"));
            // Both invoice lines become stock movements with document number "S7F42"; the second
            // line uses the new stock's server id instead of -1.
            Assert.Equal($"7001/S7F42,{yeniId}/S7F42", TestOrtam.SunucuDeger("SELECT group_concat(concat(h.Stokid, '/', h.EvrakNo) ORDER BY h.Id) FROM stokhareket h JOIN fatura f ON f.Id = h.FaturaID WHERE f.SubeKodu LIKE 'S7%'"));
            // The waybill is numbered 9, one past the seeded 8.
            Assert.Equal("S7I/9/2026-11-15", TestOrtam.SunucuDeger("SELECT concat(serino, '/', irsaliyeNo, '/', irsaliyeTarihi) FROM irsaliye WHERE SubeKodu LIKE 'S7%'"));
            // The serial number added to the waybill line is linked to that waybill line on the
            // server.
            Assert.Equal("S7SN1/S7I9", TestOrtam.SunucuDeger("SELECT concat(s.serino, '/', k.EvrakNo) FROM stokserihareket s JOIN irsaliyekalemleri k ON k.Id = s.irsaliyekalemid JOIN irsaliye i ON i.Id = k.IrsaliyeID WHERE i.SubeKodu LIKE 'S7%'"));
            Assert.Equal(1L, TestOrtam.SunucuDeger("SELECT count(*) FROM terminal_satisfiskalem k JOIN terminal_satisfisi f ON f.id = k.satisfisid WHERE f.SubeKodu LIKE 'S7%'"));
            Assert.Equal(5.0, TestOrtam.SunucuDeger("SELECT k.Miktar FROM eksikkalemleri k JOIN eksikler e ON e.Id = k.DokumanId WHERE e.SubeKodu LIKE 'S7%'"));
            // The two transfer lines are expected to produce four movement rows. Their description
            // is compared in latin1 form because that is how the server stores it.
            Assert.Equal(DAL.Latin1("4/S7MAĞAZA <- S7DEPO1 (Depo Transferi)"), TestOrtam.SunucuDeger("SELECT concat(count(*), '/', min(h.Aciklama)) FROM stokhareket h JOIN depofis f ON f.Id = h.DepoFisId WHERE f.SubeKodu LIKE 'S7%'"));
            Assert.Equal("42", TestOrtam.SunucuDeger(DAL.Latin1("SELECT GETSUBEVARFUNC('S7ŞUBE', 'FATURA', 'SonFaturaNo')")));
            Assert.Equal("9", TestOrtam.SunucuDeger(DAL.Latin1("SELECT GETSUBEVARFUNC('S7ŞUBE', 'IRSALIYE', 'SonIrsaliyeNo')")));
            // Locally, only the rejected purchase invoice stays unsent.
            Assert.Equal("AF", TestOrtam.SqlDeger("SELECT group_concat(Tipi) FROM dokumanlar WHERE Gonderildi = 0"));
            Assert.Equal(0L, TestOrtam.SqlDeger("SELECT (SELECT count(*) FROM eksikler WHERE Gonderildi = 0) + (SELECT count(*) FROM depofisleri WHERE Gonderildi = 0)"));

            // A second send retries only the unsent purchase invoice and fails the same way. The
            // sent documents are not sent again, so the server still has one invoice and 6
            // movements (2 invoice lines + 4 transfer rows).
            using (new TurkceKultur())
                mesajlar = MesajKutusu.Yakala(() => Cagir(frm, "btnVeriGonder_Click"));

            Assert.Single(mesajlar);
            Assert.Contains("Dokuman Aktarılamadı", mesajlar[0]);
            Assert.Equal(1L, TestOrtam.SunucuDeger("SELECT count(*) FROM fatura WHERE SubeKodu LIKE 'S7%'"));
            Assert.Equal(6L, TestOrtam.SunucuDeger("SELECT count(*) FROM stokhareket WHERE SubeKodu LIKE 'S7%'"));
        }

        [Fact]
        public void VeriAlGonderilmemisYeniStokVarkenUyarir()
        {
            // A local stock with YeniMi 1 has not yet been opened on the server.
            TestOrtam.Sql("INSERT INTO stoklar (Kodu, Cinsi, YeniMi, BarkodKodu, Id, Birim, Carpan) VALUES ('S7YENI', 'Yeni', 1, 'S7BYENI', -1, 'ADET', 1)");
            var frm = new FrmVeriAl();

            List<string> mesajlar = MesajKutusu.Yakala(() => Cagir(frm, "FrmVeriAl_Load"));

            Assert.Contains("Lütfen önce Veri Gönderin", mesajlar.Single());
            // Loading the receive form is expected to warn once and disable the stock checkbox.
            Assert.False(((System.Windows.Forms.CheckBox)typeof(FrmVeriAl).GetField("chckStok", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).Enabled);
        }

        [Fact]
        public void VeriAlBuyukStokTablosunuSayfaSayfaEksiksizAlir()
        {
            // seq_1_to_5003 generates 5003 stocks on the server, each with one barcode.
            TestOrtam.Sunucu(@"INSERT INTO stok (Kodu, Cinsi, Kdv, AlisKdv, Iskonto, Birim, Carpan) SELECT concat('S7P', seq), 'Sayfa', 20, 20, 0, 'ADET', 1 FROM seq_1_to_5003;
                               INSERT INTO stokbarkodlari (StokId, BarkodKodu, BarkodTipi) SELECT id, concat('S7BP', Kodu), 'S7EAN' FROM stok WHERE Kodu LIKE 'S7P%';");
            var frm = new FrmVeriAl();
            // Every other data group is switched off, so this receive fetches only stock data.
            foreach (string kutu in new[] { "chckMuhasebeGrubu", "chckSube", "chckFiyat", "chckCari" })
                ((System.Windows.Forms.CheckBox)typeof(FrmVeriAl).GetField(kutu, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).Checked = false;

            MesajKutusu.Yakala(() => Cagir(frm, "btnEsitle_Click"));

            // The distinct-id count and the total row count are both 5003, so every stock arrived
            // once and none was duplicated.
            Assert.Equal(5003L, TestOrtam.SqlDeger("SELECT count(DISTINCT Id) FROM stoklar WHERE Kodu LIKE 'S7P%'"));
            Assert.Equal(5003L, TestOrtam.SqlDeger("SELECT count(*) FROM stoklar"));
            // The 5003 server rows are removed now instead of waiting for the next constructor
            // run.
            SunucuyuTemizle();
        }

        [Fact]
        public void NumaraKullaniciBazindaRumuzDegiskenlerindenVerilir()
        {
            TestOrtam.Stok(7001, "S7STK1", "Kurşun kalem", "S7B1");
            // With per-user numbering switched on ('E') for rumuz S7R, series and last numbers
            // come from these user variables (invoice S7U / 7, waybill S7V / 3) instead of the
            // branch ones.
            TestOrtam.Sunucu(@"INSERT INTO terminal_stub_uservar (rumuz, bolum, ad, deger) VALUES
                ('S7R', 'FATURA', 'KULLANICIBAZINDAFATURANO', 'E'), ('S7R', 'IRSALIYE', 'KULLANICIBAZINDAIRSALIYENO', 'E'),
                ('S7R', 'FATURA', 'FaturaSeriNo', 'S7U'), ('S7R', 'FATURA', 'SonFaturaNo', '7'),
                ('S7R', 'IRSALIYE', 'IrsaliyeSeriNo', 'S7V'), ('S7R', 'IRSALIYE', 'SonIrsaliyeNo', '3')");
            var export = new ExportDAL();

            using (new TurkceKultur())
            {
                // The DAL's per-user numbering checks must see the 'E' flags seeded for rumuz S7R.
                Assert.True(export.EvrakNoKullaniciBazindaMi());
                Assert.True(export.IrsaliyeNoKullaniciBazindaMi());
                // A null return from FaturaGonder and IrsaliyeGonder means the send succeeded.
                Assert.Null(export.FaturaGonder(Belge("SF", "", "S7B1"), true));
                Assert.Null(export.IrsaliyeGonder(Belge("SI", "", "S7B1"), true));
                Assert.Null(export.FaturaGonder(Belge("AF", "778", "S7B1"), true));
            }

            // The sales invoice becomes S7U8 (7 + 1). The purchase invoice keeps its own number
            // 778 with no series, so ifnull turns the null series into an empty string.
            Assert.Equal("S7U8,778", TestOrtam.SunucuDeger("SELECT group_concat(concat(ifnull(serino, ''), FaturaNo) ORDER BY Id) FROM fatura WHERE SubeKodu LIKE 'S7%'"));
            Assert.Equal("S7V4", TestOrtam.SunucuDeger("SELECT concat(serino, irsaliyeNo) FROM irsaliye WHERE SubeKodu LIKE 'S7%'"));
            // The user counters advance to 8 and 4.
            Assert.Equal("8/4", TestOrtam.SunucuDeger("SELECT concat(GETRUMUZVARFUNC('FATURA', 'SonFaturaNo', 'S7R'), '/', GETRUMUZVARFUNC('IRSALIYE', 'SonIrsaliyeNo', 'S7R'))"));
            // The branch counters stay at the seeded 41 and 8, since numbering came from the user
            // variables.
            Assert.Equal("41/8", TestOrtam.SunucuDeger(DAL.Latin1("SELECT concat(GETSUBEVARFUNC('S7ŞUBE', 'FATURA', 'SonFaturaNo'), '/', GETSUBEVARFUNC('S7ŞUBE', 'IRSALIYE', 'SonIrsaliyeNo'))")));
        }

        [Fact]
        public void GonderilenIsaretlenirReddedilenGonderilmemisKalir()
        {
            TestOrtam.Sql("INSERT INTO depolar VALUES (7001, 'S7DEPO1', 'S7ŞUBE'); INSERT INTO depolar VALUES (7002, 'S7MAĞAZA', 'S7ŞUBE');");
            var eksikDAL = new EksikDAL();
            var depoFisiDAL = new DepoFisiDAL();
            eksikDAL.EksikBildir(new Eksik { SubeKodu = "S7ŞUBE", DepoKodu = "S7DEPO1", Tarih = "2026-11-15", Kalemler = new List<Kalem> { Satir(7002, "S7STK2", "S7B2", 5) } });
            // The slip number is "S7" followed by 40 nines (42 characters), and this slip is
            // expected to be rejected by the server.
            depoFisiDAL.DepoTransferFisiKaydet(new DepoTransferFisi
            {
                FisNo = "S7" + new string('9', 40), Sube = "S7ŞUBE", GirenDepoKodu = "S7MAĞAZA", CikanDepoKodu = "S7DEPO1", TeslimAlan = "S7R", AmbarCikisNo = "",
                Tarih = "2026-11-15", Kalemler = new List<Kalem> { Satir(7001, "S7STK1", "S7B1", 3) }
            });
            var export = new ExportDAL();

            // The header query does not attach lines here, so lines are loaded separately and
            // attached before sending.
            Eksik eksik = eksikDAL.TumGonderilmemisEksikleriGetir().Single();
            eksik.Kalemler = eksikDAL.KalemleriGetir(eksik.Id).ToList();
            Assert.Null(export.EksikGonder(eksik));
            DepoTransferFisi fis = depoFisiDAL.TumGonderilmemisDepoFisleriniGetir().Single();
            fis.Kalemler = depoFisiDAL.KalemleriGetir(fis.Id).ToList();
            // A rejected slip returns an error text rather than null.
            Assert.Contains("Depo Fişi Aktarılamadı", export.DepoFisiGonder(fis));
            // The same message is expected when the server cannot be reached.
            TestOrtam.SunucuKapaliyken(() => Assert.Contains("Depo Fişi Aktarılamadı", export.DepoFisiGonder(fis)));

            // Only the accepted shortage list is marked sent; the rejected slip stays unsent and
            // no depofis row exists on the server.
            Assert.Empty(eksikDAL.TumGonderilmemisEksikleriGetir());
            Assert.Single(depoFisiDAL.TumGonderilmemisDepoFisleriniGetir());
            Assert.Equal(0L, TestOrtam.SunucuDeger("SELECT count(*) FROM depofis WHERE SubeKodu LIKE 'S7%'"));
        }

        [Fact]
        public void YeniStokSunucudaAcilirVeYereldeSunucuIdsiniAlir()
        {
            // The server already has stock 7009 with barcode S7B9; a local new stock using that
            // barcode should map onto it instead of creating another.
            TestOrtam.Sunucu(DAL.Latin1(@"INSERT INTO stok (id, Kodu, Cinsi, Kdv, AlisKdv, Birim, Carpan) VALUES (7009, 'S7STK9', 'Kırmızı cetvel', 10, 10, 'ADET', 1);
                               INSERT INTO stokbarkodlari (StokId, BarkodKodu, BarkodTipi, Birim) VALUES (7009, 'S7B9', 'S7EAN', NULL), (7009, 'S7B9K', 'S7EAN', 'S7KOLI');
                               INSERT INTO stokbirimtablosu (StokId, Birim, Carpan) VALUES (7009, 'S7KOLI', 12);"));
            // Three local new stocks: S7YENI with unit S7KOLI (12) and group 7001, S7ESKI whose
            // barcode already exists on the server, and one with a 62-character code. Document,
            // shortage and transfer lines refer to them by the temporary ids -1 and -2.
            TestOrtam.Sql(@"INSERT INTO stoklar (Kodu, Cinsi, YeniMi, BarkodKodu, BarkodTipi, Id, Birim, Carpan, MuhasebeGrupId, MuhasebeGrupKodu)
                              VALUES ('S7YENI', 'Yeni kalem', 1, 'S7BYENI', 'S7EAN', -1, 'S7KOLI', 12, 7001, 'S7');
                            INSERT INTO stoklar (Kodu, Cinsi, YeniMi, BarkodKodu, Id, Birim, Carpan) VALUES ('S7ESKI', 'Cetvel', 1, 'S7B9', -2, 'ADET', 1);
                            INSERT INTO stoklar (Kodu, Cinsi, YeniMi, BarkodKodu, Id, Birim, Carpan) VALUES ('S7" + new string('U', 60) + @"', 'Uzun kodlu', 1, 'S7BUZUN', -3, 'ADET', 1);
                            INSERT INTO dokumankalemleri (DokumanId, StokId, StokKodu) VALUES (1, -1, 'S7YENI'), (1, -2, 'S7ESKI');
                            INSERT INTO eksikkalemleri (DokumanId, StokId, StokKodu) VALUES (1, -1, 'S7YENI');
                            INSERT INTO depofiskalemleri (DokumanId, StokId, StokKodu) VALUES (1, -2, 'S7ESKI');");

            // Opening the stocks ends with an exception, yet the assertions that follow show the
            // first two were already handled.
            Assert.ThrowsAny<Exception>(() => new ExportDAL().YeniStoklariJBIdaAc());

            int yeniId = Convert.ToInt32(TestOrtam.SunucuDeger("SELECT id FROM stok WHERE Kodu = 'S7YENI'"));
            Assert.Equal("S7BYENI/S7KOLI/12/S7", TestOrtam.SunucuDeger($"SELECT concat(b.BarkodKodu, '/', t.Birim, '/', t.Carpan, '/', g.GrupKodu) FROM stokbarkodlari b JOIN stokbirimtablosu t ON t.StokId = b.StokId JOIN stokmuhgrup g ON g.StokId = b.StokId WHERE b.StokId = {yeniId}"));
            // Only the long-coded stock (-3) is still marked new.
            Assert.Equal("-3", TestOrtam.SqlDeger("SELECT group_concat(Id) FROM stoklar WHERE YeniMi = 1"));
            Assert.Equal($"{yeniId},7009", TestOrtam.SqlDeger("SELECT group_concat(Id) FROM (SELECT Id FROM stoklar WHERE YeniMi = 0 ORDER BY Kodu DESC)"));
            // The S7ESKI row was overwritten with the server stock's barcode, name, unit and
            // multiplier.
            Assert.Equal("S7B9/Kırmızı cetvel/ADET/1", TestOrtam.SqlDeger("SELECT BarkodKodu || '/' || Cinsi || '/' || Birim || '/' || Carpan FROM stoklar WHERE Id = 7009"));
            // Line references are remapped from -1 and -2 to the server ids in document, shortage
            // and transfer lines.
            Assert.Equal($"{yeniId},7009", TestOrtam.SqlDeger("SELECT group_concat(StokId) FROM dokumankalemleri"));
            Assert.Equal($"{yeniId}/7009", TestOrtam.SqlDeger("SELECT (SELECT StokId FROM eksikkalemleri) || '/' || (SELECT StokId FROM depofiskalemleri)"));
            // The server holds exactly two S7 stocks, 7009 and the new S7YENI: S7ESKI was not
            // duplicated and the long-coded stock was not created.
            Assert.Equal(2L, TestOrtam.SunucuDeger("SELECT count(*) FROM stok WHERE Kodu LIKE 'S7%'"));
        }
    }
}
