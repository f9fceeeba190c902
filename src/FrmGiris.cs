/*
 * Runs the login screen. The constructor fills the user combo from DAL.KullaniciListesi and shows
 * the last update time from ImportDAL. Logging in checks the name and password, then requires the
 * terminal flag, stores the user in Program.Kullanici and closes the form. The update menu
 * downloads users and definitions, replaces the local tables and reloads the list. Every data call
 * goes through HandleException on failure, so errors leave the form open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;

namespace EvviVia
{
    public partial class FrmGiris : BaseForm
    {
        public FrmGiris()
        {
            InitializeComponent();
            HandleSize(this);
            KullanicilariListele();
        }

        private void KullanicilariListele()
        {
            try
            {
                cmbKullanici.DataSource = DAL.KullaniciListesi();
                DateTime son = new ImportDAL().LastUpdateTime();
                // DateTime.MinValue from LastUpdateTime is read as "never fetched from the
                // server", so that message is shown instead of a timestamp.
                lblGuncelleme.Text = son == DateTime.MinValue ? "Kullanıcılar henüz sunucudan alınmadı." : "Son güncelleme: " + son.ToString();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void menuGiris_Click(object sender, EventArgs e)
        {
            try
            {
                Kullanici k = DAL.KullaniciGirisi(cmbKullanici.Text, txtSifre.Text);
                // A null result means the name or password did not match. The password is cleared
                // and refocused, and the form stays open for another try.
                if (k == null)
                {
                    MessageBox.Show("Kullanıcı adı veya şifre hatalı!", "Giriş Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    txtSifre.Text = "";
                    txtSifre.Focus();
                    return;
                }
                if (!k.TerminalKullanicisiMi)
                {
                    MessageBox.Show("Bu kullanıcı terminal kullanıcısı değil!", "Giriş Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Program.Kullanici is set only on this path. Closing through the exit menu leaves
                // it unchanged.
                Program.Kullanici = k;
                Close();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void txtSifre_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box runs the same login path as the menu item.
            if (e.KeyCode == Keys.Enter)
                menuGiris_Click(sender, e);
        }

        private void menuGuncelle_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ImportDAL import = new ImportDAL();
                // Both downloads finish before the local tables are deleted, so a failure while
                // fetching leaves the old data in place.
                List<Kullanici> kullanicilar = import.KullanicilariAl();
                Dictionary<string, string> tanimlar = import.TanimlariAl();
                new DeleteDAL().KullaniciVeTanimlarTabloSil();
                import.KullanicilariAktar(kullanicilar);
                import.TanimlariAktar(tanimlar);
                import.UpdateTimeGuncelle(DateTime.Now);
                Cursor.Current = Cursors.Default;
                // Reloading updates the combo and the "last update" label with the data just
                // written.
                KullanicilariListele();
                MessageBox.Show("Kullanıcılar ve tanımlar güncellendi.");
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                HandleException(ex);
            }
        }

        private void menuCikis_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
