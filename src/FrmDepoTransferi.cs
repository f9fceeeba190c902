/*
 * A Windows Forms screen for creating or editing a depot transfer slip: the first tab holds header
 * fields (slip numbers, date, outgoing and incoming depot, receiver, branch) and the second holds
 * line items entered by barcode and quantity. Items live in KalemListesi, which reaches
 * gridTransfer through KalemlerBinding, and every add, edit or delete goes through that list. The
 * Güncelle and Sil buttons switch between a standard mode and a quantity-edit mode, and their
 * captions act as the mode flag. menuKaydet_Click validates, copies the fields into a
 * DepoTransferFisi, passes it to DepoFisiDAL and closes. The editing constructor runs the plain
 * one first, then loads stored items and sets isUpdate, which Load and save both branch on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using EvviVia.Data_Operations;
using EvviVia.Entities;
using EvviVia.Setting;

namespace EvviVia
{
    public partial class FrmDepoTransferi : BaseForm
    {
        /// <summary>
        /// The grid's item list. The editing constructor replaces this instance, so the binding has
        /// to be pointed at the new list afterwards.
        /// </summary>
        BindingList<Kalem> KalemListesi = new BindingList<Kalem>();
        BindingSource KalemlerBinding = new BindingSource();

        BindingList<string> DepoListesi = new BindingList<string>();
        BindingSource DepolarBinding = new BindingSource();

        /// <summary>
        /// Holds either the item just built by EkleButon or the row picked for a quantity edit. The
        /// "Kaydet" branch of BtnGuncelle_Click writes the new quantity into whichever item it
        /// holds.
        /// </summary>
        Kalem SelectedKalem = null;

        DepoFisiDAL DepoFisiDAL = new DepoFisiDAL();

        /// <summary>
        /// Set only by the editing constructor; the new-slip path never reads it.
        /// </summary>
        DepoTransferFisi ToUpdate;

        public FrmDepoTransferi()
        {
            // LoadTableStyle needs the designer controls to exist, and it replaces the designer's
            // "Table" style with one matched to the bound list.
            InitializeComponent();
            HandleSize(this);
            LoadTableStyle();

            txtMiktar.Text = "1";
            cmbSube.DataSource = DAL.SubeKoduListesi();
            // Receiver codes are read directly from the SQLite users table, filtered on the
            // TerminalKullanicisi column.
            DataTable rumuzlar = new DataTable(); new System.Data.SQLite.SQLiteDataAdapter("SELECT RumuzKodu FROM kullanicilar WHERE TerminalKullanicisi", DAL.sqlConnString).Fill(rumuzlar);
            // Flattened to plain strings so that Load can match a user code against the combo
            // items with Items.Contains and then select it.
            cmbTeslimAlan.DataSource = rumuzlar.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            cmbCikanDepo.DataSource = DAL.DepoKoduListesi(null);
            cmbGirenDepo.DataSource = DAL.DepoKoduListesi(null);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs the parameterless constructor first so controls, combos and the table style exist
        /// before the stored items are bound. isUpdate is set only after the items load, so if
        /// loading throws, isUpdate keeps its previous value.
        /// </summary>
        public FrmDepoTransferi(DepoTransferFisi d) : this()
        {
            try
            {
                ToUpdate = d;
                KalemListesi = DepoFisiDAL.KalemleriGetir(ToUpdate.Id);
                BagsizDegistir(gridTransfer, () => KalemlerBinding.DataSource = KalemListesi);
                isUpdate = true;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// A DataGrid table style takes effect only when its MappingName equals the bound list's
        /// name, so that name is read from the binding rather than hard-coded.
        /// </summary>
        private void LoadTableStyle()
        {
            KalemlerBinding.DataSource = KalemListesi;
            KalemlerBinding.AllowNew = false;
            gridTransfer.DataSource = KalemlerBinding;

            DataGridTableStyle ts = new DataGridTableStyle();
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn() { MappingName = "Id", HeaderText = "Id", Width = -1 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn() { MappingName = "Barkod", HeaderText = "Barkod", Width = 80 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn() { MappingName = "StokCinsi", HeaderText = "Stok Cinsi", Width = 127 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn() { MappingName = "Miktar", HeaderText = "Miktar", Width = 40, });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn() { MappingName = "Birim", HeaderText = "Birim", Width = 40, });
            ts.MappingName = KalemlerBinding.GetListName(null);

            gridTransfer.TableStyles.Clear();
            gridTransfer.TableStyles.Add(ts);

        }

        /// <summary>
        /// Returns the first problem found as a user message, or null when the slip can be saved.
        /// An empty item list is reported before missing depots.
        /// </summary>
        private String BosElemanlariKontrolEt()
        {
            if (KalemListesi.Count == 0) { return "Lütfen kalem ekleyiniz."; }
            if (cmbGirenDepo.SelectedIndex < 0 || cmbCikanDepo.SelectedIndex < 0) { return "Lütfen giren ve çıkan depoyu seçiniz."; }
            return null;
        }

        /// <summary>
        /// Each header field moves focus to the next through the Focus(control, e) helper: slip no,
        /// then warehouse-out no, then date.
        /// </summary>
        private void txtDepoFisNo_KeyDown(object sender, KeyEventArgs e)
        {
            Focus(txtAmbarFisNo, e);
        }
        private void txtAmbarFisNo_KeyDown(object sender, KeyEventArgs e)
        {
            Focus(pickerTarih, e);
        }

        /// <summary>
        /// The depot selections are cleared first, so a depot stays unselected unless a saved or
        /// user default matches, and BosElemanlariKontrolEt then blocks saving.
        /// </summary>
        private void FrmDepoTransferi_Load(object sender, EventArgs e)
        {
            cmbCikanDepo.SelectedIndex = -1;
            cmbGirenDepo.SelectedIndex = -1;

            if (!isUpdate)
            {
                if (Program.Kullanici.Sube != null && cmbSube.Items.Contains(Program.Kullanici.Sube))
                    cmbSube.SelectedItem = Program.Kullanici.Sube;
                if (Program.Kullanici.Depo != null && cmbGirenDepo.Items.Contains(Program.Kullanici.Depo))
                    cmbGirenDepo.SelectedItem = Program.Kullanici.Depo;
                if (cmbTeslimAlan.Items.Contains(Program.Kullanici.Kodu))
                    cmbTeslimAlan.SelectedItem = Program.Kullanici.Kodu;

                // A new slip gets a 14-digit year-to-second timestamp as its default number.
                txtDepoFisNo.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            else
            {

                if (ToUpdate.Sube != null && cmbSube.Items.Contains(ToUpdate.Sube))
                    cmbSube.SelectedItem = ToUpdate.Sube;

                if (ToUpdate.GirenDepoKodu != null && cmbGirenDepo.Items.Contains(ToUpdate.GirenDepoKodu))
                    cmbGirenDepo.SelectedItem = ToUpdate.GirenDepoKodu;
                if (ToUpdate.CikanDepoKodu != null && cmbGirenDepo.Items.Contains(ToUpdate.CikanDepoKodu))
                    cmbCikanDepo.SelectedItem = ToUpdate.CikanDepoKodu;
                if (cmbTeslimAlan.Items.Contains(ToUpdate.TeslimAlan))
                    cmbTeslimAlan.SelectedItem = ToUpdate.TeslimAlan;

                // Tarih is stored with ToShortDateString when saving, so parsing it back depends
                // on the same culture's short date format. This call is not inside a try block.
                pickerTarih.Value = DateTime.Parse(ToUpdate.Tarih);
                txtAmbarFisNo.Text = ToUpdate.AmbarCikisNo;
                txtDepoFisNo.Text = ToUpdate.FisNo;
            }

            Refresh();
        }
        /// <summary>
        /// Quantity-edit mode. The "Kaydet" and "Vazgeç" captions set here are what
        /// BtnGuncelle_Click and BtnSil_Click check, so any caption change must be made in those
        /// handlers too.
        /// </summary>
        private void UpdateMode()
        {
            btnGuncelle.Text = "Kaydet";
            btnGuncelle.BackColor = Color.GreenYellow;
            btnGuncelle.ForeColor = Color.Black;
            btnSil.Text = "Vazgeç";
            btnEkle.Visible = false;
            txtBarkod.Enabled = false;
            txtMiktar.Focus();
        }

        /// <summary>
        /// ResetBindings makes the grid show a quantity changed in place on an existing Kalem,
        /// because changing a property does not add or remove anything from the list.
        /// </summary>
        private void StandardMode()
        {
            btnGuncelle.Text = "Güncelle";
            btnGuncelle.BackColor = Color.RoyalBlue;
            btnGuncelle.ForeColor = Color.White;
            btnSil.Text = "Sil";
            btnEkle.Visible = true;
            txtBarkod.Enabled = true;
            KalemlerBinding.ResetBindings(false);
            resetKalemDefaults();
            txtBarkod.Focus();
        }

        private void resetKalemDefaults()
        {
            txtMiktar.Text = "1";
            txtBarkod.Text = "";
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            Focus(txtMiktar, e);
        }

        /// <summary>
        /// Enter in the quantity box adds a new item in standard mode. In edit mode, where btnEkle
        /// is hidden, it saves the edited quantity instead.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (btnEkle.Visible)
                    EkleButon();
                else
                    BtnGuncelle_Click(this, null);
            }
        }

        private void btnEkle_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled on the add button. Only Enter triggers an add.
            e.Handled = true;
            if (e.KeyCode == Keys.Enter)
                EkleButon();
        }

        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            // Highlights the whole row of the current cell, so the row that Güncelle and Sil act
            // on is visible.
            gridTransfer.Select(gridTransfer.CurrentRowIndex);
        }

        private void miktarTxtBox_GotFocus(object sender, EventArgs e)
        {
            selectAllTextBox(txtMiktar);
        }

        private void barkodTxtBox_GotFocus(object sender, EventArgs e)
        {
            selectAllTextBox(txtBarkod);
        }

        /// <summary>
        /// Demo mode stops at three items. A barcode the DAL cannot resolve leaves the list
        /// unchanged.
        /// </summary>
        public void EkleButon()
        {
            if (Program.IsDemo && KalemListesi.Count >= 3)
            {
                MessageBox.Show("Demo versiyonda sadece 3 kalem eklenebilir.!",
                    "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (string.IsNullOrEmpty(txtBarkod.Text))
            {
                MessageBox.Show("Barkod boş bırakılamaz!",
                    "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                SelectedKalem = DepoFisiDAL.BarkoddanSatirOlustur(txtBarkod.Text, 'A');

                if (SelectedKalem == null)
                {
                    MessageBox.Show("Bu barkoda ait stok yok.",
                        "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The typed quantity is used only when the looked-up item comes back with 1. For
                // example, with 5 typed, a returned 1 becomes 5, but a returned 12 stays 12.
                // Non-numeric text throws and is sent to HandleException.
                if (SelectedKalem.Miktar == 1)
                    SelectedKalem.Miktar = double.Parse(txtMiktar.Text);

                // When the parameter is off, a scan that matches an existing item on both StokId
                // and StokKodu is merged into it. For example, an existing 3 plus a new 2 gives
                // one row of 5.
                if (GetParameterBoolean("Param_AyniKalemdeYeniSatir"))
                {
                    BagsizDegistir(gridTransfer, () => KalemListesi.Add(SelectedKalem));
                }
                else
                {
                    if (KalemListesi.Any(m => m.StokId == SelectedKalem.StokId && m.StokKodu == SelectedKalem.StokKodu))
                    {
                        Kalem AyniStokluKalem = KalemListesi.FirstOrDefault(m => m.StokId == SelectedKalem.StokId && m.StokKodu == SelectedKalem.StokKodu);
                        AyniStokluKalem.Miktar += SelectedKalem.Miktar;
                        KalemlerBinding.ResetBindings(false);
                        gridTransfer.Refresh();
                    }
                    else
                    {
                        BagsizDegistir(gridTransfer, () => KalemListesi.Add(SelectedKalem));
                    }
                }

                resetKalemDefaults();
                txtBarkod.Focus();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Captions decide the branch. In standard mode it loads the selected row into edit mode;
        /// in "Kaydet" mode it writes the quantity and returns to standard mode.
        /// </summary>
        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            if (btnGuncelle.Text != "Kaydet")
            {
                if (SeciliSatir(gridTransfer) > -1)
                {
                    // The grid row index is used directly as a list index, which assumes the grid
                    // shows KalemListesi in its own order.
                    SelectedKalem = KalemListesi[gridTransfer.CurrentRowIndex];
                    txtMiktar.Text = SelectedKalem.Miktar.ToString();
                    UpdateMode();
                }
            }
            else
            {
                try
                {
                    // If parsing fails, the exception is handled and the form stays in edit mode
                    // with the item unchanged.
                    SelectedKalem.Miktar = double.Parse(txtMiktar.Text);
                    StandardMode();
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
            }
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {

            // In edit mode this button is "Vazgeç" and only leaves the mode. The item keeps its
            // quantity because nothing has been written to it yet.
            if (btnSil.Text != "Vazgeç")
            {
                if (SeciliSatir(gridTransfer) < 0)
                    return;
                Kalem k = KalemListesi[gridTransfer.CurrentRowIndex];
                // The row number shown to the user is 1-based, and the dialog's default answer is
                // No.
                DialogResult result = MessageBox.Show("Seçili kalem Sıra : " +
                (gridTransfer.CurrentRowIndex + 1) + " ( " + k.StokCinsi + " ) silinecektir. Devam etmek istiyor musunuz?",
                    "Dikkat!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                    BagsizDegistir(gridTransfer, () => KalemListesi.Remove(k));
            }
            else
            {
                StandardMode();
            }
        }

        private void menuGeri_Click(object sender, EventArgs e)
        {
            // Lets the close skip the unsaved-changes prompt in FrmDepoTransferi_Closing.
            closeOverride = true;
            Close();
        }
        private void menuKaydet_Click(object sender, EventArgs e)
        {
            // A non-null message means validation failed, so nothing is saved and the form stays
            // open.
            string hataliSatirlar = BosElemanlariKontrolEt();
            if (!string.IsNullOrEmpty(hataliSatirlar))
            {
                MessageBox.Show(hataliSatirlar, "Hata");
            }
            else
            {
                try
                {
                    if (isUpdate)
                    {
                        ToUpdate.FisNo = txtDepoFisNo.Text;
                        ToUpdate.AmbarCikisNo = txtAmbarFisNo.Text;
                        // Each combo's SelectedItem is a string, or null when nothing is selected,
                        // and null or empty is stored as "".
                        ToUpdate.TeslimAlan = string.IsNullOrEmpty((string)cmbTeslimAlan.SelectedItem) ? "" : (string)cmbTeslimAlan.SelectedItem;
                        ToUpdate.CikanDepoKodu = string.IsNullOrEmpty((string)cmbCikanDepo.SelectedItem) ? "" : (string)cmbCikanDepo.SelectedItem;
                        ToUpdate.GirenDepoKodu = string.IsNullOrEmpty((string)cmbGirenDepo.SelectedItem) ? "" : (string)cmbGirenDepo.SelectedItem;
                        ToUpdate.Sube = string.IsNullOrEmpty((string)cmbSube.SelectedItem) ? "" : (string)cmbSube.SelectedItem;
                        ToUpdate.Tarih = pickerTarih.Value.ToShortDateString();
                        // Kalemler gets a new list filled from KalemListesi, so the saved slip
                        // holds the items as they are at save time.
                        ToUpdate.Kalemler = new List<Kalem>();
                        ToUpdate.Kalemler.AddRange(KalemListesi);
                        DepoFisiDAL.DepoTransferFisiGuncelle(ToUpdate);
                        // Kaydedildi is set before Close so that the Closing handler does not ask
                        // for confirmation. If the DAL throws, it stays false and the form remains
                        // open.
                        Kaydedildi = true;
                        this.Close();
                    }
                    else
                    {
                        DepoTransferFisi d = new DepoTransferFisi();
                        d.FisNo = txtDepoFisNo.Text;
                        d.AmbarCikisNo = txtAmbarFisNo.Text;
                        d.TeslimAlan = string.IsNullOrEmpty((string)cmbTeslimAlan.SelectedItem) ? "" : (string)cmbTeslimAlan.SelectedItem;
                        d.CikanDepoKodu = string.IsNullOrEmpty((string)cmbCikanDepo.SelectedItem) ? "" : (string)cmbCikanDepo.SelectedItem;
                        d.GirenDepoKodu = string.IsNullOrEmpty((string)cmbGirenDepo.SelectedItem) ? "" : (string)cmbGirenDepo.SelectedItem;
                        d.Sube = string.IsNullOrEmpty((string)cmbSube.SelectedItem) ? "" : (string)cmbSube.SelectedItem;
                        d.Tarih = pickerTarih.Value.ToShortDateString();
                        d.Kalemler = new List<Kalem>();
                        d.Kalemler.AddRange(KalemListesi);
                        DepoFisiDAL.DepoTransferFisiKaydet(d);
                        Kaydedildi = true;
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation unless the slip was saved or the close came from Vazgeç, and only
        /// the wording differs by mode. Answering No cancels the close.
        /// </summary>
        private void FrmDepoTransferi_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Kaydedildi && !closeOverride)
            {
                DialogResult dialogResult;
                if (isUpdate)
                    dialogResult = MessageBox.Show("Yapılan değişiklikler kaydedilmedi. Çıkmak istediğinize emin misiniz?",
                        "Kaydedilmedi?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                else
                    dialogResult = MessageBox.Show("Döküman kaydedilmedi. Çıkmak istediğinize emin misiniz?",
                        "Kaydedilmedi?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dialogResult == DialogResult.Yes)
                    e.Cancel = false;
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void BtnEkle_Click(object sender, EventArgs e)
        {
            this.EkleButon();
        }

        /// <summary>
        /// Splits the primary screen's working width between the two bottom buttons, not the tab's
        /// own width. For example, a width of 240 gives 120 and 120, and 241 gives 120 and 121
        /// because the second button takes the remainder.
        /// </summary>
        private void tabPage2_Resize(object sender, EventArgs e)
        {
            int screen_width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            btnGuncelle.Location = new System.Drawing.Point(0, btnGuncelle.Location.Y);
            btnGuncelle.Width = screen_width / 2;
            btnSil.Location = new System.Drawing.Point(btnGuncelle.Width, btnSil.Location.Y);
            btnSil.Width = (screen_width - btnGuncelle.Width);
        }
    }
}
