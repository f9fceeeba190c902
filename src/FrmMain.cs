/*
 * Builds the main menu form and routes each button or menu click to a modal dialog. The
 * constructor builds the designer layout, then removes the invoice and waybill tabs when the user
 * in Program.Kullanici holds none of that tab's four permissions. The eight document handlers
 * check their own flag again before opening FrmFlexi with a short code string. Other handlers open
 * their dialog unconditionally; some route exceptions to HandleException. Each dialog is shown
 * with ShowDialog inside a using block, so it blocks the main form and is disposed once it closes.
 */
using System;
using System.Windows.Forms;

namespace EvviVia
{
    public partial class FrmMain : BaseForm
    {
        public FrmMain()
        {
            // This must run first: tabControl1 and the tab pages used below are created here, and
            // before this call they are still null.
            InitializeComponent();

            HandleSize(this);

            int index;

            // A tab is removed only when all four of its flags are false. If any one is true, the
            // whole tab stays with all four buttons. For example, with only YeniSatisFat set,
            // tabPage1 stays, and clicking Alış shows the refusal message from its handler.
            if (!Program.Kullanici.YeniAlisFat && !Program.Kullanici.YeniAlisIadeFat && !Program.Kullanici.YeniSatisFat && !Program.Kullanici.YeniSatisIadeFat)
            {
                index = tabControl1.TabPages.IndexOf(tabPage1);

                // IndexOf returns -1 when the page is not in the collection, and RemoveAt(-1)
                // would throw, so the guard is needed.
                if (index >= 0)
                    tabControl1.TabPages.RemoveAt(index);
            }

            // Same rule for the waybill tab, using the four Irs flags. The third tab has no
            // permission check and is never removed.
            if (!Program.Kullanici.YeniAlisIrs && !Program.Kullanici.YeniAlisIadeIrs && !Program.Kullanici.YeniSatisIrs && !Program.Kullanici.YeniSatisIadeIrs)
            {
                index = tabControl1.TabPages.IndexOf(tabPage2);

                if (index >= 0)
                    tabControl1.TabPages.RemoveAt(index);
            }
        }

        /// <summary>
        /// Each of the eight document handlers rechecks its flag because a visible tab can still
        /// hold buttons the user may not use. The handlers differ only in the flag and the code
        /// string given to FrmFlexi.
        /// </summary>
        private void btnAlisFatura_Click(object sender, EventArgs e)
        {
            if (Program.Kullanici.YeniAlisFat)
            {
                // The wait cursor is set before FrmFlexi is built, so it is already showing while
                // that constructor runs.
                Cursor.Current = Cursors.WaitCursor;
                // ShowDialog blocks until the dialog closes, and the using block then disposes it,
                // so each click gets a new instance.
                using (var frm = new FrmFlexi("AF")) { frm.ShowDialog(); }
            }
            else
            {
                MessageBox.Show("Bu alan için gerekli yetkiniz yok!");
            }
        }

