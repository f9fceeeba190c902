/*
 * Tests the menu screens for stock balance, stock counting, parameters and printer settings. The
 * stock balance tests build throwaway stock rows on the server with a random barcode and delete
 * them in `finally`. The counting tests pass a writer on a temporary CSV file to `FrmSayim`, just
 * as the selection screen would. They then read the file back after closing the writer. The
 * settings tests save through a form and reload `Program.Parameters` with `Parameter.Yukle` to act
 * as a program restart, then check the saved value through a fresh form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;
using EvviVia.Setting;
using Xunit;

namespace EvviVia.Tests
{
    public class MenuFormTestleri
    {
        /// <summary>
        /// Private instance members, which is where the designer fields and event handlers live.
        /// </summary>
        private const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Instance;

        public MenuFormTestleri()
        {
            TestOrtam.YeniTerminalDb();
        }

        /// <summary>
        /// Unlike the helpers in `FrmFlexiTestleri`, these resolve members on the runtime type of
        /// the form passed in, so they work for any screen.
        /// </summary>
        private static T Alan<T>(object form, string ad) => (T)form.GetType().GetField(ad, Gizli).GetValue(form);

        private static void Cagir(object form, string ad, params object[] args) => form.GetType().GetMethod(ad, Gizli).Invoke(form, args);

        private static void Yaz(object form, string kutu, string metin) => Alan<TextBox>(form, kutu).Text = metin;

        // ---------------------------------------------------------------- FrmStokBakiye (sunucu: MariaDB drariza)

        /// <summary>Sunucuda barkodlu bir stok, iki depoda hareketleri ve bir satış, bir alış fiyatı kurar.</summary>
        private static int SunucuStoku(string barkod)
        {
            // `LAST_INSERT_ID()` runs in the same batch as the insert, so it returns the id of the
            // stock row just created.
            int id = Convert.ToInt32(TestOrtam.SunucuDeger($"INSERT INTO stok (Kodu, Cinsi) VALUES ('SB{barkod}', '{DAL.Latin1("Çelik Kaşık")}'); SELECT LAST_INSERT_ID();"));
            // Movements: DEPO1 takes 10 in and 3 out. The second depot takes 5 in with a NULL out
            // quantity. The prices are an active sale price, an active purchase price and an
            // inactive old sale price.
            TestOrtam.Sunucu($@"INSERT INTO stokbarkodlari (StokId, BarkodKodu, BarkodTipi) VALUES ({id}, '{barkod}', 'EAN13');
                INSERT INTO stokhareket (Stokid, DepoKodu, GirenMiktar, CikanMiktar) VALUES
                  ({id}, 'DEPO1', 10, 0), ({id}, 'DEPO1', 0, 3), ({id}, '{DAL.Latin1("ŞUBE DEPO")}', 5, NULL);
                INSERT INTO fiyatlar (Aciklama, StokId, FiyatCinsi, DovizKodu, AlisSatis, Tarih, Birim, Vade, Fiyat, KdvDahil, aktif) VALUES
                  ('Perakende', {id}, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 12.5, 'H', 1),
                  ('{DAL.Latin1("Alış")}', {id}, 'A1', 'TL', 'A', '2026-01-01', 'ADET', 30, 8, 'H', 1),
                  ('Eski', {id}, 'P0', 'TL', 'S', '2025-01-01', 'ADET', 0, 11, 'H', 0);");
            return id;
        }

        /// <summary>
        /// Child rows are deleted before the stock row they refer to.
        /// </summary>
        private static void SunucuStokunuSil(int id)
        {
            TestOrtam.Sunucu($@"DELETE FROM fiyatlar WHERE StokId = {id}; DELETE FROM stokhareket WHERE Stokid = {id};
                DELETE FROM stokbarkodlari WHERE StokId = {id}; DELETE FROM stok WHERE id = {id};");
        }

        /// <summary>
        /// The form is shown and returned undisposed, and the caller disposes it. Enter in the
        /// barcode box triggers the lookup, and only that call runs inside `Yakala`.
        /// </summary>
        private static FrmStokBakiye BakiyeSor(string barkod, out System.Collections.Generic.List<string> mesajlar)
        {
            var frm = new FrmStokBakiye();
            frm.Show();
            Yaz(frm, "txtBarkod", barkod);
            mesajlar = MesajKutusu.Yakala(() => Cagir(frm, "txtBarkod_KeyDown", null, new KeyEventArgs(Keys.Return)));
            return frm;
        }

        [Fact]
        public void StokBakiyeSunucudakiStokunDepoBakiyeleriniVeFiyatlariniGosterir()
        {
            // A random 13-character barcode keeps repeated runs from matching stock already on the
            // server.
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            int id = SunucuStoku(barkod);
            try
            {
                using (var frm = BakiyeSor(barkod, out var mesajlar))
                {
                    Assert.Empty(mesajlar);
                    Assert.Equal("Çelik Kaşık", Alan<TextBox>(frm, "txtCinsi").Text);
                    DataTable bakiye = Alan<DataTable>(frm, "BakiyeTablosu");
                    // DEPO1: 10 − 3 = 7. In the second depot the NULL out quantity leaves the
                    // balance at 5, so NULL counts as no outflow.
                    Assert.Equal(new[] { "DEPO1:7", "ŞUBE DEPO:5" }, bakiye.Rows.Cast<DataRow>().Select(r => r["DepoKodu"] + ":" + r["Bakiye"]));
                    DataTable fiyat = Alan<DataTable>(frm, "FiyatTablosu");
                    // The inactive "Eski" price is absent. The prices are formatted with the
                    // invariant culture so that 12.5 prints with a dot whatever the machine's
                    // locale.
                    Assert.Equal(new[] { "A1 A Alış 8", "P1 S Perakende 12.5" },
                        fiyat.Rows.Cast<DataRow>().Select(r => $"{r["FiyatCinsi"]} {r["AlisSatis"]} {r["Aciklama"]} {((double)r["Fiyat"]).ToString(System.Globalization.CultureInfo.InvariantCulture)}"));
                    // The balance grid is bound through a `BindingSource` to the very same
                    // `DataTable` instance the form keeps in `BakiyeTablosu`.
                    Assert.Same(bakiye, ((BindingSource)Alan<DataGrid>(frm, "gridBakiye").DataSource).DataSource);
                }
            }
            finally
            {
                SunucuStokunuSil(id);
            }
        }

        [Fact]
        public void StokBakiyeAlisFiyatiGormeyenKullaniciyaAlisFiyatiniGostermez()
        {
            string barkod = "869" + Guid.NewGuid().ToString("N").Substring(0, 10);
            int id = SunucuStoku(barkod);
            // With `AlisFiyatiGor` off for the current user, the purchase price row "A1" is left
            // out and only the sale price "P1" remains.
            Program.Kullanici.AlisFiyatiGor = false;
            try
            {
                using (var frm = BakiyeSor(barkod, out var mesajlar))
                {
                    Assert.Empty(mesajlar);
                    Assert.Equal(new[] { "P1" }, Alan<DataTable>(frm, "FiyatTablosu").Rows.Cast<DataRow>().Select(r => (string)r["FiyatCinsi"]));
                }
            }
            finally
            {
                SunucuStokunuSil(id);
            }
        }

        [Fact]
        public void StokBakiyeBilinmeyenBarkoddaMesajVerir()
        {
            using (var frm = BakiyeSor("BILINMEYEN" + Guid.NewGuid().ToString("N").Substring(0, 8), out var mesajlar))
            {
                Assert.Equal(new[] { "Bu barkoda ait stok bulunamadı!" }, mesajlar);
                // An unknown barcode gives exactly one message and leaves the price table empty.
                Assert.Equal(0, Alan<DataTable>(frm, "FiyatTablosu").Rows.Count);
            }
        }

        [Fact]
        public void StokBakiyeSunucuyaUlasilamazsaMesajVerir()
        {
            // With the server unreachable, the lookup must end in exactly one message box instead
            // of an unhandled error.
            TestOrtam.SunucuKapaliyken(() =>
            {
                using (var frm = BakiyeSor("8690000000010", out var mesajlar))
                    Assert.Single(mesajlar);
            });
        }

        // ---------------------------------------------------------------- FrmSayim

        private static string SayimDosyasi() => Path.Combine(Path.GetTempPath(), "sayim-" + Guid.NewGuid().ToString("N") + ".csv");

        /// <summary>
        /// Types a barcode and a quantity and clicks Add, returning whatever messages that raised.
        /// </summary>
        private static System.Collections.Generic.List<string> Say(FrmSayim frm, string barkod, string miktar)
        {
            return MesajKutusu.Yakala(() =>
            {
                Yaz(frm, "txtBarkod", barkod);
                Yaz(frm, "txtMiktar", miktar);
                Cagir(frm, "menuEkle_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void YeniSayimHerSayilanKalemIcinDosyayaBirSatirYazar()
        {
            TestOrtam.Stok(10, "STK10", "Kalem", "8690000000010");
            TestOrtam.Stok(20, "STK20", "Peynir", "12345");
            string yol = SayimDosyasi();
            // The test owns the writer. It closes it only after the form is disposed and before
            // reading the file, so every line is flushed to disk.
            var sw = new StreamWriter(File.Create(yol), new UTF8Encoding(false));   // FrmSayimSec.btnYeni_Click gibi
            using (var frm = new FrmSayim(sw, "yenisayim", yol))
            {
                frm.Show();
                Assert.Empty(Say(frm, "8690000000010", "3"));
                // The barcode begins with "28", followed by "12345", which is stock 20's barcode.
                // The next five digits, "01250", give 1250 / 1000 = 1.25, which the file stores
                // with a dot.
                Assert.Empty(Say(frm, "2812345012505", "1"));   // terazi barkodu: miktar = 01250 / 1000
                Assert.Equal(2, Alan<BindingList<Kalem>>(frm, "KalemListesi").Count);
            }
            sw.Close();

            // Each count becomes one line of barcode;code;name;quantity, written in scan order.
            Assert.Equal(new[] { "8690000000010;STK10;Kalem;3", "2812345012505;STK20;Peynir;1.25" }, File.ReadAllLines(yol));
        }

        [Fact]
        public void MevcutSayimEskiSatirlariGosterirVeDosyayaEkler()
        {
            TestOrtam.Stok(10, "STK10", "Kalem", "8690000000010");
            string yol = SayimDosyasi();
            File.WriteAllText(yol, "8690000000010;STK10;Kalem;2.5" + Environment.NewLine);
            // The file is reopened for appending, so the old line stays and new counts follow it.
            var sw = File.AppendText(yol);   // FrmSayimSec.btnEski_Click gibi
            FrmSayim acilan = null;
            // Opening an existing count loads its old lines into the item list without any
            // message.
            Assert.Empty(MesajKutusu.Yakala(() => acilan = new FrmSayim(sw, "mevcutsayim", yol)));
            using (var frm = acilan)
            {
                frm.Show();
                Assert.Equal(new[] { 2.5 }, Alan<BindingList<Kalem>>(frm, "KalemListesi").Select(k => k.Miktar));

                Assert.Empty(Say(frm, "8690000000010", "4"));

                // The new count of 4 is appended after the old 2.5 line rather than merged with it
                // or rewritten.
                Assert.Equal(new[] { "8690000000010;STK10;Kalem;2.5", "8690000000010;STK10;Kalem;4" }, File.ReadAllLines(yol));
            }
            sw.Close();
        }

        [Fact]
        public void SayimBosBarkoduVeBosMiktariReddeder()
        {
            TestOrtam.Stok(10, "STK10", "Kalem", "8690000000010");
            string yol = SayimDosyasi();
            var sw = new StreamWriter(File.Create(yol), new UTF8Encoding(false));
            using (var frm = new FrmSayim(sw, "yenisayim", yol))
            {
                // Validation order: an empty barcode is reported first, then an empty quantity,
                // then an unknown barcode. None of these writes a line, so the file stays empty.
                Assert.Equal(new[] { "Barkod boş bırakılamaz!" }, Say(frm, "", "1"));
                Assert.Equal(new[] { "Miktar boş bırakılamaz!" }, Say(frm, "8690000000010", ""));
                Assert.Equal(new[] { "Bu barkoda ait stok yok." }, Say(frm, "000", "1"));
                Assert.Equal("", Alan<TextBox>(frm, "txtBarkod").Text);   // sonraki okutma bilinmeyen barkoda eklenmez
            }
            sw.Close();
            Assert.Empty(File.ReadAllLines(yol));
        }

        // ---------------------------------------------------------------- FrmParametre, FrmYaziciAyarlar

        [Fact]
        public void ParametreDegisinceDepoTransferiAyniStokuAyniSatiraEklerVeYenidenBaslayincaKalir()
        {
            TestOrtam.Stok(10, "STK10", "Kalem", "8690000000010");
            using (var frm = new FrmParametre())
            {
                // The "same item on a new row" parameter starts checked. It is unchecked here and
                // saved.
                Assert.True(Alan<CheckBox>(frm, "chkAyniKalemdeYeniSatir").Checked);
                Alan<CheckBox>(frm, "chkAyniKalemdeYeniSatir").Checked = false;
                Assert.Empty(MesajKutusu.Yakala(() => Cagir(frm, "menuKaydet_Click", null, EventArgs.Empty)));
            }

            // Reloading the parameters stands in for a restart, so the depot transfer form reads
            // the saved value.
            Program.Parameters = Parameter.Yukle();   // programın yeniden açılması

            using (var frm = new FrmDepoTransferi())
            {
                frm.Show();
                Alan<TabControl>(frm, "tabTransferFisi").SelectedIndex = 1;   // okutma "Kalemler" sekmesinde yapılır
                var mesajlar = MesajKutusu.Yakala(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        Yaz(frm, "txtBarkod", "8690000000010");
                        // `EkleButon` is public and scans the barcode in the box. With the setting
                        // off, two scans of the same stock give one row with quantity 2 instead of
                        // two rows with quantity 1.
                        frm.EkleButon();
                    }
                });
                Assert.Empty(mesajlar);
                Assert.Equal(new[] { 2.0 }, Alan<BindingList<Kalem>>(frm, "KalemListesi").Select(k => k.Miktar));
            }
        }

        [Fact]
        public void YaziciAyariKaydedilirVeYenidenBaslayincaGosterilir()
        {
            using (var frm = new FrmYaziciAyarlar())
            {
                // The printer box starts empty on a fresh database. The typed name must come back
                // only through the save and the reload.
                Assert.Equal("", Alan<TextBox>(frm, "txtYazici").Text);
                Yaz(frm, "txtYazici", "Zebra ZD220");
                Assert.Empty(MesajKutusu.Yakala(() => Cagir(frm, "menuKaydet_Click", null, EventArgs.Empty)));
            }

            Program.Parameters = Parameter.Yukle();

            using (var frm = new FrmYaziciAyarlar())
                Assert.Equal("Zebra ZD220", Alan<TextBox>(frm, "txtYazici").Text);
        }
    }
}
