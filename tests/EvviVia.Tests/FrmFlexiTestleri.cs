/*
 * Tests the invoice and waybill form by driving its private event handlers through reflection, as
 * a user at the terminal would. The constructor builds a fresh terminal database with three stock
 * items, a branch, a depot, a currency and prices, so every `Single()` read-back sees only the
 * document that test saved. Items are added by typing a barcode, pressing Enter and clicking Add.
 * The customer is placed directly in `Program.SecilenCari`, and saving goes through the save menu
 * handler. `MesajKutusu.Yakala` collects every message box opened along the way, so an empty list
 * means the path raised no warning.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;
using Xunit;

namespace EvviVia.Tests
{
    /// <summary>
    /// FrmFlexi (fatura / irsaliye) kendi olay yordamlarıyla sürülür; kalemler barkodla eklenir, cari doğrudan seçilir.
    /// </summary>
    public class FrmFlexiTestleri
    {
        /// <summary>
        /// Used only to read back the documents and item rows the form has written, never to write
        /// them.
        /// </summary>
        private readonly DokumanDAL dokumanDAL = new DokumanDAL();
        /// <summary>
        /// The customer each test puts into `Program.SecilenCari`. Its `EfaturaKullanicisi` is
        /// true, and the saved document's `EFatura` flag is checked against it, including after the
        /// document is edited.
        /// </summary>
        private readonly Cari alici = new Cari { Id = 5, HesapKodu = "120.01", Unvan = "Alıcı", EfaturaKullanicisi = true };

        public FrmFlexiTestleri()
        {
            TestOrtam.YeniTerminalDb();
            // Stock 10 carries a 20% sales VAT and a 10% purchase VAT. Stock 12 sets only an 8%
            // purchase VAT. These rates decide how the totals split in the VAT-inclusive purchase
            // test.
            TestOrtam.Stok(10, "STK10", "Kalem", "8690000000010", satisKdv: 20, alisKdv: 10);
            TestOrtam.Stok(11, "STK11", "Silgi", "8690000000011");
            TestOrtam.Stok(12, "STK12", "Defter", "8690000000012", alisKdv: 8);
            // Prices used by the tests: stock 10 sells at 12.5 and stock 11 at 5, while the
            // purchase prices are 110 for stock 10 and 54 for stock 12. Stock 10's purchase row
            // ends in 'D' where the others end in 'H', and the purchase test treats that 110 as
            // VAT-inclusive.
            TestOrtam.Sql(@"INSERT INTO subeler VALUES (1, 'MERKEZ');
                            INSERT INTO depolar VALUES (1, 'MERKEZ', 'MERKEZ');
                            INSERT INTO doviz VALUES ('TL', 1);
                            INSERT INTO fiyatlar VALUES ('Perakende', 10, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 12.5, 1, 'H');
                            INSERT INTO fiyatlar VALUES ('Perakende', 11, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 5, 2, 'H');
                            INSERT INTO fiyatlar VALUES ('Alış', 10, 'A1', 'TL', 'A', '2026-01-01', 'ADET', 0, 110, 3, 'D');
                            INSERT INTO fiyatlar VALUES ('Alış', 12, 'A1', 'TL', 'A', '2026-01-01', 'ADET', 0, 54, 4, 'H');");
        }

        /// <summary>
        /// Reads a private instance field of the form by name. `GetField` returns null for a
        /// misspelled name, so a wrong name fails here with a `NullReferenceException` rather than
        /// an assertion message.
        /// </summary>
        private static T Alan<T>(FrmFlexi f, string ad)
        {
            return (T)typeof(FrmFlexi).GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        /// <summary>
        /// Invokes a private handler by name. The arguments must match its signature exactly, which
        /// is why callers pass a null sender followed by the event args.
        /// </summary>
        private static void Cagir(FrmFlexi f, string ad, params object[] args)
        {
            typeof(FrmFlexi).GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
        }

        /// <summary>
        /// Reproduces one scan. Setting the barcode and sending Enter ('\r') makes the form look
        /// the stock up. The quantity is typed only after that, and Add then appends the row. The
        /// lookup has to come first so that Add has a stock to use.
        /// </summary>
        private static void KalemEkle(FrmFlexi f, string barkod, string miktar = "1")
        {
            Alan<TextBox>(f, "txtBarkod").Text = barkod;
            Cagir(f, "txtBarkod_KeyPress", null, new KeyPressEventArgs('\r'));
            Alan<TextBox>(f, "txtMiktar").Text = miktar;
            Cagir(f, "BtnEkle_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// `Show` creates the controls' handles. Selecting tab index 1 and pumping `DoEvents` lets
        /// the tab change take effect before any item is scanned.
        /// </summary>
        private static FrmFlexi Ac(FrmFlexi f)
        {
            f.Show();
            Alan<TabControl>(f, "tabFlexi").SelectedIndex = 1; // kalemler barkodla Kalemler sekmesinde eklenir
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void SatisFaturasiKaydedilirGeriOkunurVeMiktariDuzenlenir()
        {
            var mesajlar = MesajKutusu.Yakala(() =>
            {
                // A sales invoice ("SF") with two items of stock 10 and one of stock 11, saved
                // with the customer set after the form has opened.
                FrmFlexi f = Ac(new FrmFlexi("SF"));
                Program.SecilenCari = alici;
                KalemEkle(f, "8690000000010", "2");
                KalemEkle(f, "8690000000011");
                Cagir(f, "menuKaydet_Click", null, EventArgs.Empty);
            });
            Assert.Empty(mesajlar);

            Dokuman okunan = dokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.SADECEFATURAIRSALIYE).Single();
            Assert.Equal("SF", okunan.Tip);
            Assert.Equal(5, okunan.Cari.Id);
            Assert.Equal("MERKEZ", okunan.DepoKodu);
            Assert.True(okunan.EFatura);
            Assert.False(okunan.KdvDahil);
            // 2 × 12.5 + 1 × 5 = 30 net. The asserted 36 is that net plus 20% VAT. `KdvDahil` is
            // false because no VAT-inclusive setting was made in this test.
            Assert.Equal(36, okunan.GenelToplam, 2);
            Assert.Equal(2, dokumanDAL.KalemleriGetir(okunan.Id).Count);

            mesajlar = MesajKutusu.Yakala(() =>
            {
                // Reopens the saved document in the form to edit it.
                FrmFlexi f = Ac(new FrmFlexi(okunan));
                // `BtnGuncelle_Click` is called on row 0 before the new quantity is typed and
                // again afterwards. Saving then rewrites the same document rather than adding a
                // second one, which `Single()` below confirms.
                Alan<DataGrid>(f, "gridFlexi").CurrentRowIndex = 0;
                Cagir(f, "BtnGuncelle_Click", null, EventArgs.Empty);
                Alan<TextBox>(f, "txtMiktar").Text = "4";
                Cagir(f, "BtnGuncelle_Click", null, EventArgs.Empty);
                Cagir(f, "menuKaydet_Click", null, EventArgs.Empty);
            });
            Assert.Empty(mesajlar);

            Dokuman duzenlenen = dokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.SADECEFATURAIRSALIYE).Single();
            // With the first row changed to 4: 4 × 12.5 + 5 = 55 net, and 55 × 1.2 = 66. The item
            // order stays as it was, so the quantities read back as 4 then 1.
            Assert.Equal(66, duzenlenen.GenelToplam, 2);
            Assert.True(duzenlenen.EFatura);
            Assert.Equal(new double[] { 4, 1 }, dokumanDAL.KalemleriGetir(duzenlenen.Id).Select(k => k.Miktar));
        }

        [Fact]
        public void KdvDahilAlisFaturasindaToplamlarAlisKdvsiyleAyrilir()
        {
            // Sets the "KdvDahil" definition to "D" before the form opens, so the new purchase
            // invoice is saved as VAT-inclusive, as asserted below.
            Program.Tanimlar["KdvDahil"] = "D";

            var mesajlar = MesajKutusu.Yakala(() =>
            {
                FrmFlexi f = Ac(new FrmFlexi("AF"));
                Program.SecilenCari = alici;
                KalemEkle(f, "8690000000010");
                KalemEkle(f, "8690000000012");
                Cagir(f, "menuKaydet_Click", null, EventArgs.Empty);
            });
            Assert.Empty(mesajlar);

            Dokuman d = dokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.SADECEFATURAIRSALIYE).Single();
            Assert.True(d.KdvDahil);
            // 110 KDV dahil (%10) + 54 net (%8, tanımlı oranlarda yok) -> 58,32 KDV dahil
            Assert.Equal(154, d.AraToplam, 2);
            // 110 inclusive of 10% VAT is 100 net, and 100 + 54 = 154. The VAT is 10 + 54 × 0.08 =
            // 4.32, giving 14.32, and the grand total is 154 + 14.32 = 168.32.
            Assert.Equal(14.32, d.ToplamKdv, 2);
            Assert.Equal(168.32, d.GenelToplam, 2);
            // The 10% VAT is accumulated in `Kdv3Toplam`. The 8% amount goes to no VAT slot, so
            // `Kdv4Toplam` stays 0 even though the grand total includes it.
            Assert.Equal(10, d.Kdv3Toplam, 2);
            Assert.Equal(0, d.Kdv4Toplam, 2);
        }

        [Fact]
        public void VadeTarihiTarihArtiVadeGunuOlurVeYazilanEvrakNoKalir()
        {
            var mesajlar = MesajKutusu.Yakala(() =>
            {
                FrmFlexi f = Ac(new FrmFlexi("AI"));
                Program.SecilenCari = alici;
                Alan<DateTimePicker>(f, "tarihPicker").Value = new DateTime(2026, 12, 1);
                Alan<TextBox>(f, "txtEvrakSeriNo").Text = "ABC";
                Alan<TextBox>(f, "txtEvrakNo").Text = "000123";
                Alan<TextBox>(f, "txtVadeGun").Text = "30";
                KalemEkle(f, "8690000000010");
                Cagir(f, "menuKaydet_Click", null, EventArgs.Empty);
            });
            Assert.Empty(mesajlar);

            Dokuman d = dokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.SADECEFATURAIRSALIYE).Single();
            Assert.Equal("AI", d.Tip);
            Assert.Equal("ABC", d.EvrakSeriNo);
            Assert.Equal("000123", d.EvrakNo);
            Assert.Equal(30, d.VadeGun);
            Assert.Equal(new DateTime(2026, 12, 31), d.VadeTarihi.Date);
        }

        [Fact]
        public void FirmaVeKalemOlmadanKaydedilmez()
        {
            Program.SecilenCari = alici;
            FrmFlexi f = null;
            var mesajlar = MesajKutusu.Yakala(() =>
            {
                f = Ac(new FrmFlexi("SF"));
                Assert.Null(Program.SecilenCari);
                Program.SecilenCari = alici;
                // The first save has a customer but no items and yields "Lütfen kalem ekleyiniz.".
                // After an item is added and the customer cleared, the second save yields "Lütfen
                // firma seçiniz.". Cancel then closes the form, and no document of any type
                // remains.
                Cagir(f, "menuKaydet_Click", null, EventArgs.Empty);
                KalemEkle(f, "8690000000010");
                Cagir(f, "btn_CariTemizle_Click", null, EventArgs.Empty);
                Cagir(f, "menuKaydet_Click", null, EventArgs.Empty);
                Cagir(f, "menuVazgec_Click", null, EventArgs.Empty);
            });

            Assert.Equal(new[] { "Lütfen kalem ekleyiniz.", "Lütfen firma seçiniz." }, mesajlar);
            Assert.Empty(dokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.TUMU));
        }

        [Fact]
        public void DemoSurumundeDorduncuKalemEklenmez()
        {
            // With `IsDemo` on, four scans of the same barcode add only three rows. The fourth
            // produces exactly one message, and nothing is saved.
            Program.IsDemo = true;
            FrmFlexi f = null;
            var mesajlar = MesajKutusu.Yakala(() =>
            {
                f = Ac(new FrmFlexi("SI"));
                for (int i = 0; i < 4; i++)
                    KalemEkle(f, "8690000000011");
                Cagir(f, "menuVazgec_Click", null, EventArgs.Empty);
            });

            Assert.Equal(new[] { "Demo versiyonda sadece 3 kalem eklenebilir.!" }, mesajlar);
            // `f` is declared outside the lambda so the form's private item list can be inspected
            // after `Yakala` has returned.
            Assert.Equal(3, Alan<BindingList<DokumanRow>>(f, "KalemListesi").Count);
        }
    }
}
