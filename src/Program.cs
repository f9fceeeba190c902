using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;
using EvviVia.Setting;

namespace EvviVia
{
    public static class Program
    {
        public static Kullanici Kullanici;
        public static Dictionary<string, string> Tanimlar;
        public static List<Parameter> Parameters;
        public static Cari SecilenCari;
        public static volatile string StatusMessage;
        public static bool IsDemo = true;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            IsDemo = DemoMu(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lisans.txt"));
            Basla();
        }

        /// <summary>
        /// Giriş ekranını gösterir; kullanıcı giriş yaptıysa tanımları ve parametreleri yükleyip ana ekranı açar.
        /// </summary>
        public static void Basla()
        {
            using (FrmGiris giris = new FrmGiris())
                Application.Run(giris);
            // Kullanici stays null when the login form closes without a login, and then the
            // program ends without loading anything.
            if (Kullanici == null)
                return;
            Tanimlar = DAL.TanimlariGetir();
            // Definitions and parameters are loaded only after login, so nothing shown before
            // FrmMain may read them.
            Parameters = Parameter.Yukle();
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// Lisans dosyasındaki anahtar bu cihazın anahtarı değilse (ya da dosya yoksa) program demo modunda çalışır.
        /// </summary>
        public static bool DemoMu(string lisansDosyasi)
        {
            if (!File.Exists(lisansDosyasi))
                return true;
            // Trim lets a trailing newline or space in the file still match the computed key.
            return File.ReadAllText(lisansDosyasi).Trim() != Crypto.GetLicenseKey(Crypto.GetDeviceKey());
        }
    }
}
