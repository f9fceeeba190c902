/*
 * Drives three terminal screens (shortage list, warehouse transfer and offline price lookup) the
 * way a user would. Each form is opened modally through MesajKutusu.Yakala, its private controls
 * are filled and its private event handlers are invoked by reflection. Any message-box texts are
 * collected instead of shown. The constructor rebuilds the terminal database and seeds one branch,
 * two warehouses, two terminal users and two stock items before every test. Each test then checks
 * the captured messages, the form's line list, or what EksikDAL and DepoFisiDAL read back from the
 * database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;
using EvviVia.Setting;
using Xunit;

namespace EvviVia.Tests
{
    /// <summary>
    /// Eksik Bildirme, Depo Transferi ve Fiyat Gör (Offline) ekranları: form açılır, kontrolleri doldurulur, olay yordamları çağrılır.
    /// </summary>
    public class EkranTestleri
    {
        /// <summary>
        /// These are the barcodes the constructor gives to stocks 8001 ("Kalem") and 8002
        /// ("Defter"); the expected strings "E8STK1:…" and "E8STK2:…" refer to those two stocks.
        /// </summary>
        private const string Barkod1 = "8680000008001";
        private const string Barkod2 = "8680000008002";

        /// <summary>
        /// xUnit creates a new instance for every test, so this reset and seeding runs before each
        /// one and tests do not see each other's saved records.
        /// </summary>
        public EkranTestleri()
        {
            TestOrtam.YeniTerminalDb();
            // Saved records are expected to carry "MERKEZ" as warehouse and "T01" as receiver,
            // which match the second warehouse row and the rumuz of user 'test' seeded here.
            TestOrtam.Sql(@"INSERT INTO subeler VALUES (1, 'MERKEZ');
                            INSERT INTO depolar VALUES (1, 'E8DEPO', 'MERKEZ'), (2, 'MERKEZ', 'MERKEZ');
                            INSERT INTO kullanicilar (UserID, RumuzKodu, TerminalKullanicisi) VALUES ('e8depocu', 'E8R', 1), ('test', 'T01', 1);");
            TestOrtam.Stok(8001, "E8STK1", "Kalem", Barkod1);
            TestOrtam.Stok(8002, "E8STK2", "Defter", Barkod2);
        }

        /// <summary>Ekranı FrmMain/FrmDuzenle gibi ShowDialog ile açar, üzerinde işlemi yapar; açılan mesaj kutularının metnini döndürür.</summary>
        private static List<string> Ac(Func<Form> ekran, Action<Form> islem)
        {
            var mesajlar = new List<string>();
            // The inner Yakala runs islem on the opened form and appends its messages while the
            // dialog is still open. The outer AddRange runs after ShowDialog returns, so messages
            // from islem come first and any raised while opening or closing come after them.
            mesajlar.AddRange(MesajKutusu.Yakala(() => ekran().ShowDialog(), frm => mesajlar.AddRange(MesajKutusu.Yakala(() => islem(frm)))));
            return mesajlar;
        }

        private static T Alan<T>(Form form, string ad)
        {
            // Reads a private instance field by name. If no such field exists, GetField returns
            // null and the call fails with a NullReferenceException, not a cast error.
            return (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Cagir(Form form, string ad, params object[] args)
        {
            // Finds a public or private instance method. Any exception thrown by the handler
            // reaches the test wrapped in a TargetInvocationException from Invoke.
            form.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        private static void Tikla(Form form, string ad)
        {
            // Event handlers take (sender, EventArgs), so the form itself is passed as sender.
            Cagir(form, ad, form, EventArgs.Empty);
        }

        /// <summary>
        /// The quantity is set as text, so parsing and validation happen inside the form's add
        /// handler; an unparsable value shows up as a captured message.
        /// </summary>
        private static void Ekle(Form form, string barkod, string miktar)
        {
            Alan<TextBox>(form, "txtBarkod").Text = barkod;
            Alan<TextBox>(form, "txtMiktar").Text = miktar;
            Tikla(form, "BtnEkle_Click");
        }

        /// <summary>Izgarada satırı seçer, Güncelle ile miktarını değiştirir.</summary>
        private static void MiktarDegistir(Form form, string grid, int satir, string miktar)
        {
            // Güncelle is clicked twice: once with the row selected and once after the new
            // quantity is typed. The tests rely on the second click committing the value.
            Alan<DataGrid>(form, grid).CurrentRowIndex = satir;
            Tikla(form, "BtnGuncelle_Click");
            Alan<TextBox>(form, "txtMiktar").Text = miktar;
            Tikla(form, "BtnGuncelle_Click");
        }

        private static IEnumerable<string> Satirlar(IEnumerable<Kalem> kalemler)
        {
            // The invariant culture keeps the text stable whatever the thread culture is, for
            // example 3 gives "3" and 2.5 gives "2.5". Line order is kept, so the assertions also
            // check the order of the rows.
            return kalemler.Select(k => k.StokKodu + ":" + k.Miktar.ToString(CultureInfo.InvariantCulture));
        }

        [Fact]
        public void EksikListesiKaydedilirGeriOkunurVeDuzenlenir()
        {
            // A first save creates the record. Reopening the form with that record must then
            // update the same record rather than add a second one.
            var dal = new EksikDAL();
            List<string> mesajlar = Ac(() => new FrmEksik(), frm =>
            {
                Ekle(frm, Barkod1, "3");
                Ekle(frm, Barkod2, "2");
                Tikla(frm, "menuKaydet_Click");
            });

            Assert.Empty(mesajlar);
            Eksik eksik = dal.TumGonderilmemisEksikleriGetir().Single();
            Assert.Equal("MERKEZ", eksik.DepoKodu);
            Assert.Equal(new[] { "E8STK1:3", "E8STK2:2" }, Satirlar(dal.KalemleriGetir(eksik.Id)));

            mesajlar = Ac(() => new FrmEksik(eksik), frm =>
            {
                MiktarDegistir(frm, "gridEksik", 1, "5");
                Ekle(frm, Barkod1, "1");
                Tikla(frm, "menuKaydet_Click");
            });

            Assert.Empty(mesajlar);
            Eksik duzenlenen = dal.TumGonderilmemisEksikleriGetir().Single();
            // Id and warehouse are compared together; together with Single, this shows the edit
            // rewrote the existing unsent record.
            Assert.Equal(new[] { eksik.Id.ToString(), "MERKEZ" }, new[] { duzenlenen.Id.ToString(), duzenlenen.DepoKodu });
            // Adding Barkod1 again appended a separate line ("E8STK1:1") instead of raising row 0
            // from 3 to 4. Row 1 changed from 2 to 5.
            Assert.Equal(new[] { "E8STK1:3", "E8STK2:5", "E8STK1:1" }, Satirlar(dal.KalemleriGetir(eksik.Id)));
        }

        [Fact]
        public void DepoTransferFisiKaydedilirGeriOkunurVeDuzenlenir()
        {
            var dal = new DepoFisiDAL();
            List<string> mesajlar = Ac(() => new FrmDepoTransferi(), frm =>
            {
                // Only the source warehouse and the ambar slip number are chosen; the entering
                // warehouse and receiver are expected to come from the form's defaults.
                Alan<ComboBox>(frm, "cmbCikanDepo").SelectedItem = "E8DEPO";
                Alan<TextBox>(frm, "txtAmbarFisNo").Text = "E8AMB1";
                // As in every transfer test here, the second tab is selected before lines are
                // added or updated.
                Alan<TabControl>(frm, "tabTransferFisi").SelectedIndex = 1;
                Ekle(frm, Barkod1, "3");
                Ekle(frm, Barkod2, "2");
                Tikla(frm, "menuKaydet_Click");
            });

            Assert.Empty(mesajlar);
            DepoTransferFisi fis = dal.TumGonderilmemisDepoFisleriniGetir().Single();
            Assert.Equal(new[] { "MERKEZ", "E8DEPO", "T01", "E8AMB1" }, new[] { fis.GirenDepoKodu, fis.CikanDepoKodu, fis.TeslimAlan, fis.AmbarCikisNo });
            Assert.Equal(new[] { "E8STK1:3", "E8STK2:2" }, Satirlar(dal.KalemleriGetir(fis.Id)));

            mesajlar = Ac(() => new FrmDepoTransferi(fis), frm =>
            {
                // Changing only the receiver on reload must keep the other header fields, as the
                // assertion after saving shows.
                Alan<ComboBox>(frm, "cmbTeslimAlan").SelectedItem = "E8R";
                Alan<TabControl>(frm, "tabTransferFisi").SelectedIndex = 1;
                MiktarDegistir(frm, "gridTransfer", 0, "4");
                Tikla(frm, "menuKaydet_Click");
            });

            Assert.Empty(mesajlar);
            fis = dal.TumGonderilmemisDepoFisleriniGetir().Single();
            Assert.Equal(new[] { "MERKEZ", "E8DEPO", "E8R", "E8AMB1" }, new[] { fis.GirenDepoKodu, fis.CikanDepoKodu, fis.TeslimAlan, fis.AmbarCikisNo });
            Assert.Equal(new[] { "E8STK1:4", "E8STK2:2" }, Satirlar(dal.KalemleriGetir(fis.Id)));
        }

        [Theory]
        [InlineData("True", new[] { "E8STK1:2", "E8STK2:1", "E8STK1:3" })]
        [InlineData("False", new[] { "E8STK1:5", "E8STK2:1" })]
        public void DepoTransferindeTekrarlananStokParametreyeGoreEklenir(string yeniSatir, string[] beklenen)
        {
            // The parameter is saved and Program.Parameters is reloaded before the form opens, so
            // the form reads the new value.
            Parameter.Kaydet(new[] { new Parameter { Name = "Param_AyniKalemdeYeniSatir", Value = yeniSatir } });
            // With "True", the third add of Barkod1 becomes its own line (2, 1, 3). With "False",
            // it is summed into the first line: 2 + 3 = 5, leaving two lines.
            Program.Parameters = Parameter.Yukle();
            BindingList<Kalem> kalemler = null;

            Ac(() => new FrmDepoTransferi(), frm =>
            {
                Alan<TabControl>(frm, "tabTransferFisi").SelectedIndex = 1;
                Ekle(frm, Barkod1, "2");
                Ekle(frm, Barkod2, "1");
                Ekle(frm, Barkod1, "3");
                // The BindingList reference is taken before menuGeri_Click closes the form; it
                // stays readable afterwards for the assertion.
                kalemler = Alan<BindingList<Kalem>>(frm, "KalemListesi");
                Tikla(frm, "menuGeri_Click");
            });

            Assert.Equal(beklenen, Satirlar(kalemler));
        }

        [Theory]
        [InlineData(typeof(FrmEksik))]
        [InlineData(typeof(FrmDepoTransferi))]
        public void BosBarkodVeBosMiktarReddedilir(Type ekran)
        {
            BindingList<Kalem> kalemler = null;

            List<string> mesajlar = Ac(() => (Form)Activator.CreateInstance(ekran), frm =>
            {
                // The first call leaves the barcode empty and the second leaves the quantity
                // empty; neither may add a line.
                Ekle(frm, "", "1");
                Ekle(frm, Barkod1, "");
                kalemler = Alan<BindingList<Kalem>>(frm, "KalemListesi");
                Tikla(frm, "menuGeri_Click");
            });

            // The expected text is taken from the FormatException that double.Parse itself throws,
            // so the assertion matches whatever language the runtime's messages use.
            string miktarHatasi = Assert.Throws<FormatException>(() => double.Parse("")).Message;
            Assert.Equal(new[] { "Barkod boş bırakılamaz!", miktarHatasi }, mesajlar);
            Assert.Empty(kalemler);
        }

        [Theory]
        [InlineData(typeof(FrmEksik), "gridEksik")]
        [InlineData(typeof(FrmDepoTransferi), "gridTransfer")]
        public void GuncellenenMiktarSayiDegilseReddedilirVeDuzeltilebilir(Type ekran, string grid)
        {
            BindingList<Kalem> kalemler = null;
            var satirlar = new List<string>();

            List<string> mesajlar = Ac(() => (Form)Activator.CreateInstance(ekran), frm =>
            {
                // Only the transfer screen needs its second tab selected; the shortage screen is
                // used as opened.
                if (frm is FrmDepoTransferi)
                    Alan<TabControl>(frm, "tabTransferFisi").SelectedIndex = 1;
                Ekle(frm, Barkod1, "3");
                // "abc" cannot be parsed, so the form is expected to show the parse error once and
                // keep the quantity at 3, as the snapshot on the following lines records.
                MiktarDegistir(frm, grid, 0, "abc");
                kalemler = Alan<BindingList<Kalem>>(frm, "KalemListesi");
                satirlar.AddRange(Satirlar(kalemler));
                // After the rejected entry a single further click with "4" is enough to commit the
                // value, unlike MiktarDegistir's two clicks.
                Alan<TextBox>(frm, "txtMiktar").Text = "4";
                Tikla(frm, "BtnGuncelle_Click");
                Tikla(frm, "menuGeri_Click");
            });

            Assert.Equal(new[] { Assert.Throws<FormatException>(() => double.Parse("abc")).Message }, mesajlar);
            Assert.Equal(new[] { "E8STK1:3" }, satirlar);
            Assert.Equal(new[] { "E8STK1:4" }, Satirlar(kalemler));
        }

        /// <summary>
        /// C# does not allow out parameters inside a lambda, so the values are collected in locals
        /// and copied to the out parameters after the form closes.
        /// </summary>
        private static List<string> FiyatGor(string barkod, out DataTable gosterilen, out string cinsi, out bool stilUygulandi)
        {
            DataTable tablo = null;
            string metin = null;
            bool stilli = false;
            List<string> mesajlar = Ac(() => new FrmFiyatOffline(), frm =>
            {
                Alan<TextBox>(frm, "txtBarkod").Text = barkod;
                // Pressing Enter is simulated by calling the KeyDown handler with Keys.Return.
                Cagir(frm, "txtBarkod_KeyDown", frm, new KeyEventArgs(Keys.Return));
                DataGrid grid = Alan<DataGrid>(frm, "gridFiyat");
                // DefaultView.ToTable copies only the rows the view exposes, so any filter the
                // form sets on the view is reflected. The table is null when the grid was never
                // bound, as with an empty barcode.
                tablo = grid.DataSource == null ? null : ((DataTable)grid.DataSource).DefaultView.ToTable();
                metin = Alan<TextBox>(frm, "textBox1").Text;
                // The style check passes only when a DataGridTableStyle was registered under the
                // bound table's name.
                stilli = tablo != null && grid.TableStyles.Contains(tablo.TableName);
            });
            gosterilen = tablo;
            cinsi = metin;
            stilUygulandi = stilli;
            return mesajlar;
        }

        private static IEnumerable<string> Fiyatlar(DataTable tablo)
        {
            // Rows are rendered as "FiyatCinsi:Fiyat" in invariant culture, so 12.5 becomes "12.5"
            // and 10 becomes "10".
            return tablo.Rows.Cast<DataRow>().Select(r => r["FiyatCinsi"] + ":" + Convert.ToDouble(r["Fiyat"]).ToString(CultureInfo.InvariantCulture));
        }

        [Fact]
        public void FiyatGorBarkodunFiyatlariniGosterir()
        {
            // Only the first two rows are expected back for Barkod1; the row priced 99 must not
            // appear.
            TestOrtam.Sql(@"INSERT INTO fiyatlar VALUES ('Perakende', 8001, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 12.5, 8001, 'H');
                            INSERT INTO fiyatlar VALUES ('Toptan', 8001, 'T1', 'TL', 'S', '2026-01-01', 'ADET', 30, 10, 8002, 'H');
                            INSERT INTO fiyatlar VALUES ('Perakende', 8002, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 99, 8003, 'H');");

            List<string> mesajlar = FiyatGor(Barkod1, out DataTable gosterilen, out string cinsi, out bool stilUygulandi);

            Assert.Empty(mesajlar);
            Assert.True(stilUygulandi);
            Assert.Equal(new[] { "P1:12.5", "T1:10" }, Fiyatlar(gosterilen));
            // "Kalem" is the name the constructor gave stock 8001.
            Assert.Equal("Kalem", cinsi);
        }

        [Fact]
        public void AlisFiyatiGoremeyeneAlisFiyatlariGosterilmez()
        {
            TestOrtam.Sql(@"INSERT INTO fiyatlar VALUES ('Alış', 8001, 'A1', 'TL', 'A', '2026-01-01', 'ADET', 0, 7, 8001, 'H');
                            INSERT INTO fiyatlar VALUES ('Perakende', 8001, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 12.5, 8002, 'H');");

            // The first lookup runs with the current user, who is expected to see the purchase
            // ('A') row.
            FiyatGor(Barkod1, out DataTable gorebilen, out _, out _);
            // Program.Kullanici is static, so this change applies to the second lookup. The
            // purchase row A1 must then be left out while P1 stays.
            Program.Kullanici.AlisFiyatiGor = false;
            FiyatGor(Barkod1, out DataTable goremeyen, out _, out _);

            Assert.Equal(new[] { "A1:7", "P1:12.5" }, Fiyatlar(gorebilen));
            Assert.Equal(new[] { "P1:12.5" }, Fiyatlar(goremeyen));
        }

        [Fact]
        public void FiyatGorBosBarkoduReddeder()
        {
            // An empty barcode gives exactly one message, and the grid is never bound, so the
            // copied table is null.
            List<string> mesajlar = FiyatGor("", out DataTable gosterilen, out _, out _);

            Assert.Equal(new[] { "Barkod boş bırakılamaz!" }, mesajlar);
            Assert.Null(gosterilen);
        }
    }
}
