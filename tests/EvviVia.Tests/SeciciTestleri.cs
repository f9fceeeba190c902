/*
 * Drives the selection and entry forms through reflection: each test opens a form with ShowDialog
 * inside MesajKutusu.Yakala, whose callback gets the open window, sets private text boxes, edits
 * grid cells through Yaz and invokes private handlers by name. The one-argument Yakala returns the
 * message texts raised during the call, and the assertions compare them word for word. Results are
 * then read from the form's properties, from Program.SecilenCari, or from the local and server
 * tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;
using Xunit;

namespace EvviVia.Tests
{
    public class SeciciTestleri
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts on its own fresh terminal
        /// database.
        /// </summary>
        public SeciciTestleri()
        {
            TestOrtam.YeniTerminalDb();
        }

        /// <summary>
        /// Reads a private instance field, such as a designer control, by name. An unknown name
        /// makes GetField return null, and GetValue then throws.
        /// </summary>
        private static object Alan(Form f, string ad)
        {
            return f.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static void Cagir(Form f, string ad)
        {
            f.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
        }

        [Fact]
        public void AcilanYeniStokSunucudaAcilirVeYerelIdYenilenir()
        {
            TestOrtam.Sql(@"INSERT INTO barkodtipleri VALUES (1, 'EAN13');
                            INSERT INTO birimler VALUES (1, 'ADET', 1);
                            INSERT INTO muhasebegruplari VALUES (7, 'Ticari Mal', 20, 'TM', '153', '600', '153', '610');");
            // The trailing digits of the tick count change on every run, so the barcode does not
            // match server rows written by earlier runs.
            string barkod = "869" + DateTime.Now.Ticks.ToString().Substring(8);
            List<string> mesajlar = null;

            // The first save, with Kodu and Cinsi empty, must be refused. The second succeeds
            // after the test sets only those two fields, so barcode, barcode type, unit and group
            // must already be filled without the test touching them.
            MesajKutusu.Yakala(() => new FrmStokAc(barkod).ShowDialog(), pencere =>
            {
                mesajlar = MesajKutusu.Yakala(() => Cagir(pencere, "menuKaydet_Click"));
                ((TextBox)Alan(pencere, "txtKodu")).Text = "Y-" + barkod;
                ((TextBox)Alan(pencere, "txtCinsi")).Text = "Yeni Kalem";
                mesajlar.AddRange(MesajKutusu.Yakala(() => Cagir(pencere, "menuKaydet_Click")));
            });

            Assert.Equal(new[] { "Kodu, cinsi, barkod, barkod tipi, birim ve muhasebe grubu boş bırakılamaz!", "Stok kaydedildi." }, mesajlar);
            // A stock saved on the terminal has a negative temporary Id and YeniMi = 1 until
            // export.
            int geciciId = Convert.ToInt32(TestOrtam.SqlDeger($"SELECT Id FROM stoklar WHERE BarkodKodu = '{barkod}' AND YeniMi = 1"));
            Assert.True(geciciId < 0);

            new ExportDAL().YeniStoklariJBIdaAc();

            // After export, the server's id is found through the server barcode table. The group
            // must be the seeded 7, and the local row must now carry that id with YeniMi = 0.
            int sunucuId = Convert.ToInt32(TestOrtam.SunucuDeger($"SELECT StokId FROM stokbarkodlari WHERE BarkodKodu = '{barkod}'"));
            Assert.Equal("Y-" + barkod, TestOrtam.SunucuDeger($"SELECT Kodu FROM stok WHERE id = {sunucuId}"));
            Assert.Equal(7, Convert.ToInt32(TestOrtam.SunucuDeger($"SELECT GrupId FROM stokmuhgrup WHERE StokId = {sunucuId}")));
            Assert.Equal(sunucuId, Convert.ToInt32(TestOrtam.SqlDeger($"SELECT Id FROM stoklar WHERE BarkodKodu = '{barkod}' AND YeniMi = 0")));
        }

        [Fact]
        public void FiyatSatirinBirimineVeKdvDurumunaCevrilir()
        {
            TestOrtam.Stok(10, "STK10", "Kalem", "8690000000010");
            TestOrtam.Sql(@"INSERT INTO birimler VALUES (1, 'ADET', 1);
                            INSERT INTO birimler VALUES (2, 'KOLI', 12);
                            INSERT INTO fiyatlar VALUES ('Koli', 10, 'K1', 'USD', 'S', '2026-01-01', 'KOLI', 30, 144, 1, 'D');
                            INSERT INTO fiyatlar VALUES ('Perakende', 10, 'P1', 'TL', 'S', '2026-01-01', 'ADET', 0, 15, 2, 'H');");
            FrmFiyatSec f = new FrmFiyatSec(10, "ADET", "S", false, 20);

            MesajKutusu.Yakala(() => f.ShowDialog(), pencere => Cagir(pencere, "menuSec_Click"));

            // For the carton row, 144 per KOLI divided by multiplier 12 gives 12 per ADET, and
            // taking the 20 percent KDV out of a price flagged 'D' gives 12 / 1.2 = 10. The
            // Perakende row is already in ADET and flagged 'H', so 15 stays 15. Seç on the first
            // row carries its Vade 30 and USD along.
            Assert.Equal(new[] { 10.0, 15.0 }, ((BindingList<Fiyat>)Alan(f, "FiyatListesi")).Select(m => m.Tutar));
            Assert.Equal(10, f.Fiyat.Tutar);
            Assert.Equal(30, f.Fiyat.Vade);
            Assert.Equal("USD", f.Fiyat.DovizKodu);
        }

        [Fact]
        public void VazgecSonucuBosBirakir()
        {
            var liste = new List<string> { "SN1" };
            var seriNo = new FrmSeriNo(liste);
            var cari = new Cari { Id = 1, Unvan = "Önceki" };
            // A previous selection is set so the test can check that cancelling after a successful
            // search keeps the very same object.
            Program.SecilenCari = cari;
            TestOrtam.Sql("INSERT INTO cariler (Id, HesapKodu, Unvan, Muafiyet, Iskonto, StokFiyatKodu, EFaturaKullanicisi) VALUES (2, '120.02', 'Yeni Cari', 0, 0, '', 0)");
            var firmaSec = new FrmFirmaSec();

            MesajKutusu.Yakala(() => seriNo.ShowDialog(), pencere =>
            {
                ((TextBox)Alan(pencere, "txtSeriNo")).Text = "SN2";
                pencere.GetType().GetMethod("txtSeriNo_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pencere, new object[] { pencere, new KeyEventArgs(Keys.Enter) });
                Cagir(pencere, "menuVazgec_Click");
            });
            MesajKutusu.Yakala(() => firmaSec.ShowDialog(), pencere =>
            {
                ((TextBox)Alan(pencere, "txtAra")).Text = "Yeni";
                pencere.GetType().GetMethod("txtAra_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pencere, new object[] { pencere, new KeyEventArgs(Keys.Enter) });
                Cagir(pencere, "menuVazgec_Click");
            });

            // Cancel leaves SeriNoList null. The caller's list keeps only SN1, even though SN2 was
            // entered before Vazgeç.
            Assert.Null(seriNo.SeriNoList);
            Assert.Equal(new[] { "SN1" }, liste);
            Assert.Same(cari, Program.SecilenCari);
        }

        // Listenin kendi düzenlemesi: gösterdiği satırın (yeni satır dahil) hücresine girip kutusuna yazar ve bırakır
        private static void Yaz(Form f, string grid, int satir, string metin)
        {
            var dg = (DataGrid)Alan(f, grid);
            // The row count comes from DataGrid's private rows array. An index at or past its
            // length returns without writing anything.
            if (satir >= ((Array)typeof(DataGrid).GetField("rows", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dg)).Length)
                return;
            var sutun = (DataGridTextBoxColumn)dg.TableStyles[0].GridColumnStyles[2];
            // The cell is made current before BeginEdit. EndEdit with abort set to false then
            // commits the text to the bound item, as leaving the cell would.
            dg.CurrentCell = new DataGridCell(satir, 2);
            dg.BeginEdit(sutun, satir);
            sutun.TextBox.Text = metin;
            dg.EndEdit(sutun, satir, false);
        }

        private static void Enter(Form f, string olay)
        {
            f.GetType().GetMethod(olay, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, new KeyEventArgs(Keys.Enter) });
        }

        [Fact]
        public void BosListedeSecHicbirSeySecmez()
        {
            var stokBul = new FrmStokBul(true);
            var firmaSec = new FrmFirmaSec();
            var fiyatSec = new FrmFiyatSec(10, "ADET", "S", false, 20);

            // The search matches nothing, so writing into row 0 and pressing Seç must still leave
            // no selection. No price rows exist here, so the price picker has nothing to select
            // either.
            foreach (Form secici in new Form[] { stokBul, firmaSec })
                MesajKutusu.Yakala(() => secici.ShowDialog(), pencere =>
                {
                    ((TextBox)Alan(pencere, "txtAra")).Text = "Olmayan";
                    Enter(pencere, "txtAra_KeyDown");
                    Yaz(pencere, pencere is FrmStokBul ? "gridStok" : "gridCari", 0, "MARMARA");
                    Cagir(pencere, "menuSec_Click");
                });
            MesajKutusu.Yakala(() => fiyatSec.ShowDialog(), pencere => Cagir(pencere, "menuSec_Click"));

            Assert.Null(stokBul.SecilenStok);
            Assert.Null(Program.SecilenCari);
            Assert.Null(fiyatSec.Fiyat);
        }

        [Fact]
        public void SonucListesineYazilanSatirDegistirmezSecListedekiniSecer()
        {
            // One cari matches, so row 0 holds it, and row 1, if present, is the grid's new-row
            // line. Typing in either must not change what Seç returns.
            TestOrtam.Sql("INSERT INTO cariler (Id, HesapKodu, Unvan, Muafiyet, Iskonto, StokFiyatKodu, EFaturaKullanicisi) VALUES (2, '120.02', 'Marmara', 0, 0, '', 0)");
            var firmaSec = new FrmFirmaSec();

            MesajKutusu.Yakala(() => firmaSec.ShowDialog(), pencere =>
            {
                ((TextBox)Alan(pencere, "txtAra")).Text = "Marmara";
                Enter(pencere, "txtAra_KeyDown");
                Yaz(pencere, "gridCari", 0, "XYZ");
                Yaz(pencere, "gridCari", 1, "Yeni");
                Cagir(pencere, "menuSec_Click");
            });

            Assert.Equal(2, Program.SecilenCari.Id);
            Assert.Equal("Marmara", Program.SecilenCari.Unvan);
        }

        [Fact]
        public void BelgeSatirlarinaYazilanKaydedilmezKutudanEklenenlerKaydedilir()
        {
            TestOrtam.Stok(21, "STK21", "Kalem", "8690000000021");
            var dal = new EksikDAL();

            MesajKutusu.Yakala(() => new FrmEksik().ShowDialog(), pencere =>
            {
                // Two additions make rows 0 and 1 with quantities 2 and 3. Text typed over row 0
                // and into row 2 beyond them must not reach the saved document.
                foreach (string miktar in new[] { "2", "3" })
                {
                    ((TextBox)Alan(pencere, "txtBarkod")).Text = "8690000000021";
                    ((TextBox)Alan(pencere, "txtMiktar")).Text = miktar;
                    Cagir(pencere, "BtnEkle_Click");
                }
                Yaz(pencere, "gridEksik", 0, "XYZ");
                Yaz(pencere, "gridEksik", 2, "Yeni");
                Cagir(pencere, "menuKaydet_Click");
            });

            var kalemler = dal.KalemleriGetir(dal.TumGonderilmemisEksikleriGetir().Single().Id);
            Assert.Equal(new[] { "21 Kalem 2", "21 Kalem 3" }, kalemler.Select(k => k.StokId + " " + k.StokCinsi + " " + k.Miktar));
        }

        [Fact]
        public void EklenenSeriNodanSonraOkutmaSeriNoKutusunaGelir()
        {
            var seriNo = new FrmSeriNo();
            var odak = new List<bool>();

            MesajKutusu.Yakala(() => seriNo.ShowDialog(), pencere =>
            {
                var kutu = (TextBox)Alan(pencere, "txtSeriNo");
                foreach (string sn in new[] { "SN1", "SN2" })
                {
                    kutu.Text = sn;
                    Enter(pencere, "txtSeriNo_KeyDown");
                    // Processes pending window messages so that any focus change made by the
                    // handler has taken effect before Focused is read.
                    Application.DoEvents();
                    odak.Add(kutu.Focused);
                }
                Cagir(pencere, "menuTamam_Click");
            });

            Assert.Equal(new[] { true, true }, odak);
            Assert.Equal(new[] { "SN1", "SN2" }, seriNo.SeriNoList);
        }

        [Fact]
        public void SiraliListedeSilinecekSeriNoSeciliSatirdakidir()
        {
            List<string> mesajlar = null;

            // Once sorted, the grid shows SN1, SN2, SN3, so current row 2 is SN3 while index 2 of
            // the given list is SN2. The confirmation question must name SN3.
            MesajKutusu.Yakala(() => new FrmSeriNo(new List<string> { "SN3", "SN1", "SN2" }).ShowDialog(), pencere =>
            {
                ((BindingSource)Alan(pencere, "SeriNoBinding")).Sort = "SeriNo";   // başlığa tıklamak gibi: SN1, SN2, SN3
                ((DataGrid)Alan(pencere, "gridSeriNo")).CurrentRowIndex = 2;
                mesajlar = MesajKutusu.Yakala(() => Cagir(pencere, "btnSil_Click"));
                Cagir(pencere, "menuVazgec_Click");
            });

            Assert.Equal(new[] { "Seçili seri no ( SN3 ) silinecektir. Devam etmek istiyor musunuz?" }, mesajlar);
        }
    }
}
