/*
 * Lets the user build a list of lines (Kalem) from scanned barcodes and save them as a new Eksik
 * record or as changes to an existing one. KalemListesi holds the lines; KalemlerBinding sits
 * between it and gridEksik, and EksikDAL does the lookups and saves. The form has two modes, told
 * apart by the text of btnGuncelle and btnSil and by whether btnEkle is visible: the standard mode
 * adds and deletes lines, and the update mode changes the quantity of one selected line. Closing
 * asks for confirmation unless the Kaydedildi or closeOverride flags have been set first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;

namespace EvviVia
{
    public partial class FrmEksik : BaseForm
    {
        /// <summary>
        /// Working list of lines shown in the grid. The update constructor replaces this reference,
        /// so any code that keeps it must read the field again after construction.
        /// </summary>
        private BindingList<Kalem> KalemListesi = new BindingList<Kalem>();
        private BindingSource KalemlerBinding = new BindingSource();
        private EksikDAL EksikDAL = new EksikDAL();
        /// <summary>
        /// Record being edited; null when the form creates a new record. Set only by the Eksik
        /// constructor.
        /// </summary>
        private Eksik ToUpdate = null;
        /// <summary>
        /// Line being added or edited. In update mode it is the very object held in KalemListesi,
        /// so changing its Miktar changes the list entry directly.
        /// </summary>
        private Kalem SelectedKalem = null;

        public FrmEksik()
        {
            InitializeComponent();
            HandleSize(this);
            // Must run after InitializeComponent, because it replaces the designer's table style
            // and binds the grid.
            LoadTableStyle();
            txtMiktar.Text = "1";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Chains to the default constructor, so the grid is already bound to an empty list before
        /// the saved lines are loaded.
        /// </summary>
        public FrmEksik(Eksik d) : this()
        {
            try
            {
                ToUpdate = d;

                KalemListesi = EksikDAL.KalemleriGetir(ToUpdate.Id);
                // The binding source is pointed at the new list instance; the grid stays bound to
                // KalemlerBinding, so it shows the loaded lines.
                BagsizDegistir(gridEksik, () => KalemlerBinding.DataSource = KalemListesi);

                // Reached only if the lines load without an exception, so a failed load leaves the
                // form without this flag being set here.
                isUpdate = true;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                this.Refresh();
            }
        }

        private void DepoCmbBoxAyarla()
        {
            cmbDepo.DataSource = DAL.DepoKoduListesi(null);
        }


        private void LoadTableStyle()
        {
            try
            {
                KalemlerBinding.DataSource = KalemListesi;
                KalemlerBinding.AllowNew = false;
                gridEksik.DataSource = KalemlerBinding;

                var myGridTable = new DataGridTableStyle();
                myGridTable.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Id", HeaderText = "Id", Width = -1 });
                myGridTable.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Barkod", HeaderText = "Barkod", Width = 80 });
                myGridTable.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "StokCinsi", HeaderText = "Stok Cinsi", Width = 127 });
                myGridTable.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Miktar", HeaderText = "Miktar", Width = 40 });
                myGridTable.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Birim", HeaderText = "Birim", Width = 40 });
                // The style's MappingName must equal the list name the binding source reports, or
                // the grid does not apply these column styles.
                myGridTable.MappingName = KalemlerBinding.GetListName(null);

                gridEksik.TableStyles.Clear();
                gridEksik.TableStyles.Add(myGridTable);

            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                this.Refresh();
            }
        }

        private string BosElemanlariKontrolEt()
        {
            // Returns an error message when there is nothing to save, and null otherwise;
            // menuKaydet_Click treats null or empty as valid.
            if (KalemListesi.Count == 0)
            {
                return "Lütfen kalem ekleyiniz.";
            }

            return null;
        }

        private void resetKalemDefaults()
        {
            txtMiktar.Text = "1";
            txtBarkod.Text = "";
        }

        private void resetFormDefaults()
        {
            resetKalemDefaults();
            tarihPicker.Value = DateTime.Now;
            KalemListesi.Clear();
        }

        /// <summary>
        /// Edit mode is shown by button text: BtnGuncelle_Click and BtnSil_Click test for "Kaydet"
        /// and "Vazgeç", so these texts must match the comparisons there.
        /// </summary>
        private void UpdateMode()
        {
            btnGuncelle.Text = "Kaydet";
            btnGuncelle.BackColor = System.Drawing.Color.GreenYellow;
            btnGuncelle.ForeColor = System.Drawing.Color.Black;
            btnSil.Text = "Vazgeç";
            btnEkle.Visible = false;
            txtBarkod.Enabled = false;
            txtMiktar.Focus();
        }

        private void StandardMode()
        {
            btnGuncelle.Text = "Güncelle";
            btnGuncelle.BackColor = System.Drawing.Color.RoyalBlue;
            btnGuncelle.ForeColor = System.Drawing.Color.White;
            btnSil.Text = "Sil";
            btnEkle.Visible = true;
            txtBarkod.Enabled = true;

            // The edited Kalem was changed in place, so the bindings are reset to make the grid
            // show the new quantity.
            KalemlerBinding.ResetBindings(false);
            gridEksik.Refresh();
            resetKalemDefaults();
            txtBarkod.Focus();
        }

        #region Event Handlers

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            Focus(txtMiktar,e);
        }
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter adds a line in standard mode and confirms the edited quantity in update mode;
            // btnEkle's visibility is what marks the mode.
            if (e.KeyCode == Keys.Enter)
            {
                if (btnEkle.Visible)
                    BtnEkle_Click(this, null);
                else
                    BtnGuncelle_Click(this, null);
            }
        }
        private void btnEkle_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key on the button is marked handled, and only Enter triggers an add.
            e.Handled = true;
            if (e.KeyCode == Keys.Enter)
                EkleButon();
        }
        private void dataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            gridEksik.Select(gridEksik.CurrentRowIndex);
        }
        private void miktarTxtBox_GotFocus(object sender, EventArgs e)
        {
            selectAllTextBox(txtMiktar);
        }
        private void miktarTxtBox_LostFocus(object sender, EventArgs e)
        {
        }
        private void barkodTxtBox_GotFocus(object sender, EventArgs e)
        {
            selectAllTextBox(txtBarkod);
        }
        private void subeCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each change of branch reloads the warehouse list with the warehouses of the
                // selected branch code.
                cmbDepo.DataSource = DAL.DepoGetirBySubeKodu((string)cmbSube.SelectedItem, true);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                this.Refresh();
            }
        }

        private void FrmEksik_Load(object sender, EventArgs e)
        {
            // Binding the branch list can raise SelectedIndexChanged, which reloads cmbDepo. The
            // branch is therefore selected before the warehouse, so that the warehouse list
            // already holds that branch's entries.
            cmbSube.DataSource = DAL.SubeKoduListesi();

            if (!isUpdate)
            {
                // A user default is only applied if it is in the list; otherwise the combo box
                // keeps whatever the binding selected.
                if (cmbSube.Items.Contains(Program.Kullanici.Sube))
                    cmbSube.SelectedItem = Program.Kullanici.Sube;

                if (cmbDepo.Items.Contains(Program.Kullanici.Depo))
                    cmbDepo.SelectedItem = Program.Kullanici.Depo;
            }
            else
            {
                if (cmbSube.Items.Contains(ToUpdate.SubeKodu))
                    cmbSube.SelectedItem = ToUpdate.SubeKodu;

                if (cmbDepo.Items.Contains(ToUpdate.DepoKodu))
                    cmbDepo.SelectedItem = ToUpdate.DepoKodu;

                // Tarih is stored with ToShortDateString in menuKaydet_Click and parsed back here
                // in the current culture.
                tarihPicker.Value = DateTime.Parse(ToUpdate.Tarih);
            }
            this.Refresh();
        }
        private void FrmEksik_Closing(object sender, CancelEventArgs e)
        {
            // menuGeri sets closeOverride and a successful save sets Kaydedildi; either one skips
            // the prompt. The default button is No.
            if (!Kaydedildi && !closeOverride)
            {
                DialogResult soru;
                if (isUpdate)
                {
                    soru = MessageBox.Show("Yapılan değişiklikler kaydedilmedi. Çıkmak istediğinize emin misiniz?", "Kaydedilmedi?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                }
                else
                {
                    soru = MessageBox.Show("Döküman kaydedilmedi. Çıkmak istediğinize emin misiniz?", "Kaydedilmedi?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                }

                if (soru == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }


        private void BtnEkle_Click(object sender, EventArgs e)
        {
            EkleButon();
        }
        public void EkleButon()
        {
            // Demo limit: the check runs before adding, so with three lines present the fourth is
            // refused.
            if (Program.IsDemo && KalemListesi.Count >= 3)
            {
                MessageBox.Show("Demo versiyonda sadece 3 kalem eklenebilir.!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (string.IsNullOrEmpty(txtBarkod.Text))
            {
                MessageBox.Show("Barkod boş bırakılamaz!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Returns null when no stock matches the barcode; that case is reported below.
                    SelectedKalem = EksikDAL.BarkoddanSatirOlustur(txtBarkod.Text, 'A');

                    if (SelectedKalem == null)
                    {
                        MessageBox.Show("Bu barkoda ait stok yok.", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The typed amount is used only when the returned line has quantity 1.
                        // Example: a line built with quantity 6 keeps 6 even if 2 was typed.
                        if (SelectedKalem.Miktar == 1)
                            SelectedKalem.Miktar = double.Parse(txtMiktar.Text);

                        BagsizDegistir(gridEksik, () => KalemListesi.Add(SelectedKalem));
                        resetKalemDefaults();
                        txtBarkod.Focus();
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            if (btnGuncelle.Text != "Kaydet")
            {
                // A row must be selected; its index is used directly as the index into
                // KalemListesi.
                if (SeciliSatir(gridEksik) > -1)
                {
                    SelectedKalem = KalemListesi[gridEksik.CurrentRowIndex];
                    txtMiktar.Text = SelectedKalem.Miktar.ToString();
                    UpdateMode();
                }
            }
            else
            {
                try
                {
                    // If parsing fails, the form stays in update mode so the user can correct the
                    // quantity.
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
            // In update mode this button is "Vazgeç" and returns to standard mode without applying
            // the typed quantity.
            if (btnSil.Text != "Vazgeç")
            {
                if (SeciliSatir(gridEksik) < 0)
                    return;

                Kalem selectedKalem = KalemListesi[gridEksik.CurrentRowIndex];
                // The row number shown is one-based: CurrentRowIndex 0 is shown as "Sıra : 1".
                DialogResult soru = MessageBox.Show("Seçili kalem Sıra : " + (gridEksik.CurrentRowIndex + 1) + " ( " + selectedKalem.StokCinsi + " ) silinecektir. Devam etmek istiyor musunuz?", "Dikkat!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (soru == DialogResult.Yes)
                    BagsizDegistir(gridEksik, () => KalemListesi.Remove(selectedKalem));
            }
            else
            {
                StandardMode();
            }
        }

        private void menuGeri_Click(object sender, EventArgs e)
        {
            closeOverride = true;
            this.Close();
        }
        private void menuKaydet_Click(object sender, EventArgs e)
        {
            string bosEleman = BosElemanlariKontrolEt();

            if (!string.IsNullOrEmpty(bosEleman))
            {
                MessageBox.Show(bosEleman, "Hata");
            }
            else
            {
                try
                {
                    if (isUpdate)
                    {
                        ToUpdate.DepoKodu = (string)cmbDepo.SelectedItem;
                        ToUpdate.SubeKodu = (string)cmbSube.SelectedItem;
                        ToUpdate.Tarih = tarihPicker.Value.ToShortDateString();
                        // The record's line list is rebuilt from the grid's list, so lines deleted
                        // in the form are not sent.
                        ToUpdate.Kalemler = new List<Kalem>();

                        foreach (Kalem aKalem in KalemListesi)
                        {
                            ToUpdate.Kalemler.Add(aKalem);
                        }

                        EksikDAL.EksikGuncelle(ToUpdate);

                        Kaydedildi = true;
                        this.Close();
                    }
                    else
                    {
                        Eksik yeniEksik = new Eksik();
                        // An empty or null selection is stored as an empty string in a new record;
                        // the update path above assigns the selection as it is.
                        yeniEksik.DepoKodu = string.IsNullOrEmpty((string)cmbDepo.SelectedItem) ? "" : (string)cmbDepo.SelectedItem;
                        yeniEksik.SubeKodu = string.IsNullOrEmpty((string)cmbSube.SelectedItem) ? "" : (string)cmbSube.SelectedItem;
                        yeniEksik.Tarih = tarihPicker.Value.ToShortDateString();
                        yeniEksik.Kalemler = new List<Kalem>();
                        yeniEksik.Kalemler.AddRange(KalemListesi);

                        EksikDAL.EksikBildir(yeniEksik);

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
                    this.Refresh();
                }
            }
        }
        #endregion

        private void FrmEksik_Resize(object sender, EventArgs e)
        {
            // Widths come from the primary screen's working area, not from the form. Example:
            // width 240 gives btnGuncelle 0–120 and btnSil 120–240; width 241 gives 120 and 121,
            // so the two buttons always fill that width.
            int ekranGenisligi = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            btnGuncelle.Location = new System.Drawing.Point(0, btnGuncelle.Location.Y);
            btnGuncelle.Width = ekranGenisligi / 2;
            btnSil.Location = new System.Drawing.Point(btnGuncelle.Width, btnSil.Location.Y);
            btnSil.Width = ekranGenisligi - btnGuncelle.Width;
        }
    }
}