        private void btnSatisFatura_Click(object sender, EventArgs e)
        {
            if (Program.Kullanici.YeniSatisFat)
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var frm = new FrmFlexi("SF")) { frm.ShowDialog(); }
            }
            else
            {
                MessageBox.Show("Bu alan için gerekli yetkiniz yok!");
            }
        }

        private void btnAlisIadeFatura_Click(object sender, EventArgs e)
        {
            if (Program.Kullanici.YeniAlisIadeFat)
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var frm = new FrmFlexi("AIF")) { frm.ShowDialog(); }
            }
            else
            {
                MessageBox.Show("Bu alan için gerekli yetkiniz yok!");
            }
        }

        private void btnSatisIadeFatura_Click(object sender, EventArgs e)
        {
            if (Program.Kullanici.YeniSatisIadeFat)
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var frm = new FrmFlexi("SIF")) { frm.ShowDialog(); }
            }
            else
            {
                MessageBox.Show("Bu alan için gerekli yetkiniz yok!");
            }
        }

        /// <summary>
        /// The waybill handlers follow the same pattern as the invoice handlers, each with its own
        /// Irs flag and code string.
        /// </summary>
        private void btnAlisIrsaliye_Click(object sender, EventArgs e)
        {
            if (Program.Kullanici.YeniAlisIrs)
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var frm = new FrmFlexi("AI")) { frm.ShowDialog(); }
            }
            else
            {
                MessageBox.Show("Bu alan için gerekli yetkiniz yok!");
            }
        }

        private void btnSatisIrsaliye_Click(object sender, EventArgs e)
        {
            if (Program.Kullanici.YeniSatisIrs)
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var frm = new FrmFlexi("SI")) { frm.ShowDialog(); }
            }
            else
            {
                MessageBox.Show("Bu alan için gerekli yetkiniz yok!");
            }
        }

        private void btnAlisIadeIrsaliye_Click(object sender, EventArgs e)
        {
            if (Program.Kullanici.YeniAlisIadeIrs)
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var frm = new FrmFlexi("AII")) { frm.ShowDialog(); }
            }
            else
            {
                MessageBox.Show("Bu alan için gerekli yetkiniz yok!");
            }
        }

        private void btnSatisIadeIrsaliye_Click(object sender, EventArgs e)
        {
            if (Program.Kullanici.YeniSatisIadeIrs)
            {
                Cursor.Current = Cursors.WaitCursor;
                using (var frm = new FrmFlexi("SII")) { frm.ShowDialog(); }
            }
            else
            {
                MessageBox.Show("Bu alan için gerekli yetkiniz yok!");
            }
        }

        /// <summary>
        /// No permission flag is checked here, and exceptions from FrmEksik are not caught in this
        /// handler.
        /// </summary>
        private void btnEksikBildirme_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var frm = new FrmEksik()) { frm.ShowDialog(); }
        }

        #region MENULER
        private void menuCikis_Click(object sender, EventArgs e)
        {
            // Close is called on the main menu itself. Any dialog opened from here has already
            // closed, because each one is shown modally.
            Close();
        }
        private void menuVeriAl_Click(object sender, EventArgs e)
        {
            // Both sync menu items open their dialog directly, without a try/catch.
            using (var frm = new FrmVeriAl()) { frm.ShowDialog(); }
        }
        private void menuVeriGonder_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmVeriGonder()) { frm.ShowDialog(); }
        }
        private void menuStokBakiye_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmStokBakiye()) { frm.ShowDialog(); }
        }


        #endregion

        private void btnDepoTransfer_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmDepoTransferi()) { frm.ShowDialog(); }
        }

        /// <summary>
        /// FrmDuzenle serves four edit menu items. Only the string argument differs: "Dokuman",
        /// "Eksik", "DepoFisi" or "SatisFisi".
        /// </summary>
        private void menuFaturaDuzenle_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmDuzenle("Dokuman")) { frm.ShowDialog(); }
        }

        private void menuEksikDuzenle_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmDuzenle("Eksik")) { frm.ShowDialog(); }
        }

        private void menuDepoFisiDuzenle_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmDuzenle("DepoFisi")) { frm.ShowDialog(); }
        }

        /// <summary>
        /// Exceptions thrown while building or showing FrmSayimSec go to the base form's
        /// HandleException instead of leaving the click handler.
        /// </summary>
        private void btnSayim_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new FrmSayimSec())
                { frm.ShowDialog(); }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void btnFiyatGor_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new FrmFiyatOffline())
                { frm.ShowDialog(); }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// The parameter, label printing, printer settings and sales slip handlers all use the same
        /// try/catch pattern.
        /// </summary>
        private void menuParametreler_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new FrmParametre())
                { frm.ShowDialog(); }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void btnEtiketYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new FrmEtiketYazdir())
                { frm.ShowDialog(); }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void menu_YaziciAyarlari_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new FrmYaziciAyarlar())
                { frm.ShowDialog(); }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void btn_SatisFisi_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new FrmSatisFisi())
                { frm.ShowDialog(); }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Unlike btn_SatisFisi_Click, this opens FrmDuzenle without a try/catch, the same as the
        /// other three edit menu items.
        /// </summary>
        private void menuSatisFisiDuzenle_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmDuzenle("SatisFisi")) { frm.ShowDialog(); }
        }
    }
}
