/*
 * Tests login and startup. The login form is driven through its private fields and handlers via
 * `TestOrtam`, and the connection settings file is edited temporarily. The cases cover rejected
 * passwords, users who are not terminal users, the license file check, and a blank user name in
 * the connection file. They also cover the full first-run path through `Program.Basla`, server
 * users without terminal settings, and which main-form tabs a user's permissions allow. Users are
 * inserted straight into the fresh terminal database. Message boxes are collected with
 * `MesajKutusu.Yakala`, and `Program.Kullanici` shows whether a login took effect.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvviVia.Tests
{
    public class GirisTestleri
    {
        public GirisTestleri()
        {
            TestOrtam.YeniTerminalDb();
            // Clearing the logged-in user makes the later `Assert.Null` prove that the rejected
            // login set nothing.
            Program.Kullanici = null;
        }

        /// <summary>
        /// Adds the user row and its `kullanicilar_ek` row together. The values are interpolated
        /// straight into the SQL, so they must not contain single quotes.
        /// </summary>
        private static void KullaniciEkle(string userId, string sifre, int terminalKullanicisi)
        {
            TestOrtam.Sql($@"INSERT INTO kullanicilar (UserID, RumuzKodu, Sifre, TerminalKullanicisi, YeniAlisFat) VALUES ('{userId}', 'R{userId}', '{sifre}', {terminalKullanicisi}, 1);
                             INSERT INTO kullanicilar_ek (kullaniciid, boscariid) VALUES ('{userId}', NULL);");
        }

        private static System.Collections.Generic.List<string> GirisYap(string userId, string sifre)
        {
            // The login form is disposed after each attempt. Only the messages it raised are
            // returned.
            using (var giris = new FrmGiris())
            {
                TestOrtam.Alan<ComboBox>(giris, "cmbKullanici").Text = userId;
                TestOrtam.Alan<TextBox>(giris, "txtSifre").Text = sifre;
                return MesajKutusu.Yakala(() => TestOrtam.Cagir(giris, "menuGiris_Click"));
            }
        }

        [Fact]
        public void YanlisSifreReddedilir()
        {
            KullaniciEkle("ali", "1234", 1);

            var mesajlar = GirisYap("ali", "9999");

            Assert.Contains("hatalı", mesajlar.Single());
            Assert.Null(Program.Kullanici);
        }

        [Fact]
        public void TerminalKullanicisiOlmayanReddedilir()
        {
            KullaniciEkle("veli", "1234", 0);

            var mesajlar = GirisYap("veli", "1234");

            Assert.Contains("terminal kullanıcısı değil", mesajlar.Single());
            Assert.Null(Program.Kullanici);
        }

        [Fact]
        public void LisansAnahtariYoksaVeyaTutmuyorsaDemoModudur()
        {
            // `DemoMu` is checked twice against the same path: once while the file holds the
            // written key and once after the file is deleted. Both a present but non-matching key
            // and a missing file must report demo mode.
            string dosya = Path.GetTempFileName();
            File.WriteAllText(dosya, "0000-0000-0000-0000-0000-0000-0000-0000");

            Assert.True(Program.DemoMu(dosya));
            File.Delete(dosya);
            Assert.True(Program.DemoMu(dosya));
        }

        [Fact]
        public void BaglantiAyarindaKullaniciAdiYoksaAyarEksikDenir()
        {
            string yol = Path.Combine(Path.GetDirectoryName(typeof(FrmGiris).Assembly.Location), "jbibaglanti.xml");
            // The connection XML beside the test assembly is saved as raw bytes and written back
            // in `finally`. The blanked user name therefore never reaches other tests, even if the
            // read throws.
            byte[] ayar = File.ReadAllBytes(yol);
            string baglanti = "";
            System.Collections.Generic.List<string> mesajlar;
            try
            {
                File.WriteAllText(yol, File.ReadAllText(yol).Replace("<username value=\"terminal\"/>", "<username value=\"\"/>"));
                mesajlar = MesajKutusu.Yakala(() => baglanti = Data_Operations.DAL.MySqlGetConnStringFromXml());
            }
            finally
            {
                File.WriteAllBytes(yol, ayar);
            }

            Assert.Equal(new[] { "Bağlantı ayarlarınız eksik. Lütfen yönetim panelinden ayarlarınızı kontrol edin." }, mesajlar);
            // Along with the single message, the connection string comes back as null when the
            // user name is empty.
            Assert.Null(baglanti);
        }
            [Fact]
        public void IlkKurulumdaSunucudanGuncellenipGirisYapilir()
        {
            string[] sekmeler = null;
            // `Program.Basla` runs its own message loop and returns only when the main form
            // closes. A Windows Forms timer on the same thread therefore drives the login form
            // from inside that loop. Each tick refreshes from the server and logs in as "test"
            // while the login form is visible. Once `FrmMain` exists, the tick stops the timer,
            // records the tab captions and closes the main form so that `Basla` can return.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var giris = Application.OpenForms.OfType<FrmGiris>().FirstOrDefault();
                if (giris != null && giris.Visible)
                {
                    TestOrtam.Cagir(giris, "menuGuncelle_Click");
                    TestOrtam.Alan<ComboBox>(giris, "cmbKullanici").Text = "test";
                    TestOrtam.Alan<TextBox>(giris, "txtSifre").Text = "1234";
                    TestOrtam.Cagir(giris, "menuGiris_Click");
                }
                var ana = Application.OpenForms.OfType<FrmMain>().FirstOrDefault();
                if (ana != null)
                {
                    timer.Stop();
                    sekmeler = TestOrtam.Alan<TabControl>(ana, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
                    ana.Close();
                }
            };
            timer.Start();

            var mesajlar = MesajKutusu.Yakala(() => Program.Basla());

            // The refresh confirmation is the only message expected. The user code, the currency
            // definition and the parameter value all come from what the refresh pulled from the
            // server.
            Assert.Equal(new[] { "Kullanıcılar ve tanımlar güncellendi." }, mesajlar);
            Assert.Equal(new[] { "Fatura", "İrsaliye" }, sekmeler.Take(2));
            Assert.Equal("T01", Program.Kullanici.Kodu);
            Assert.Equal("TL", Program.Tanimlar["DovizKodu"]);
            Assert.Equal("True", Program.Parameters.Single(p => p.Name == "Param_AyniKalemdeYeniSatir").Value);
        }
            [Fact]
        public void TerminalAyariOlmayanSunucuKullanicisiTerminalKullanicisiSayilmaz()
        {
            // The alias row is deleted before it is inserted so a row left on the server cannot
            // break the insert. The `finally` block removes it again.
            TestOrtam.Sunucu("DELETE FROM rumuzlar WHERE Kodu = 'G5R'; INSERT INTO rumuzlar (UserID, Kodu, SubeKodu) VALUES ('g5kasiyer', 'G5R', 'MERKEZ');");
            try
            {
                // A server user whose alias has no terminal settings must come back from
                // `KullanicilariAl` with `TerminalKullanicisiMi` false.
                Assert.False(new Data_Operations.ImportDAL().KullanicilariAl().Single(k => k.UserID == "g5kasiyer").TerminalKullanicisiMi);
            }
            finally
            {
                TestOrtam.Sunucu("DELETE FROM rumuzlar WHERE Kodu = 'G5R'");
            }
        }
            [Fact]
        public void FaturaYetkisiOlmayanFaturaSekmesiniGormez()
        {
            // `YeniAlisIrs` is the only permission set on this user. `FrmMain` builds its tabs
            // from the user in its constructor, so no login is needed to check them.
            Program.Kullanici = new Entities.Kullanici { YeniAlisIrs = true };

            using (var ana = new FrmMain())
            {
                var sekmeler = TestOrtam.Alan<TabControl>(ana, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text).ToList();
                Assert.DoesNotContain("Fatura", sekmeler);
                Assert.Contains("İrsaliye", sekmeler);
            }
        }
    }
}
