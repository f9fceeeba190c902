/*
 * Tests the sales receipt, the edit lists and the label printing screens, each opened through its
 * `FrmMain` menu handler and driven by its own private handlers. Each screen opened modally is
 * handed by `MesajKutusu.Yakala` to a callback. `Sorusuz` wraps that callback so the screen closes
 * without its unsaved-changes question. Nested `Yakala` calls with callbacks work dialogs such as
 * stock search, price choice and serial entry. `Evet` answers Yes to questions such as the
 * send-now prompt. Local data comes from a fresh terminal database. Server rows are tied to the
 * test user code and to ids 8501–8504, and they are cleaned before the tests that check them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;
using Xunit;

namespace EvviVia.Tests
{
    /// <summary>
    /// Satış Fişi, Düzenle ve Etiket Yazdır: ekran ana menüdeki olayıyla açılır, kendi olay yordamlarıyla sürülür.
    /// Sunucudaki test verisi: stok ve barkod id 8501-8504, kullanıcı kodu "F8SF".
    /// </summary>
    public class SatisFisiDuzenleEtiketTestleri
    {
        /// <summary>
        /// The exact question raised after saving a sales receipt. Tests compare whole message
        /// lists against it.
        /// </summary>
        private const string GonderSorusu = "Bu satış fişini hemen göndermek ister misiniz?";
        /// <summary>
        /// Removes this user's server receipts, deleting item lines through the join first and then
        /// the receipt headers.
        /// </summary>
        private const string SunucuFisleriniSil = "DELETE k FROM terminal_satisfiskalem k JOIN terminal_satisfisi f ON f.id = k.satisfisid WHERE f.RumuzKodu = 'F8SF'; DELETE FROM terminal_satisfisi WHERE RumuzKodu = 'F8SF';";
        private readonly DokumanDAL dokumanDAL = new DokumanDAL();
        private readonly Cari oncekiCari = new Cari { Id = 8501, HesapKodu = "120.F8", Unvan = "Önceki Firma" };

        public SatisFisiDuzenleEtiketTestleri()
        {
            TestOrtam.YeniTerminalDb();
            // Every server receipt and label row this class creates carries this code, which is
            // how cleanup and assertions find them.
            Program.Kullanici.Kodu = "F8SF";
            TestOrtam.Stok(8501, "F8STK1", "Kalem", "F8000001");
            TestOrtam.Stok(8502, "F8STK2", "Silgi", "F8000002", satisKdv: 10);
            TestOrtam.Stok(8503, "F8STK3", "Telefon", "F8000003");
            // Stock 8503 gets serial tracking, so scanning it opens the serial entry dialog. A
            // second depot and a USD rate of 30 are defined for the depot and currency cases.
            TestOrtam.Sql(@"UPDATE stoklar SET serinotakibi = 1 WHERE Id = 8503;
                            INSERT INTO subeler VALUES (1, 'MERKEZ');
                            INSERT INTO depolar VALUES (1, 'MERKEZ', 'MERKEZ'), (2, 'DEPO2', 'MERKEZ');
                            INSERT INTO doviz VALUES ('TL', 1), ('USD', 30);
                            INSERT INTO fiyatlar VALUES ('Perakende', 8501, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 10, 1, 'H'),
                                                        ('Dolar', 8501, 'P2', 'USD', 'S', '2026-01-01', 'ADET', 0, 2, 2, 'H'),
                                                        ('Perakende', 8502, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 5, 3, 'H'),
                                                        ('Perakende', 8503, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 100, 4, 'H');");
        }

        /// <summary>FrmMain'in olayını çağırır; açılan ekranda islem'i yapar (her mesaj kutusu açabilen çağrı kendi Yakala'sında).</summary>
        private static List<string> AnaMenudenAc(string olay, Action<Form> islem)
        {
            // The main menu handler opens the screen modally. `Yakala` hands that screen to the
            // wrapped action, and the messages raised outside that action are returned.
            using (var ana = new FrmMain())
                return MesajKutusu.Yakala(() => TestOrtam.Cagir(ana, olay), Sorusuz(islem));
        }

        /// <summary>islem'den sonra ekran "kaydedilmedi" diye sormadan kapanır (soru Yakala'nın içinde kalıp testi kilitlemesin).</summary>
        private static Action<Form> Sorusuz(Action<Form> islem)
        {
            return f =>
            {
                islem(f);
                // `closeOverride` is a private field declared on `BaseForm`, so it is read from
                // `typeof(BaseForm)`. `GetField` on the derived type does not return a private
                // field of the base.
                typeof(BaseForm).GetField("closeOverride", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, true);
            };
        }

        private static void Tus(Form f, string ad, EventArgs e)
        {
            // Event handlers take (sender, args), so the form itself is passed as the sender.
            f.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, e });
        }

        /// <summary>Evet/Hayır sorularına "Evet" der; soruların metnini döndürür.</summary>
        private static List<string> Evet(Action islem)
        {
            // Unlike `Yakala`, this answers Yes. It also takes every open message box regardless
            // of when it opened.
            var sorular = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    sorular.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = DialogResult.Yes;
                    f.Close();
                }
            };
            timer.Start();
            try { islem(); }
            finally { timer.Stop(); timer.Dispose(); }
            return sorular;
        }

        private static List<string> Okut(Form f, string barkod)
        {
            TestOrtam.Alan<TextBox>(f, "txtBarkod").Text = barkod;
            return MesajKutusu.Yakala(() => Tus(f, "txtBarkod_KeyPress", new KeyPressEventArgs('\r')));
        }

        private static List<string> Ekle(Form f, string miktar = "1")
        {
            TestOrtam.Alan<TextBox>(f, "txtMiktar").Text = miktar;
            return MesajKutusu.Yakala(() => TestOrtam.Cagir(f, "BtnEkle_Click"));
        }

        private static void KalemlerSekmesi(Form f)
        {
            TestOrtam.Alan<TabControl>(f, "tabFlexi").SelectedIndex = 1;
            Application.DoEvents();
        }

        private static DokumanRow Satir(int stokId, double fiyat)
        {
            // A one-unit row at 20% VAT whose totals all equal the price. The stock code is
            // derived from the id, for example 8501 − 8500 = 1, giving "F8STK1".
            return new DokumanRow { StokId = stokId, StokKodu = "F8STK" + (stokId - 8500), Birim = "ADET", Carpan = 1, Miktar = 1, Fiyat = fiyat, Tutar = fiyat, AraTop = fiyat, GenelToplam = fiyat, KdvOrani = 20, DovizKodu = "TL", Kur = 1 };
        }

        private Dokuman SatisFisiKaydet(Cari cari, DokumanRow satir)
        {
            dokumanDAL.DokumaniKaydet(new Dokuman { Tip = "SATISFISI", Cari = cari, Tarih = DateTime.Today.ToShortDateString(), DepoKodu = "MERKEZ", SubeKodu = "MERKEZ", DovizKodu = "TL", Kur = 1, Kalemler = new List<DokumanRow> { satir } });
            // Returns the last unsent document, taking it to be the one just saved.
            return dokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.TUMU).Last();
        }

        [Fact]
        public void SatisFisiKalemleriyleKaydedilirVeHemenGonderilir()
        {
            TestOrtam.Sunucu(SunucuFisleriniSil);
            var mesajlar = new List<string>();
            string genelToplam = null;
            bool eskiToplamlarKapandi = false;

            AnaMenudenAc("btn_SatisFisi_Click", f =>
            {
                KalemlerSekmesi(f);
                // An empty barcode gives "Barkod boş bırakılamaz!".
                mesajlar.AddRange(Okut(f, ""));
                // In the stock search dialog, searching "F8STK2" and choosing the result loads
                // that stock into the form.
                mesajlar.AddRange(MesajKutusu.Yakala(() => TestOrtam.Cagir(f, "btn_StokBul_Click"), p =>
                {
                    TestOrtam.Alan<TextBox>(p, "txtAra").Text = "F8STK2";
                    Tus(p, "txtAra_KeyDown", new KeyEventArgs(Keys.Enter));
                    TestOrtam.Cagir(p, "menuSec_Click");
                }));
                // An empty quantity reaches `double.Parse`. The expected message is produced at
                // runtime, so it matches the current culture's wording.
                mesajlar.AddRange(Ekle(f, ""));
                TestOrtam.Alan<TextBox>(f, "txtIskonto").Text = "10";
                // The 10% discount applies to this row, which is added with quantity 2.
                mesajlar.AddRange(Ekle(f, "2"));
                TestOrtam.Alan<TextBox>(f, "txtBarkod").Text = "F8000003";
                mesajlar.AddRange(MesajKutusu.Yakala(() => Tus(f, "txtBarkod_KeyPress", new KeyPressEventArgs('\r')), p =>
                {
                    // Two serial numbers are entered for the serial-tracked stock. The row is then
                    // added with the quantity box still at "2", and the saved row reads back with
                    // quantity 2 and these two numbers.
                    foreach (var seriNo in new[] { "SN1", "SN2" })
                    {
                        TestOrtam.Alan<TextBox>(p, "txtSeriNo").Text = seriNo;
                        Tus(p, "txtSeriNo_KeyDown", new KeyEventArgs(Keys.Enter));
                    }
                    TestOrtam.Cagir(p, "menuTamam_Click");
                }));
                mesajlar.AddRange(MesajKutusu.Yakala(() => TestOrtam.Cagir(f, "BtnEkle_Click")));
                mesajlar.AddRange(Okut(f, "F8000001"));
                mesajlar.AddRange(MesajKutusu.Yakala(() => TestOrtam.Cagir(f, "btnFiyatSec_Click"), p =>
                {
                    TestOrtam.Alan<DataGrid>(p, "gridFiyat").CurrentRowIndex = 1; // 2 USD
                    TestOrtam.Cagir(p, "menuSec_Click");
                }));
                TestOrtam.Alan<ComboBox>(f, "cmbKalemDepo").SelectedItem = "DEPO2";
                mesajlar.AddRange(Ekle(f));
                TestOrtam.Alan<Panel>(f, "panel_DovizKur").Controls.OfType<TextBox>().Last().Text = "32"; // USD kuru
                mesajlar.AddRange(MesajKutusu.Yakala(() => TestOrtam.Cagir(f, "btn_DovizKaydet_Click")));
                // Opening the totals tab builds its labels. Switching away and back must rebuild
                // them and dispose the previous controls.
                TestOrtam.Alan<TabControl>(f, "tabFlexi").SelectedIndex = 3;
                Application.DoEvents();
                genelToplam = TestOrtam.Alan<Label>(f, "lbl_GenelToplamDoviz").Text;
                var eskiToplamlar = TestOrtam.Alan<Panel>(f, "panel_Toplam").Controls.Cast<Control>().ToList();
                TestOrtam.Alan<TabControl>(f, "tabFlexi").SelectedIndex = 1;
                TestOrtam.Alan<TabControl>(f, "tabFlexi").SelectedIndex = 3;
                eskiToplamlarKapandi = eskiToplamlar.All(c => c.IsDisposed);
                mesajlar.AddRange(Evet(() => TestOrtam.Cagir(f, "menuKaydet_Click")));
            });

            Assert.Equal(new[] { "Barkod boş bırakılamaz!", Assert.Throws<FormatException>(() => double.Parse("")).Message, "İşlem başarılı.", GonderSorusu }, mesajlar);
            // 2 x 5 TL %10 isk. %10 KDV = 9,9; 2 x 100 TL %20 KDV = 240; 2 USD x 32 %20 KDV = 76,8 (demo: en çok üç kalem)
            Assert.Equal(326.7.ToString("F2") + " TL", genelToplam);
            Assert.True(eskiToplamlarKapandi);
            Assert.Equal(32m, Convert.ToDecimal(TestOrtam.SqlDeger("SELECT kur FROM doviz WHERE dovizkodu = 'USD'")));
            // Depot, customer id and grand total are joined with "/". The empty middle part shows
            // that the receipt was saved without a customer.
            Assert.Equal("MERKEZ//" + 326.7, string.Join("/", TestOrtam.SqlDeger("SELECT DepoKodu FROM dokumanlar"), TestOrtam.SqlDeger("SELECT CariId FROM dokumanlar"), TestOrtam.SqlDeger("SELECT GenelToplam FROM dokumanlar")));
            var kalemler = dokumanDAL.KalemleriGetir(1);
            Assert.Equal(new[] { "F8STK2/2/MERKEZ/TL", "F8STK3/2/MERKEZ/TL", "F8STK1/1/DEPO2/USD" }, kalemler.Select(k => k.StokKodu + "/" + k.Miktar + "/" + k.DepoKodu + "/" + k.DovizKodu));
            Assert.Equal(new[] { "SN1", "SN2" }, kalemler[1].SeriNoListe);
            Assert.Empty(dokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.TUMU));
            // Server lines come back in id order with each line's own depot, so the USD item keeps
            // DEPO2.
            Assert.Equal("F8STK2/MERKEZ,F8STK3/MERKEZ,F8STK1/DEPO2", TestOrtam.SunucuDeger("SELECT GROUP_CONCAT(CONCAT(k.Kodu, '/', k.DepoKodu) ORDER BY k.id) FROM terminal_satisfiskalem k JOIN terminal_satisfisi f ON f.id = k.satisfisid WHERE f.RumuzKodu = 'F8SF'"));
        }

        [Fact]
        public void YeniSatisFisiOncekiBelgeninCarisiniTasimaz()
        {
            // A customer left over from an earlier document must not carry into a new receipt. The
            // saved `Cari` is null.
            Program.SecilenCari = oncekiCari;
            AnaMenudenAc("btn_SatisFisi_Click", f =>
            {
                KalemlerSekmesi(f);
                Okut(f, "F8000001");
                Ekle(f);
                MesajKutusu.Yakala(() => TestOrtam.Cagir(f, "menuKaydet_Click"));
            });

            Assert.Null(dokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.SADECESATISFISI).Single().Cari);
        }

        [Fact]
        public void TanimliOlmayanKdvOraniKaydiDurdurmaz()
        {
            // Stock 8504 uses 8%, a rate with no VAT slot. Saving still proceeds, and the only
            // message is the send question, which `Yakala` closes with OK.
            TestOrtam.Stok(8504, "F8STK4", "Kitap", "F8000004", satisKdv: 8);
            TestOrtam.Sql("INSERT INTO fiyatlar VALUES ('Perakende', 8504, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 50, 5, 'H');");
            var mesajlar = new List<string>();
            AnaMenudenAc("btn_SatisFisi_Click", f =>
            {
                KalemlerSekmesi(f);
                Okut(f, "F8000004");
                Ekle(f);
                Okut(f, "F8000001");
                Ekle(f);
                mesajlar = MesajKutusu.Yakala(() => TestOrtam.Cagir(f, "menuKaydet_Click"));
            });

            Assert.Equal(new[] { GonderSorusu }, mesajlar);
            Dokuman d = dokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.SADECESATISFISI).Single();
            // 50 × 1.08 = 54 and 10 × 1.2 = 12, giving 66. The 2 TL of 20% VAT on the second item
            // lands in `Kdv4Toplam`, while the 4 TL at 8% lands in no slot.
            Assert.Equal(66, d.GenelToplam, 2); // 50 + %8 ve 10 + %20
            Assert.Equal(2, d.Kdv4Toplam, 2);
        }

        [Fact]
        public void DuzenlenipHemenGonderilenFisDuzenlenenFistir()
        {
            TestOrtam.Sunucu(SunucuFisleriniSil);
            // Two unsent receipts exist, and only the first, which has customer 8501, is edited.
            Dokuman ilk = SatisFisiKaydet(oncekiCari, Satir(8501, 10));
            Dokuman ikinci = SatisFisiKaydet(null, Satir(8502, 5));
            var mesajlar = new List<string>();

            // The receipt is opened directly with `ShowDialog`. The callback saves it and answers
            // Yes to the send question.
            mesajlar.AddRange(MesajKutusu.Yakala(() => new FrmSatisFisi(ilk).ShowDialog(), Sorusuz(f => mesajlar.AddRange(Evet(() => TestOrtam.Cagir(f, "menuKaydet_Click"))))));

            Assert.Equal(new[] { GonderSorusu }, mesajlar);
            // Only the second receipt is still unsent, and the server holds customer 8501 with
            // F8STK1. This shows the send used the edited receipt and not the other one.
            Assert.Equal(new[] { ikinci.Id }, dokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.SADECESATISFISI).Select(d => d.Id));
            Assert.Equal("8501/F8STK1", TestOrtam.SunucuDeger("SELECT CONCAT(f.cariid, '/', k.Kodu) FROM terminal_satisfiskalem k JOIN terminal_satisfisi f ON f.id = k.satisfisid WHERE f.RumuzKodu = 'F8SF'"));
        }

        /// <summary>Türün DAL'ıyla tek kalemli bir belge kaydeder (fatura FrmFlexi'nin, satış fişi FrmSatisFisi'nin kaydettiği gibi).</summary>
        private void BelgeKaydet(string tip, int stokId)
        {
            // "Dokuman" and "SatisFisi" save 10 TL rows through `DokumanDAL`, and "Eksik" files a
            // shortage. Any other value saves a transfer from MERKEZ to DEPO2.
            string tarih = DateTime.Today.ToShortDateString();
            var kalemler = new List<Kalem> { new Kalem { StokId = stokId, StokKodu = "F8STK" + (stokId - 8500), Birim = "ADET", Carpan = 1, Miktar = 1 } };
            if (tip == "Dokuman")
                dokumanDAL.DokumaniKaydet(new Dokuman { Tip = "SF", Cari = oncekiCari, Tarih = tarih, DepoKodu = "MERKEZ", SubeKodu = "MERKEZ", DovizKodu = "TL", Kur = 1, Kalemler = new List<DokumanRow> { Satir(stokId, 10) } });
            else if (tip == "SatisFisi")
                SatisFisiKaydet(null, Satir(stokId, 10));
            else if (tip == "Eksik")
                new EksikDAL().EksikBildir(new Eksik { DepoKodu = "MERKEZ", SubeKodu = "MERKEZ", Tarih = tarih, Kalemler = kalemler });
            else
                new DepoFisiDAL().DepoTransferFisiKaydet(new DepoTransferFisi { FisNo = "F8" + stokId, CikanDepoKodu = "MERKEZ", GirenDepoKodu = "DEPO2", Sube = "MERKEZ", TeslimAlan = "", AmbarCikisNo = "", Tarih = tarih, Kalemler = kalemler });
        }

        /// <summary>
        /// The same flow is run for four edit screens. Each case gives the menu handler, the
        /// document kind, the local header and item tables, and the item grid of the screen that
        /// opens.
        /// </summary>
        [Theory]
        [InlineData("menuFaturaDuzenle_Click", "Dokuman", "dokumanlar", "dokumankalemleri", "gridFlexi")]
        [InlineData("menuEksikDuzenle_Click", "Eksik", "eksikler", "eksikkalemleri", "gridEksik")]
        [InlineData("menuDepoFisiDuzenle_Click", "DepoFisi", "depofisleri", "depofiskalemleri", "gridTransfer")]
        [InlineData("menuSatisFisiDuzenle_Click", "SatisFisi", "dokumanlar", "dokumankalemleri", "gridFlexi")]
        public void DuzenleGonderilmemisBelgeyiListelerAcarDegistirirVeSiler(string olay, string tip, string tablo, string kalemTablosu, string kalemGrid)
        {
            var listelenen = new List<int>();
            // With nothing unsent, the list opens empty without any message, so the first count
            // recorded is 0.
            Assert.Empty(AnaMenudenAc(olay, f => listelenen.Add(((FrmDuzenle)f).BindingSource.Count))); // gönderilmemiş belge yokken boş liste açılır
            BelgeKaydet(tip, 8501);
            BelgeKaydet(tip, 8502);
            var acilis = new List<string>();
            var kayit = new List<string>();
            var sorular = new List<string>();

            var mesajlar = AnaMenudenAc(olay, f =>
            {
                var liste = ((FrmDuzenle)f).BindingSource;
                listelenen.Add(liste.Count);
                // Row 1 of the list is opened for editing. Row 0 is deleted later, and the final
                // tables show that these are the documents with ids 2 and 1.
                TestOrtam.Alan<DataGrid>(f, "gridDuzenle").CurrentRowIndex = 1;
                acilis.AddRange(MesajKutusu.Yakala(() => TestOrtam.Cagir(f, "menuDuzenle_Click"), belge =>
                {
                    DataGrid grid = TestOrtam.Alan<DataGrid>(belge, kalemGrid);
                    // Walks up from the item grid and selects each tab page it sits on, so the
                    // grid is visible before a row is chosen.
                    for (Control c = grid; c != null; c = c.Parent)
                        if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c; // kalemler kendi sekmesinde düzenlenir
                    Application.DoEvents();
                    grid.CurrentRowIndex = 0;
                    TestOrtam.Cagir(belge, "BtnGuncelle_Click");
                    TestOrtam.Alan<TextBox>(belge, "txtMiktar").Text = "5";
                    // The row's quantity is changed to 5 with the same two-step update used on the
                    // invoice form.
                    TestOrtam.Cagir(belge, "BtnGuncelle_Click");
                    kayit.AddRange(MesajKutusu.Yakala(() => TestOrtam.Cagir(belge, "menuKaydet_Click")));
                }));
                TestOrtam.Alan<DataGrid>(f, "gridDuzenle").CurrentRowIndex = 0;
                sorular.AddRange(Evet(() => TestOrtam.Cagir(f, "menuSil_Click")));
                listelenen.Add(liste.Count);
            });

            Assert.Empty(mesajlar);
            Assert.Empty(acilis);
            // Only the sales receipt asks to send, and `Yakala` closes that question with OK. The
            // receipt is afterwards still found in the local tables.
            Assert.Equal(tip == "SatisFisi" ? new[] { GonderSorusu } : new string[0], kayit);
            Assert.Equal(new[] { "Seçtiğiniz döküman silinecek. Devam etmek istiyor musunuz?" }, sorular);
            // Counts: 0 before any document, 2 after both are saved, and 1 after row 0 is deleted.
            Assert.Equal(new[] { 0, 2, 1 }, listelenen);
            // Only document 2 is left, and its single item has quantity 5.
            Assert.Equal("2", TestOrtam.SqlDeger($"SELECT group_concat(Id) FROM {tablo}"));
            Assert.Equal("2:5", TestOrtam.SqlDeger($"SELECT group_concat(DokumanId || ':' || CAST(Miktar AS INT)) FROM {kalemTablosu}"));
            if (kalemTablosu == "dokumankalemleri")
                Assert.Equal(10.0, Convert.ToDouble(TestOrtam.SqlDeger("SELECT KdvToplam FROM dokumankalemleri"))); // 5 x 10 TL, kalemin %20 KDV'si düzenlemede kalır
        }

        [Fact]
        public void EtiketlerSunucuyaKullanicininKoduylaKuyruklanir()
        {
            // The server stock rows with ids 8501–8504 are recreated for labels. Stock 8503 gets
            // no barcode row, so it can only be added through the search dialog by "Şişe".
            TestOrtam.Sunucu(DAL.Latin1(@"DELETE FROM terminaletiketyazdirma WHERE kullanici = 'F8SF';
                               DELETE FROM stokbarkodlari WHERE id BETWEEN 8501 AND 8504;
                               DELETE FROM stok WHERE id BETWEEN 8501 AND 8504;
                               INSERT INTO stok (id, Kodu, Cinsi) VALUES (8501, 'F8ETK1', 'Etiket 1'), (8502, 'F8ETK2', 'Etiket 2'), (8503, 'F8ETK3', 'Etiket Şişe'), (8504, 'F8ETK4', 'Kaşık 4');
                               INSERT INTO stokbarkodlari (id, StokId, BarkodKodu) VALUES (8501, 8501, 'F8E0001'), (8502, 8502, 'F8E0002'), (8504, 8504, 'F8E0004');"));
            var mesajlar = new List<string>();

            AnaMenudenAc("btnEtiketYazdir_Click", f =>
            {
                // The empty entry is the only one that produces a message. The list then holds
                // 8501, 8504 and 8502, and the search adds 8503.
                foreach (string barkod in new[] { "F8E0001", "", "F8E0004", "F8E0002" })
                {
                    TestOrtam.Alan<TextBox>(f, "txtBarkod").Text = barkod;
                    mesajlar.AddRange(MesajKutusu.Yakala(() => Tus(f, "txtBarkod_KeyDown", new KeyEventArgs(Keys.Enter))));
                }
                mesajlar.AddRange(MesajKutusu.Yakala(() => TestOrtam.Cagir(f, "btnStokBul_Click"), p =>
                {
                    TestOrtam.Alan<TextBox>(p, "txtAra").Text = "Şişe";
                    Tus(p, "txtAra_KeyDown", new KeyEventArgs(Keys.Enter));
                    TestOrtam.Cagir(p, "menuSec_Click");
                }));
                // Row 1 is the second entry, stock 8504. After the question is answered Yes it is
                // deleted, leaving 8501, 8502 and 8503 to be queued in that order.
                TestOrtam.Alan<DataGrid>(f, "gridListe").CurrentRowIndex = 1;
                mesajlar.AddRange(Evet(() => TestOrtam.Cagir(f, "btnSil_Click")));
                mesajlar.AddRange(MesajKutusu.Yakala(() => TestOrtam.Cagir(f, "menuYazdir_Click")));
            });

            Assert.Equal(new[] { "Belirtilen barkoda ait bir stok bulunamadı.", "Seçili stok Sıra : 2 ( Kaşık 4 ) silinecektir. Devam etmek istiyor musunuz?", "Başarıyla gönderildi." }, mesajlar);
            // Queue rows are filtered by this user's code and ordered by id, so the order in which
            // they were queued shows as well.
            Assert.Equal("8501,8502,8503", TestOrtam.SunucuDeger("SELECT GROUP_CONCAT(stokid ORDER BY id) FROM terminaletiketyazdirma WHERE kullanici = 'F8SF'"));
        }
    }
}
