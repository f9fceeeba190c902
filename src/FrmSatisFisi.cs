/*
 * Runs a sales-slip entry screen with four tabs: header fields (customer, branch, depot, date),
 * line items, exchange rates and per-currency totals. A line starts as currentRow, built by
 * DokumanDAL from a scanned barcode or a chosen stock, and is then filled from the edit boxes.
 * FiyatHesapla prices it, and it is appended to KalemListesi, which the grid shows through
 * KalemlerBinding. The Güncelle and Sil buttons edit or remove the selected line, and their
 * captions double as the mode flag. Save turns the header and lines into a Dokuman, persists it,
 * and menuKaydet can then send it through ExportDAL. The chosen customer lives in the static
 * Program.SecilenCari, which the constructor clears and the price lookup, header display and Save
 * all read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvviVia.Entities;
using System.Globalization;
using System.Net;
using System.IO;
using System.Xml.Linq;

namespace EvviVia
{
    public class FrmSatisFisi : EvviVia.BaseForm
    {
        /// <summary>
        /// Live list of line items shown in the grid. The edit-mode constructor replaces it with
        /// the stored lines, so anything bound to it must be re-pointed after that.
        /// </summary>
        private BindingList<EvviVia.Entities.DokumanRow> KalemListesi = new BindingList<EvviVia.Entities.DokumanRow>();
        /// <summary>
        /// Sits between KalemListesi and gridFlexi; its list name also feeds the table style's
        /// MappingName in LoadTableStyle.
        /// </summary>
        private BindingSource KalemlerBinding = new BindingSource();
        private Data_Operations.DokumanDAL DokumanDAL = new Data_Operations.DokumanDAL();
        private Data_Operations.ExportDAL ExportDAL = new Data_Operations.ExportDAL();
        /// <summary>
        /// Rate list loaded once in the constructor. btn_DovizKaydet refills this same list object
        /// in place, and btn_TcmbKurGetir changes the Kur of its elements directly.
        /// </summary>
        private List<Doviz> _dovizler = null;
        /// <summary>
        /// Line currently being entered or edited. Barcode lookup or stock search sets it, and
        /// resetKalemDefaults sets it back to null after each add or cancel.
        /// </summary>
        private DokumanRow currentRow = null;
        /// <summary>
        /// Stored document being edited; it is set only by the constructor that takes a Dokuman and
        /// is otherwise null.
        /// </summary>
        private Dokuman ToUpdate = null;
        /// <summary>
        /// Culture decimal separator captured when the form is created; txt_KurKeyPress allows only
        /// its first character besides digits and control keys.
        /// </summary>
        private string decimalSeperator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        public FrmSatisFisi()
        {
            // The grid binding and table style must exist before anything fills KalemListesi, so
            // LoadTableStyle runs straight after the designer code.
            InitializeComponent();
            LoadTableStyle();
            Cursor.Current = Cursors.Default;
            txtCari.Focus();
            // The customer is static state shared with other forms, so a new slip starts with
            // none; the edit constructor sets it again after this runs.
            Program.SecilenCari = null;

            // _dovizler must be loaded before TabKurDoldur, which builds one label and one text
            // box for each entry in it.
            _dovizler = Data_Operations.DAL.DovizListesi();
            TabKurDoldur();
        }

        public FrmSatisFisi(EvviVia.Entities.Dokuman d)
            : this()
        {
            // The chained this() runs first and binds the grid to an empty list. The stored lines
            // then arrive as a new list object.
            try
            {
                ToUpdate = d;
                this.isUpdate = true;
                this.Kaydedildi = false;
                KalemListesi = DokumanDAL.KalemleriGetir(ToUpdate.Id);
                // KalemleriGetir returns a different list, so the binding's DataSource has to be
                // re-pointed or the grid would keep showing the earlier empty list; BagsizDegistir
                // receives gridFlexi and the assignment to perform.
                BagsizDegistir(gridFlexi, () => KalemlerBinding.DataSource = KalemListesi);
                // Restores the slip's customer into the shared slot, so price lookups and Save use
                // it just as if it had been picked.
                Program.SecilenCari = ToUpdate.Cari;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                Refresh();
            }
        }

        /// <summary>
        /// Binds the grid and replaces the designer's placeholder table style with one column per
        /// DokumanRow property. New rows cannot be created from the grid; lines enter only through
        /// the form's own buttons.
        /// </summary>
        private void LoadTableStyle()
        {
            try
            {
                KalemlerBinding.DataSource = KalemListesi;
                KalemlerBinding.AllowNew = false;
                gridFlexi.DataSource = KalemlerBinding;

                DataGridTableStyle ts1 = new DataGridTableStyle();

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Id", HeaderText = "Id", Width = -1 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Dokuman", HeaderText = "Dokuman", Width = -1 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Barkod", HeaderText = "Barkod", Width = 80 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "StokCinsi", HeaderText = "Stok Cinsi", Width = 127 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "DepoKodu", HeaderText = "Depo Kodu", Width = 50 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Fiyat", HeaderText = "Fiyat", Width = 50 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "DovizKodu", HeaderText = "Döviz", Width = 50 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Kur", HeaderText = "Kur", Width = 50 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Vade", HeaderText = "Vade", Width = -1 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Miktar", HeaderText = "Miktar", Width = 50 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Birim", HeaderText = "Birim", Width = 50 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Tutar", HeaderText = "Tutar", Width = 50 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "IskontoYuzde", HeaderText = "İsk. %", Width = 50 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "IskontoTutar", HeaderText = "İsk. Tutarı", Width = 70 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "AraTop", HeaderText = "Ara Top.", Width = 50 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Kdv", HeaderText = "Kdv %", Width = 50 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "KdvTutar", HeaderText = "Kdv Tutarı", Width = 70 });

                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "GenelToplam", HeaderText = "Genel Top.", Width = 70 });

                // A DataGrid applies a table style only when its MappingName matches the list name
                // reported by the source, so the name is read from KalemlerBinding rather than
                // typed in.
                ts1.MappingName = KalemlerBinding.GetListName(null);

                // Removes the designer's style, which is mapped to "Table", so only the style
                // built here remains.
                gridFlexi.TableStyles.Clear();
                gridFlexi.TableStyles.Add(ts1);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                Refresh();
            }
        }

        /// <summary>
        /// Fills the derived amounts of a line from Tutar, IskontoYuzde and SatisKdv, passing each
        /// value through Yuvarla. When kdvDahil is false, Tutar is the net amount: Tutar 100,
        /// discount 10 and VAT 18 give IskontoTutar 10, AraTop 90, KdvTutar 16.2 and GenelToplam
        /// 106.2, leaving aside what Yuvarla does to each value. Every caller in this form passes
        /// false.
        /// </summary>
        public void FiyatHesapla(EvviVia.Entities.DokumanRow dk, bool kdvDahil)
        {
            if (!kdvDahil)
            {
                dk.IskontoTutar = Yuvarla(dk.Tutar * dk.IskontoYuzde / 100);
                dk.AraTop = Yuvarla(dk.Tutar - dk.IskontoTutar);
                dk.KdvTutar = Yuvarla(dk.AraTop * dk.SatisKdv / 100);
                dk.KdvOrani = Yuvarla(dk.SatisKdv);
                dk.GenelToplam = Yuvarla(dk.AraTop + dk.KdvTutar);
            }
            else
            {
                // When kdvDahil is true, Tutar already includes VAT, so the net is taken out
                // first. Tutar 118 at 18% gives 118 / 1.18 = 100, and from there the same discount
                // and VAT steps as above apply to 100.
                double araToplam = dk.Tutar / (1 + (dk.SatisKdv / 100));
                dk.IskontoTutar = Yuvarla(araToplam * dk.IskontoYuzde / 100);
                dk.AraTop = Yuvarla(araToplam - dk.IskontoTutar);
                dk.KdvTutar = Yuvarla(dk.AraTop * dk.SatisKdv / 100);
                dk.KdvOrani = dk.SatisKdv;
                dk.GenelToplam = Yuvarla(dk.AraTop + dk.KdvTutar);
            }
        }

        /// <summary>
        /// Returns an error message to show, or null when the slip may be saved; the only rule
        /// checked is that at least one line exists.
        /// </summary>
        private string BosElemanlariKontrolEt()
        {
            if (KalemListesi.Count == 0)
            {
                return "Lütfen kalem ekleyiniz.";
            }
            return null;
        }

        /// <summary>
        /// Clears the line editor for the next entry. Nulling currentRow makes btnFiyatSec do
        /// nothing until a new stock is looked up, and Miktar is made editable again because
        /// serial-tracked lines lock it.
        /// </summary>
        private void resetKalemDefaults()
        {
            this.txtMiktar.ReadOnly = false;
            this.txtMiktar.Text = "1";
            this.txtIskonto.Text = "";
            this.txtFiyat.Text = "";
            this.txtBarkod.Text = "";
            currentRow = null;
        }

        /// <summary>
        /// Also resets the header fields, and empties KalemListesi, which the grid shows through
        /// its binding.
        /// </summary>
        private void resetFormDefaults()
        {
            resetKalemDefaults();
            this.txtCari.Text = "";
            this.tarihPicker.Value = DateTime.Now;
            KalemListesi.Clear();
        }

        /// <summary>
        /// Copies the edit boxes into currentRow and prices it. double.Parse follows the current
        /// culture and throws on empty or malformed text, which the calling button handlers show in
        /// a message box. An empty discount counts as 0. Example: Fiyat 12.5 and Miktar 4 give
        /// Tutar 50.
        /// </summary>
        private void SelectedKalemHesapla()
        {
            currentRow.Fiyat = double.Parse(txtFiyat.Text);

            currentRow.Miktar = double.Parse(txtMiktar.Text);

            currentRow.IskontoYuzde = (string.IsNullOrEmpty(txtIskonto.Text)) ? 0 : Yuvarla(double.Parse(txtIskonto.Text));

            currentRow.Tutar = currentRow.Fiyat * currentRow.Miktar;

            FiyatHesapla(currentRow, false);
        }

        /// <summary>
        /// Puts the line editor into edit mode. BtnGuncelle_Click and BtnSil_Click choose their
        /// branch by comparing the button captions with "Kaydet" and "Vazgeç", so these captions
        /// must stay in step with those checks.
        /// </summary>
        private void UpdateMode()
        {
            btnGuncelle.Text = "Kaydet";
            btnGuncelle.BackColor = Color.GreenYellow;
            btnGuncelle.ForeColor = Color.Black;
            btnSil.Text = "Vazgeç";
            // txtMiktar_KeyDown checks btnEkle.Visible to decide whether Enter adds a new line or
            // saves the edited one.
            btnEkle.Visible = false;
            // The barcode box is disabled while a line is being edited, so the line's stock cannot
            // change mid-edit.
            txtBarkod.Enabled = false;
            txtMiktar.Focus();
        }

        /// <summary>
        /// Leaves edit mode and restores the captions that the button handlers read as the
        /// standard-mode flag.
        /// </summary>
        private void StandardMode()
        {
            btnGuncelle.Text = "Güncelle";
            btnGuncelle.BackColor = Color.RoyalBlue;
            btnGuncelle.ForeColor = Color.White;
            btnSil.Text = "Sil";
            btnEkle.Visible = true;
            txtBarkod.Enabled = true;
            // The edited row was changed in place inside the list, so the binding is reset to make
            // the grid read its values again.
            KalemlerBinding.ResetBindings(false);
            resetKalemDefaults();
            txtBarkod.Focus();
        }

        /// <summary>
        /// Rebuilds the rate panel from _dovizler. Row i gets a label at (2, 10 + 30·i) and a text
        /// box at (102, 10 + 30·i); for example, the third currency sits at y = 70. Each text box
        /// keeps its Doviz in Tag, which DokumanDovizListesi later reads back.
        /// </summary>
        private void TabKurDoldur()
        {
            Point p = new Point(2, 10);
            int yFark = 30;
            int xFark = 100;

            panel_DovizKur.Controls.Clear();

            for (int i = 0; i < _dovizler.Count(); i++)
            {
                Doviz item = _dovizler[i];
                panel_DovizKur.Controls.Add(new Label
                {
                    Text = item.DovizKodu,
                    Location = new Point(p.X, p.Y + yFark * i)
                });

                TextBox txt = new TextBox
                {
                    Text = item.Kur.ToString(),
                    Location = new Point(p.X + xFark, p.Y + yFark * i),
                    Tag = item
                };
                txt.KeyPress += txt_KurKeyPress;
                panel_DovizKur.Controls.Add(txt);
            }
        }

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and the culture's decimal
        /// separator; every other key is swallowed by setting Handled.
        /// </summary>
        void txt_KurKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != decimalSeperator[0] && !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #region Events

        /// <summary>
        /// FrmFirmaSec leaves its choice in Program.SecilenCari. If that is null after the dialog
        /// closes, the text box and the shared customer stay as they were.
        /// </summary>
        private void cariSecBtn_Click(object sender, EventArgs e)
        {
            using (FrmFirmaSec f = new FrmFirmaSec())
            {
                f.ShowDialog();
            }
            if (Program.SecilenCari != null)
            {
                txtCari.Text = Program.SecilenCari.Unvan;

                cmbSube.Focus();
            }
        }

        private void FrmSatisFisi_Load(object sender, EventArgs e)
        {
            // Each combo gets its own freshly built list. Controls bound to the same list object
            // share one selection position, so separate lists keep the line currency and the
            // totals currency independent.
            cmb_Doviz.DataSource = Data_Operations.DAL.DovizListesi().Select(m => m.DovizKodu).ToList();
            cmb_DovizToplam.DataSource = Data_Operations.DAL.DovizListesi().Select(m => m.DovizKodu).ToList();
            // Setting the branch source raises cmbSube_SelectedIndexChanged, which reloads cmbDepo
            // for that branch. The next lines then bind both depot combos to the full depot list.
            cmbSube.DataSource = Data_Operations.DAL.SubeKoduListesi();
            cmbKalemDepo.DataSource = Data_Operations.DAL.DepoKoduListesi(null);
            cmbDepo.DataSource = Data_Operations.DAL.DepoKoduListesi(null);

            if (!isUpdate)
            {
                // The branch is selected before the depot because changing the branch reloads
                // cmbDepo; picking the depot first could lose it. Each value is selected only if
                // the combo already lists it.
                if (cmbSube.Items.Contains(Program.Kullanici.Sube)) cmbSube.SelectedItem = Program.Kullanici.Sube;
                if (cmbDepo.Items.Contains(Program.Kullanici.Depo)) cmbDepo.SelectedItem = Program.Kullanici.Depo;
            }
            else
            {
                if (cmbSube.Items.Contains(ToUpdate.SubeKodu)) cmbSube.SelectedItem = ToUpdate.SubeKodu;
                if (cmbDepo.Items.Contains(ToUpdate.DepoKodu)) cmbDepo.SelectedItem = ToUpdate.DepoKodu;

                txtCari.Text = ToUpdate.Cari == null ? "" : ToUpdate.Cari.Unvan;
                // Tarih is stored with ToShortDateString in Save and parsed back here with the
                // same current culture.
                tarihPicker.Value = DateTime.Parse(ToUpdate.Tarih);
            }

            this.Refresh();
        }

        /// <summary>
        /// Asks before closing unless the slip was saved or the close came from the Vazgeç menu
        /// item. The default button is No, so an accidental Enter keeps the form open.
        /// </summary>
        private void FrmSatisFisi_Closing(object sender, CancelEventArgs e)
        {
            if (!Kaydedildi && !closeOverride)
            {
                DialogResult dr = MessageBox.Show("Satış fişi kaydedilmedi. Çıkmak istediğinize emin misiniz?", "Kaydedilmedi?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Adds currentRow, which was set earlier by a barcode scan or stock search, as a new line.
        /// The demo build allows at most 3 lines, and quantities longer than 7 characters are
        /// refused. Parse errors, or a null currentRow, end up in the message box of the catch
        /// block.
        /// </summary>
        private void BtnEkle_Click(object sender, EventArgs e)
        {
            if (Program.IsDemo && KalemListesi.Count >= 3)
            {
                MessageBox.Show("Demo versiyonda sadece 3 kalem eklenebilir.!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (txtMiktar.Text.Length > 7)
            {
                MessageBox.Show("Miktar en fazla 7 haneli olabilir.", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                SelectedKalemHesapla();

                currentRow.DepoKodu = cmbKalemDepo.SelectedItem == null ? "" : cmbKalemDepo.SelectedItem.ToString();

                currentRow.DovizKodu = cmb_Doviz.SelectedItem == null ? "" : cmb_Doviz.SelectedItem.ToString();

                // The rate is taken from the text boxes on the rate panel, not from _dovizler, so
                // rates edited there but not yet saved apply to new lines. A currency that is
                // missing or empty gets rate 1.
                var doviz = DokumanDovizListesi().FirstOrDefault(m => m.DovizKodu == currentRow.DovizKodu);

                currentRow.Kur = doviz == null ? 1 : Convert.ToDouble(doviz.Kur);

                BagsizDegistir(gridFlexi, () => KalemListesi.Add(currentRow));

                resetKalemDefaults();

                // The add button stays disabled until the next lookup sets a new currentRow, so
                // one row object cannot be added twice.
                btnEkle.Enabled = false;

                txtBarkod.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Works as a two-press toggle that reads its own caption. The first press copies the
        /// grid's selected line into the edit boxes and enters UpdateMode. The second press, when
        /// the caption reads "Kaydet", writes the boxes back into that same row object. Because the
        /// row is already in KalemListesi, nothing is re-added.
        /// </summary>
        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnGuncelle.Text != "Kaydet")
                {
                    if (gridFlexi.CurrentRowIndex > -1)
                    {
                        currentRow = KalemListesi[gridFlexi.CurrentRowIndex];

                        // For serial-tracked lines the quantity is the number of serials, so the
                        // box is locked and FrmSeriNo opens with the current serial list. A null
                        // result leaves the row's serials unchanged.
                        if (currentRow.SeriNoTakibi)
                        {
                            this.txtMiktar.ReadOnly = true;
                            using (FrmSeriNo f = new FrmSeriNo(currentRow.SeriNoListe))
                            {
                                f.ShowDialog();

                                if (f.SeriNoList != null)
                                {
                                    currentRow.Miktar = f.SeriNoList.Count;
                                    currentRow.SeriNoListe = f.SeriNoList.ToList();
                                }
                            }
                        }

                        this.txtMiktar.Text = currentRow.Miktar.ToString();
                        this.txtFiyat.Text = currentRow.Fiyat.ToString();
                        this.txtIskonto.Text = currentRow.IskontoYuzde.ToString();
                        cmbKalemDepo.SelectedItem = currentRow.DepoKodu;
                        cmb_Doviz.SelectedItem = currentRow.DovizKodu;
                    }
                    UpdateMode();
                }
                else
                {
                    // Only the currency code is copied here; the row's Kur stays as it was when
                    // the line was added or when the rate panel was last saved.
                    currentRow.DovizKodu = (string)cmb_Doviz.SelectedItem;
                    SelectedKalemHesapla();
                    currentRow.DepoKodu = cmbKalemDepo.SelectedItem == null ? "" : cmbKalemDepo.SelectedItem.ToString();
                    StandardMode();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// In standard mode it deletes the selected line after a confirmation that defaults to No.
        /// In edit mode, when the caption reads "Vazgeç", it leaves edit mode, and values typed in
        /// the boxes are dropped because only the "Kaydet" press writes them into the row.
        /// </summary>
        private void BtnSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnSil.Text != "Vazgeç")
                {
                    var selectedRow = KalemListesi[gridFlexi.CurrentRowIndex];
                    DialogResult dr = System.Windows.Forms.MessageBox.Show("Seçili kalem Sıra : " + (gridFlexi.CurrentRowIndex + 1) + " ( " + selectedRow.StokCinsi + " ) silinecektir. Devam etmek istiyor musunuz?", "Dikkat!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.Yes) BagsizDegistir(gridFlexi, () => KalemListesi.Remove(selectedRow));
                }
                else
                {
                    StandardMode();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Setting closeOverride makes FrmSatisFisi_Closing skip its unsaved-changes prompt.
        /// </summary>
        private void menuCikis_Click(object sender, EventArgs e)
        {
            closeOverride = true;
            Close();
        }

        private void menuYeniStok_Click(object sender, EventArgs e)
        {
            using (FrmStokAc f = new FrmStokAc(txtBarkod.Text))
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Returns false only when validation fails. Exceptions from the DAL reach the caller,
        /// menuKaydet_Click. KdvDahil is stored as false, matching the net-price mode that every
        /// FiyatHesapla call in this form uses.
        /// </summary>
        private bool Save()
        {
            string yanlis = BosElemanlariKontrolEt();
            if (!string.IsNullOrEmpty(yanlis))
            {
                MessageBox.Show(yanlis, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                if (isUpdate)
                {
                    ToUpdate.Cari = Program.SecilenCari;
                    ToUpdate.DepoKodu = string.IsNullOrEmpty((string)cmbDepo.SelectedItem) ? "" : (string)cmbDepo.SelectedItem;
                    ToUpdate.SubeKodu = string.IsNullOrEmpty((string)cmbSube.SelectedItem) ? "" : (string)cmbSube.SelectedItem;
                    ToUpdate.Tarih = tarihPicker.Value.ToShortDateString();
                    ToUpdate.KdvDahil = false;
                    ToUpdate.Tip = "SATISFISI";
                    // The document gets a fresh list that holds the same row objects as the grid,
                    // so later changes to KalemListesi do not alter the document's list.
                    ToUpdate.Kalemler = new List<DokumanRow>();
                    ToUpdate.Kalemler.AddRange(KalemListesi);

                    // DokumanTutarHesapla receives the finished document before it is stored, so
                    // header totals come from the final lines.
                    DokumanTutarHesapla(ToUpdate);
                    DokumanDAL.DokumaniGuncelle(ToUpdate);

                    Kaydedildi = true;
                }
                else
                {
                    Dokuman d = new Dokuman();
                    d.Cari = Program.SecilenCari;
                    // Only new documents take their currency and rate from the program settings;
                    // an edited document keeps the values it was loaded with.
                    d.DovizKodu = Program.Tanimlar["DovizKodu"];
                    d.Kur = double.Parse(Program.Tanimlar["DovizKuru"]);
                    d.DepoKodu = string.IsNullOrEmpty((string)cmbDepo.SelectedItem) ? "" : (string)cmbDepo.SelectedItem;
                    d.SubeKodu = string.IsNullOrEmpty((string)cmbSube.SelectedItem) ? "" : (string)cmbSube.SelectedItem;
                    d.Tarih = tarihPicker.Value.ToShortDateString();
                    d.KdvDahil = false;
                    d.Tip = "SATISFISI";
                    d.Kalemler = new List<DokumanRow>();
                    d.Kalemler.AddRange(KalemListesi);

                    DokumanTutarHesapla(d);
                    DokumanDAL.DokumaniKaydet(d);
                    Kaydedildi = true;
                }
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the slip and can then send it straight away. The finally block closes the form on
        /// every path; when nothing was saved, FrmSatisFisi_Closing still asks before leaving.
        /// </summary>
        private void menuKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                bool saved = Save();

                if (saved)
                {
                    DialogResult dr = System.Windows.Forms.MessageBox.Show("Bu satış fişini hemen göndermek ister misiniz?",
                        "Uyarı",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // Any failure of the server-time call is turned into one connection
                            // message, so the send is never attempted without a reachable
                            // database.
                            Data_Operations.DAL.ServerTime();
                        }
                        catch
                        {
                            throw new Exception("MySql bağlantısı kurulamadı");
                        }

                        var list = DokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.SADECESATISFISI);

                        // An edited slip is found again by its Id, while a new slip is taken as
                        // the last one in the list of unsent sales slips.
                        Dokuman dok = isUpdate ? list.First(m => m.Id == ToUpdate.Id) : list.Last();

                        // The lines are reloaded from storage so that the document sent matches
                        // what was saved.
                        dok.Kalemler = DokumanDAL.KalemleriGetir(dok.Id).ToList();

                        // A non-empty string means the send failed; it is raised as an exception
                        // so HandleException shows it.
                        string errorOut = ExportDAL.SatisFisiGonder(dok);

                        if (!string.IsNullOrEmpty(errorOut))
                        {
                            throw new Exception(errorOut);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                this.Close();
            }
        }

        /// <summary>
        /// The customer box is read-only, so Enter is the keyboard route to the customer picker.
        /// </summary>
        private void txtCari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cariSecBtn_Click(this, null);
        }

        /// <summary>
        /// Reloads the depot combo with the depots of the selected branch.
        /// cmbDepo_SelectedIndexChanged then carries the new depot over to the line depot combo.
        /// </summary>
        private void cmbSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.cmbDepo.DataSource = Data_Operations.DAL.DepoGetirBySubeKodu((string)cmbSube.SelectedItem, true);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                Refresh();
            }
        }

        /// <summary>
        /// The four GotFocus handlers pass their box to selectAllTextBox, so the next key typed
        /// replaces the old value.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            selectAllTextBox(txtBarkod);
        }

        private void txtFiyat_GotFocus(object sender, EventArgs e)
        {
            selectAllTextBox(txtFiyat);
        }

        private void txtIskonto_GotFocus(object sender, EventArgs e)
        {
            selectAllTextBox(txtIskonto);
        }

        private void txtMiktar_GotFocus(object sender, EventArgs e)
        {
            selectAllTextBox(txtMiktar);
        }

        /// <summary>
        /// The key handlers pass the event to Focus together with the next control in entry order:
        /// Fiyat → İskonto → Miktar, and Şube → Depo → Tarih.
        /// </summary>
        private void txtFiyat_KeyDown(object sender, KeyEventArgs e)
        {
            Focus(txtIskonto, e);
        }

        private void txtIskonto_KeyDown(object sender, KeyEventArgs e)
        {
            Focus(txtMiktar, e);
        }

        /// <summary>
        /// Enter in the quantity box commits the line. The hidden add button means edit mode, so
        /// the edit is saved instead of added.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (btnEkle.Visible)
                    BtnEkle_Click(this, null);
                else
                    BtnGuncelle_Click(this, null);
            }
        }

        /// <summary>
        /// Every key on the add button is marked handled, so only Enter has an effect, and that
        /// effect is to add the line.
        /// </summary>
        private void btnEkle_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Enter)
            {
                BtnEkle_Click(this, null);
            }
        }

        /// <summary>
        /// Selects the whole row of the current cell; Güncelle and Sil work on
        /// gridFlexi.CurrentRowIndex.
        /// </summary>
        private void gridFlexi_CurrentCellChanged(object sender, EventArgs e)
        {
            gridFlexi.Select(gridFlexi.CurrentRowIndex);
        }

        private void cmbSube_KeyDown(object sender, KeyEventArgs e)
        {
            Focus(cmbDepo, e);
        }

        private void cmbDepo_KeyDown(object sender, KeyEventArgs e)
        {
            Focus(this.tarihPicker, e);
        }

        private void tarihPicker_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// On entering the totals tab, rebuilds one block each for Tutar, İsk. Tutar, Ara Toplam,
        /// Toplam Kdv and Genel Toplam, with one line per currency used by the lines. With 2
        /// currencies the blocks start at y = 10, 70, 130, 190 and 250; currency i sits 30·i lower,
        /// and the values are drawn at x = 102.
        /// </summary>
        private void tabFlexi_SelectedIndexChanged(object sender, EventArgs e)
        {
            Point p = new Point(2, 10);
            int yFark = 30;
            int xFark = 100;

            Point p_Tutar = p;
            Point p_Iskonto = p;
            Point p_AraTop = p;
            Point p_Kdv = p;
            Point p_GenelTop = p;

            if (tabFlexi.SelectedIndex == tabFlexi.TabPages.IndexOf(tab_Toplam))
            {
                // The old controls are disposed before they are cleared. Each caption label owns
                // its own bold font, but value labels can report the panel's font, which must not
                // be disposed, so only fonts that differ from it are freed.
                foreach (Control eski in panel_Toplam.Controls.Cast<Control>().ToList())
                {
                    if (eski.Font != panel_Toplam.Font) eski.Font.Dispose();
                    eski.Dispose();
                }
                panel_Toplam.Controls.Clear();

                // Distinct currency codes in order of first appearance; the same order is used for
                // every block, so row i of each block refers to the same currency.
                var satirDovizleri = KalemListesi.GroupBy(m => m.DovizKodu).ToList().Select(m => m.Key).ToList();
                int dovizAdedi = satirDovizleri.Count();

                p_Iskonto.Y += (dovizAdedi * yFark);
                p_AraTop.Y = p_Iskonto.Y + (dovizAdedi * yFark);
                p_Kdv.Y = p_AraTop.Y + (dovizAdedi * yFark);
                p_GenelTop.Y = p_Kdv.Y + (dovizAdedi * yFark);

                panel_Toplam.Controls.Add(new Label { Text = "Tutar", Location = p_Tutar, Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold) });
                panel_Toplam.Controls.Add(new Label { Text = "İsk. Tutar", Location = p_Iskonto, Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold) });
                panel_Toplam.Controls.Add(new Label { Text = "Ara Toplam", Location = p_AraTop, Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold) });
                panel_Toplam.Controls.Add(new Label { Text = "Toplam Kdv", Location = p_Kdv, Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold) });
                panel_Toplam.Controls.Add(new Label { Text = "Genel Toplam", Location = p_GenelTop, Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold) });

                for (int i = 0; i < dovizAdedi; i++)
                {
                    var doviz = satirDovizleri[i];

                    // Amounts are summed in each line's own currency with no rate applied; the
                    // converted grand totals come from cmb_DovizToplam_SelectedIndexChanged, which
                    // is called at the end.
                    double tutar = KalemListesi.Where(m => m.DovizKodu == doviz).Sum(m => m.Tutar);
                    double iskonto = KalemListesi.Where(m => m.DovizKodu == doviz).Sum(m => m.IskontoTutar);
                    double araToplam = KalemListesi.Where(m => m.DovizKodu == doviz).Sum(m => m.AraTop);
                    double kdv = KalemListesi.Where(m => m.DovizKodu == doviz).Sum(m => m.KdvTutar);
                    double genelToplam = KalemListesi.Where(m => m.DovizKodu == doviz).Sum(m => m.GenelToplam);

                    panel_Toplam.Controls.Add(new Label
                    {
                        Text = tutar.ToString("F2") + " " + doviz,
                        Location = new Point(p_Tutar.X + xFark, p_Tutar.Y + (yFark * i))
                    });

                    panel_Toplam.Controls.Add(new Label
                    {
                        Text = iskonto.ToString("F2") + " " + doviz,
                        Location = new Point(p_Iskonto.X + xFark, p_Iskonto.Y + (yFark * i))
                    });

                    panel_Toplam.Controls.Add(new Label
                    {
                        Text = araToplam.ToString("F2") + " " + doviz,
                        Location = new Point(p_AraTop.X + xFark, p_AraTop.Y + (yFark * i))
                    });

                    panel_Toplam.Controls.Add(new Label
                    {
                        Text = kdv.ToString("F2") + " " + doviz,
                        Location = new Point(p_Kdv.X + xFark, p_Kdv.Y + (yFark * i))
                    });

                    panel_Toplam.Controls.Add(new Label
                    {
                        Text = genelToplam.ToString("F2") + " " + doviz,
                        Location = new Point(p_GenelTop.X + xFark, p_GenelTop.Y + (yFark * i))
                    });
                }
                panel_Toplam.Refresh();

                cmb_DovizToplam_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Enter in the barcode box looks up the stock and prepares currentRow; every other key
        /// passes through unchanged.
        /// </summary>
        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (string.IsNullOrEmpty(this.txtBarkod.Text))
                {
                    MessageBox.Show("Barkod boş bırakılamaz!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    string kod = string.Empty;

                    // The price code comes from the customer's own code when one is set, otherwise
                    // from the user's sales price code, otherwise it stays empty.
                    if (Program.SecilenCari == null || string.IsNullOrEmpty(Program.SecilenCari.StokFiyatKodu))
                    {
                        if (!string.IsNullOrEmpty(Program.Kullanici.StokSatisFiyatKodu))
                        {
                            kod = Program.Kullanici.StokSatisFiyatKodu;
                        }
                    }
                    else
                    {
                        kod = Program.SecilenCari.StokFiyatKodu;
                    }

                    // With no customer selected, 0 is passed in the Muafiyet position. A null
                    // result means no stock has this barcode.
                    currentRow = DokumanDAL.BarkoddanSatirOlustur(this.txtBarkod.Text, 'S', kod, Program.SecilenCari == null ? 0 : Program.SecilenCari.Muafiyet, false);

                    if (currentRow == null)
                    {
                        DialogResult dr = System.Windows.Forms.MessageBox.Show("Bu barkoda ait stok yok. Yeni stok açmak ister misiniz?", "İşlem Başarısız", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        if (dr == DialogResult.Yes)
                        {
                            using (FrmStokAc f = new FrmStokAc(this.txtBarkod.Text))
                            {
                                f.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        if (currentRow.SeriNoTakibi)
                        {
                            using (FrmSeriNo f = new FrmSeriNo())
                            {
                                f.ShowDialog();

                                // If a serial-tracked stock is given no serials, the lookup is
                                // dropped and the editor reset, because the quantity comes from
                                // the serial count.
                                if (f.SeriNoList == null || f.SeriNoList.Count == 0)
                                {
                                    resetKalemDefaults();
                                    return;
                                }

                                this.txtMiktar.ReadOnly = true;

                                currentRow.Miktar = f.SeriNoList.Count;

                                currentRow.SeriNoListe = f.SeriNoList.ToList();
                            }
                        }

                        this.textBox1.Text = currentRow.StokCinsi;
                        this.txtFiyat.Text = currentRow.Fiyat.ToString();
                        this.txtIskonto.Text = currentRow.IskontoYuzde.ToString();
                        // A customer discount above zero replaces the stock's own discount
                        // percentage.
                        if (Program.SecilenCari != null && Program.SecilenCari.Iskonto > 0) this.txtIskonto.Text = Program.SecilenCari.Iskonto.ToString();
                        // The currency combo is changed only when the row's currency is one of the
                        // known rates; otherwise it keeps its previous selection, which
                        // BtnEkle_Click then copies into the row.
                        if (_dovizler.Any(m => m.DovizKodu == currentRow.DovizKodu))
                        {
                            this.cmb_Doviz.SelectedItem = currentRow.DovizKodu;
                        }
                        this.txtMiktar.Text = currentRow.Miktar.ToString();

                        btnEkle.Enabled = true;
                        txtMiktar.Focus();
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                    Refresh();
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Splits the primary screen's working width between the two buttons. A width of 481 gives
        /// Güncelle 240 pixels at x = 0, and Sil 241 pixels starting at x = 240.
        /// </summary>
        private void tabPage2_Resize(object sender, EventArgs e)
        {
            int screenWidth = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            btnGuncelle.Location = new Point(0, btnGuncelle.Location.Y);
            btnGuncelle.Width = (screenWidth / 2);
            btnSil.Location = new Point(btnGuncelle.Width, btnSil.Location.Y);
            btnSil.Width = screenWidth - btnGuncelle.Width;
        }

        /// <summary>
        /// Lets the user choose one of the stock's sales prices. The price box, row Vade and
        /// currency combo are set now, but the line is priced again only when it is added or saved.
        /// </summary>
        private void btnFiyatSec_Click(object sender, EventArgs e)
        {
            if (currentRow == null) return;

            using (FrmFiyatSec f = new FrmFiyatSec(currentRow.StokId, currentRow.Birim, "S", false, currentRow.KdvOrani))
            {
                f.ShowDialog();
                var fiyat = f.Fiyat;
                if (fiyat != null)
                {
                    txtFiyat.Text = fiyat.Tutar.ToString();
                    currentRow.Vade = fiyat.Vade;
                    cmb_Doviz.SelectedItem = fiyat.DovizKodu;
                }
            }

        }

        /// <summary>
        /// Each header depot change becomes the default depot for new lines, provided the line
        /// combo contains it.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbKalemDepo.SelectedItem = cmbDepo.SelectedItem;
        }

        /// <summary>
        /// Same flow as a barcode scan, but the row is built from the stock's Id and the barcode
        /// box is filled from the row afterwards.
        /// </summary>
        private void btn_StokBul_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmStokBul f = new FrmStokBul(true))
                {
                    f.ShowDialog();
                    Cursor.Current = Cursors.WaitCursor;
                    var stok = f.SecilenStok;
                    if (stok != null)
                    {
                        string kod = string.Empty;

                        if (Program.SecilenCari == null || string.IsNullOrEmpty(Program.SecilenCari.StokFiyatKodu))
                        {
                            if (!string.IsNullOrEmpty(Program.Kullanici.StokSatisFiyatKodu))
                            {
                                kod = Program.Kullanici.StokSatisFiyatKodu;
                            }
                        }
                        else
                        {
                            kod = Program.SecilenCari.StokFiyatKodu;
                        }

                        currentRow = DokumanDAL.IddenSatirOlustur(stok.Id, 'S', kod, Program.SecilenCari == null ? 0 : Program.SecilenCari.Muafiyet, false);

                        if (currentRow.SeriNoTakibi)
                        {
                            using (FrmSeriNo fr = new FrmSeriNo())
                            {
                                fr.ShowDialog();
                                if (fr.SeriNoList == null || fr.SeriNoList.Count == 0)
                                {
                                    resetKalemDefaults();
                                    return;
                                }
                                txtMiktar.ReadOnly = true;

                                currentRow.Miktar = fr.SeriNoList.Count;

                                currentRow.SeriNoListe = fr.SeriNoList.ToList();
                            }
                        }

                        this.txtBarkod.Text = currentRow.Barkod;
                        this.textBox1.Text = currentRow.StokCinsi;
                        this.txtFiyat.Text = currentRow.Fiyat.ToString();
                        this.txtIskonto.Text = currentRow.IskontoYuzde.ToString();
                        if (Program.SecilenCari != null && Program.SecilenCari.Iskonto > 0) this.txtIskonto.Text = Program.SecilenCari.Iskonto.ToString();
                        if (_dovizler.Any(m => m.DovizKodu == currentRow.DovizKodu))
                        {
                            this.cmb_Doviz.SelectedItem = currentRow.DovizKodu;
                        }
                        this.txtMiktar.Text = currentRow.Miktar.ToString();

                        btnEkle.Enabled = true;
                        txtMiktar.Focus();

                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Refresh();
            }
        }

        /// <summary>
        /// Stores the rates typed on the panel, copies them into _dovizler in place and then prices
        /// every line again with its currency's new rate; a currency with no rate gets 1.
        /// </summary>
        private void btn_DovizKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                var kurlar = DokumanDovizListesi();
                Data_Operations.DAL.DovizListesiGuncelle(kurlar);
                this._dovizler.Clear();
                this._dovizler.AddRange(kurlar);

                foreach (var kalem in KalemListesi)
                {
                    var doviz = _dovizler.FirstOrDefault(m => m.DovizKodu == kalem.DovizKodu);
                    kalem.Kur = System.Convert.ToDouble(doviz == null ? 1 : doviz.Kur);
                    FiyatHesapla(kalem, false);
                }

                MessageBox.Show("İşlem başarılı.");
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Builds rate objects from the panel's text boxes, taking the code from each box's Tag.
        /// Convert.ToDecimal uses the current culture and throws on empty or malformed text.
        /// </summary>
        private List<Doviz> DokumanDovizListesi()
        {
            return panel_DovizKur.Controls.OfType<TextBox>().Select(m => new Doviz
                                    {
                                        DovizKodu = ((Doviz)m.Tag).DovizKodu,
                                        Kur = Convert.ToDecimal(m.Text) 
                                    }).ToList();
        }

        /// <summary>
        /// Converts every line to a common base by multiplying by its Kur, then divides by the rate
        /// of the selected currency. Example: AraTop 90 at Kur 30 plus AraTop 100 at Kur 1 gives
        /// 2800; with a selected rate of 35 this shows 80.00. If no currency is selected, or it has
        /// no rate in _dovizler, the error goes to HandleException.
        /// </summary>
        private void cmb_DovizToplam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var secili = (string)cmb_DovizToplam.SelectedItem;

                var satirDovizleri = KalemListesi.GroupBy(m => m.DovizKodu).ToList().Select(m => m.Key).ToList();
                int dovizAdedi = satirDovizleri.Count();

                decimal toplamAraToplam = 0;
                decimal toplamGenelToplam = 0;
                for (int i = 0; i < dovizAdedi; i++)
                {
                    var doviz = satirDovizleri[i];

                    toplamAraToplam += Convert.ToDecimal(KalemListesi.Where(m => m.DovizKodu == doviz).Sum(m => m.AraTop * m.Kur));
                    toplamGenelToplam += Convert.ToDecimal(KalemListesi.Where(m => m.DovizKodu == doviz).Sum(m => m.GenelToplam * m.Kur));
                }

                var seciliDoviz = _dovizler.FirstOrDefault(m => m.DovizKodu == secili);

                if (seciliDoviz == null)
                {
                    throw new Exception("Seçilen döviz koduna ait kur bilgisi bulunamadı.");
                }

                lbl_AraToplamDoviz.Text = (toplamAraToplam / seciliDoviz.Kur).ToString("F2") + " " + seciliDoviz.DovizKodu;
                lbl_GenelToplamDoviz.Text = (toplamGenelToplam / seciliDoviz.Kur).ToString("F2") + " " + seciliDoviz.DovizKodu;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Clears the shared customer, so later price lookups fall back to the user's price code
        /// and Save stores no customer.
        /// </summary>
        private void btn_CariTemizle_Click(object sender, EventArgs e)
        {
            Program.SecilenCari = null;
            txtCari.Text = null;
        }

        /// <summary>
        /// Downloads an XML rate list and, for each entry in _dovizler, copies the BanknoteSelling
        /// value of the Currency element whose CurrencyCode matches. The value is parsed with "."
        /// as the separator, so the result does not depend on the local culture. Currencies missing
        /// from the XML keep their old rate.
        /// </summary>
        private void btn_TcmbKurGetir_Click(object sender, EventArgs e)
        {
            try
            {
                NumberFormatInfo provider = new NumberFormatInfo
                {
                    NumberDecimalSeparator = "."
                };

                WebRequest request = WebRequest.Create("http://www.tcmb.gov.tr/kurlar/today.xml");
                string stringGelen;
                using (WebResponse response = request.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    stringGelen = sr.ReadToEnd();

                XDocument doc = XDocument.Parse(stringGelen);

                foreach (var doviz in _dovizler)
                {
                    try
                    {
                        var currency = doc.Descendants("Currency").FirstOrDefault(m => m.Attribute("CurrencyCode").Value == doviz.DovizKodu);

                        if (currency != null)
                        {
                            string kur = currency.Element("BanknoteSelling").Value;

                            doviz.Kur = Convert.ToDecimal(kur, provider);
                        }
                    }
                    catch
                    {
                        // A read error on one currency stops the whole update. Currencies handled
                        // before it already have their new rate in _dovizler.
                        throw new Exception(doviz.DovizKodu + " kodlu döviz bilgisi bulunamadı veya okunamadı.");
                    }
                }

                // The panel is rebuilt to show the new rates. They are stored, and line rates
                // updated, only when btn_DovizKaydet is pressed.
                TabKurDoldur();
                MessageBox.Show("Değişikliklerin etkili olması için lütfen Kaydet tuşuna basınız.");
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container of designer components, disposed by the Dispose override.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.MenuItem menuKaydet;
        private System.Windows.Forms.MenuItem menuSecenekler;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.MenuItem menuCikis;
        private System.Windows.Forms.MenuItem menuYeniStok;
        private System.Windows.Forms.TabControl tabFlexi;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbSube;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label subeLabel;
        private System.Windows.Forms.DateTimePicker tarihPicker;
        private System.Windows.Forms.Button cariSecBtn;
        private System.Windows.Forms.Label depoLabel;
        private System.Windows.Forms.TextBox txtCari;
        private System.Windows.Forms.Label tarihLabel;
        private System.Windows.Forms.Label cariLabel;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cmb_Doviz;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_StokBul;
        private System.Windows.Forms.ComboBox cmbKalemDepo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btnFiyatSec;
        private System.Windows.Forms.TextBox txtIskonto;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.TextBox txtFiyat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnGuncelle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.DataGrid gridFlexi;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tab_Toplam;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TabPage tab_Doviz;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel_DovizKur;
        private System.Windows.Forms.Button btn_DovizKaydet;
        private System.Windows.Forms.Panel panel_Toplam;
        private System.Windows.Forms.Label lbl_GenelToplamDoviz;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmb_DovizToplam;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl_AraToplamDoviz;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btn_CariTemizle;
        private System.Windows.Forms.Button btn_TcmbKurGetir;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs inside tabFlexi (Doküman header, Kalemler lines, Döviz rates,
        /// Toplam totals), hosts tabFlexi in panel5, and wires every event handler above. The
        /// totals labels and the rate text boxes are created at run time rather than here.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuKaydet = new System.Windows.Forms.MenuItem();
            this.menuSecenekler = new System.Windows.Forms.MenuItem();
            this.menuYeniStok = new System.Windows.Forms.MenuItem();
            this.menuCikis = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.tabFlexi = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_CariTemizle = new System.Windows.Forms.Button();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.subeLabel = new System.Windows.Forms.Label();
            this.tarihPicker = new System.Windows.Forms.DateTimePicker();
            this.cariSecBtn = new System.Windows.Forms.Button();
            this.depoLabel = new System.Windows.Forms.Label();
            this.txtCari = new System.Windows.Forms.TextBox();
            this.tarihLabel = new System.Windows.Forms.Label();
            this.cariLabel = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmb_Doviz = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_StokBul = new System.Windows.Forms.Button();
            this.cmbKalemDepo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnFiyatSec = new System.Windows.Forms.Button();
            this.txtIskonto = new System.Windows.Forms.TextBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.txtFiyat = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnGuncelle = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSil = new System.Windows.Forms.Button();
            this.gridFlexi = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.tab_Doviz = new System.Windows.Forms.TabPage();
            this.btn_TcmbKurGetir = new System.Windows.Forms.Button();
            this.btn_DovizKaydet = new System.Windows.Forms.Button();
            this.panel_DovizKur = new System.Windows.Forms.Panel();
            this.tab_Toplam = new System.Windows.Forms.TabPage();
            this.lbl_AraToplamDoviz = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl_GenelToplamDoviz = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_DovizToplam = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_Toplam = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tabFlexi.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tab_Doviz.SuspendLayout();
            this.tab_Toplam.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuKaydet);
            this.mainMenu1.MenuItems.Add(this.menuSecenekler);
            // 
            // menuKaydet
            // 
            this.menuKaydet.Text = "Kaydet";
            this.menuKaydet.Click += new System.EventHandler(this.menuKaydet_Click);
            // 
            // menuSecenekler
            // 
            this.menuSecenekler.MenuItems.Add(this.menuYeniStok);
            this.menuSecenekler.MenuItems.Add(this.menuCikis);
            this.menuSecenekler.Text = "Seçenekler";
            // 
            // menuYeniStok
            // 
            this.menuYeniStok.Text = "Yeni Stok Aç";
            this.menuYeniStok.Click += new System.EventHandler(this.menuYeniStok_Click);
            // 
            // menuCikis
            // 
            this.menuCikis.Text = "Vazgeç";
            this.menuCikis.Click += new System.EventHandler(this.menuCikis_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(100, 100);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 20);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            // 
            // tabFlexi
            // 
            this.tabFlexi.Controls.Add(this.tabPage1);
            this.tabFlexi.Controls.Add(this.tabPage2);
            this.tabFlexi.Controls.Add(this.tab_Doviz);
            this.tabFlexi.Controls.Add(this.tab_Toplam);
            this.tabFlexi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFlexi.Location = new System.Drawing.Point(0, 0);
            this.tabFlexi.Name = "tabFlexi";
            this.tabFlexi.SelectedIndex = 0;
            this.tabFlexi.Size = new System.Drawing.Size(638, 455);
            this.tabFlexi.TabIndex = 84;
            this.tabFlexi.SelectedIndexChanged += new System.EventHandler(this.tabFlexi_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(316, 283);
            this.tabPage1.Text = "Doküman";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btn_CariTemizle);
            this.panel1.Controls.Add(this.cmbSube);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.subeLabel);
            this.panel1.Controls.Add(this.tarihPicker);
            this.panel1.Controls.Add(this.cariSecBtn);
            this.panel1.Controls.Add(this.depoLabel);
            this.panel1.Controls.Add(this.txtCari);
            this.panel1.Controls.Add(this.tarihLabel);
            this.panel1.Controls.Add(this.cariLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(316, 283);
            // 
            // btn_CariTemizle
            // 
            this.btn_CariTemizle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_CariTemizle.BackColor = System.Drawing.Color.Red;
            this.btn_CariTemizle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_CariTemizle.Location = new System.Drawing.Point(285, 17);
            this.btn_CariTemizle.Name = "btn_CariTemizle";
            this.btn_CariTemizle.Size = new System.Drawing.Size(28, 19);
            this.btn_CariTemizle.TabIndex = 32;
            this.btn_CariTemizle.Text = "X";
            this.btn_CariTemizle.Click += new System.EventHandler(this.btn_CariTemizle_Click);
            // 
            // cmbSube
            // 
            this.cmbSube.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSube.DisplayMember = "Kodu";
            this.cmbSube.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbSube.Location = new System.Drawing.Point(40, 41);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Size = new System.Drawing.Size(239, 19);
            this.cmbSube.TabIndex = 2;
            this.cmbSube.ValueMember = "Kodu";
            this.cmbSube.SelectedIndexChanged += new System.EventHandler(this.cmbSube_SelectedIndexChanged);
            // 
            // cmbDepo
            // 
            this.cmbDepo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbDepo.Location = new System.Drawing.Point(40, 68);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(239, 19);
            this.cmbDepo.TabIndex = 3;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // subeLabel
            // 
            this.subeLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.subeLabel.Location = new System.Drawing.Point(3, 41);
            this.subeLabel.Name = "subeLabel";
            this.subeLabel.Size = new System.Drawing.Size(43, 20);
            this.subeLabel.Text = "Şube:";
            // 
            // tarihPicker
            // 
            this.tarihPicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tarihPicker.CustomFormat = "dd/mm/yyyy";
            this.tarihPicker.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tarihPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tarihPicker.Location = new System.Drawing.Point(41, 97);
            this.tarihPicker.Name = "tarihPicker";
            this.tarihPicker.Size = new System.Drawing.Size(238, 20);
            this.tarihPicker.TabIndex = 4;
            // 
            // cariSecBtn
            // 
            this.cariSecBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cariSecBtn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cariSecBtn.Location = new System.Drawing.Point(245, 17);
            this.cariSecBtn.Name = "cariSecBtn";
            this.cariSecBtn.Size = new System.Drawing.Size(34, 19);
            this.cariSecBtn.TabIndex = 28;
            this.cariSecBtn.Text = "...";
            this.cariSecBtn.Click += new System.EventHandler(this.cariSecBtn_Click);
            // 
            // depoLabel
            // 
            this.depoLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.depoLabel.Location = new System.Drawing.Point(3, 68);
            this.depoLabel.Name = "depoLabel";
            this.depoLabel.Size = new System.Drawing.Size(49, 17);
            this.depoLabel.Text = "Depo:";
            // 
            // txtCari
            // 
            this.txtCari.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCari.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtCari.Location = new System.Drawing.Point(40, 17);
            this.txtCari.Name = "txtCari";
            this.txtCari.ReadOnly = true;
            this.txtCari.Size = new System.Drawing.Size(239, 19);
            this.txtCari.TabIndex = 1;
            this.txtCari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCari_KeyDown);
            // 
            // tarihLabel
            // 
            this.tarihLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tarihLabel.Location = new System.Drawing.Point(3, 101);
            this.tarihLabel.Name = "tarihLabel";
            this.tarihLabel.Size = new System.Drawing.Size(33, 16);
            this.tarihLabel.Text = "Tarih:";
            // 
            // cariLabel
            // 
            this.cariLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cariLabel.Location = new System.Drawing.Point(3, 18);
            this.cariLabel.Name = "cariLabel";
            this.cariLabel.Size = new System.Drawing.Size(46, 18);
            this.cariLabel.Text = "Firma:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(630, 426);
            this.tabPage2.Text = "Kalemler";
            this.tabPage2.Resize += new System.EventHandler(this.tabPage2_Resize);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.cmb_Doviz);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.btn_StokBul);
            this.panel3.Controls.Add(this.cmbKalemDepo);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.btnFiyatSec);
            this.panel3.Controls.Add(this.txtIskonto);
            this.panel3.Controls.Add(this.btnEkle);
            this.panel3.Controls.Add(this.txtMiktar);
            this.panel3.Controls.Add(this.txtFiyat);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.txtBarkod);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.btnGuncelle);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.btnSil);
            this.panel3.Controls.Add(this.gridFlexi);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(630, 426);
            // 
            // cmb_Doviz
            // 
            this.cmb_Doviz.Enabled = false;
            this.cmb_Doviz.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmb_Doviz.Location = new System.Drawing.Point(123, 54);
            this.cmb_Doviz.Name = "cmb_Doviz";
            this.cmb_Doviz.Size = new System.Drawing.Size(48, 19);
            this.cmb_Doviz.TabIndex = 124;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(123, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 19);
            this.label3.Text = "Döviz:";
            // 
            // btn_StokBul
            // 
            this.btn_StokBul.BackColor = System.Drawing.Color.Pink;
            this.btn_StokBul.Location = new System.Drawing.Point(98, 19);
            this.btn_StokBul.Name = "btn_StokBul";
            this.btn_StokBul.Size = new System.Drawing.Size(23, 19);
            this.btn_StokBul.TabIndex = 116;
            this.btn_StokBul.Text = "...";
            this.btn_StokBul.Click += new System.EventHandler(this.btn_StokBul_Click);
            // 
            // cmbKalemDepo
            // 
            this.cmbKalemDepo.DisplayMember = "DepoKodu";
            this.cmbKalemDepo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbKalemDepo.Location = new System.Drawing.Point(3, 54);
            this.cmbKalemDepo.Name = "cmbKalemDepo";
            this.cmbKalemDepo.Size = new System.Drawing.Size(75, 19);
            this.cmbKalemDepo.TabIndex = 110;
            this.cmbKalemDepo.ValueMember = "DepoKodu";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(3, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 19);
            this.label5.Text = "Depo:";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.SystemColors.Info;
            this.textBox1.Location = new System.Drawing.Point(4, 79);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(620, 48);
            this.textBox1.TabIndex = 105;
            // 
            // btnFiyatSec
            // 
            this.btnFiyatSec.Location = new System.Drawing.Point(192, 19);
            this.btnFiyatSec.Name = "btnFiyatSec";
            this.btnFiyatSec.Size = new System.Drawing.Size(19, 19);
            this.btnFiyatSec.TabIndex = 95;
            this.btnFiyatSec.Text = "...";
            this.btnFiyatSec.Click += new System.EventHandler(this.btnFiyatSec_Click);
            // 
            // txtIskonto
            // 
            this.txtIskonto.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtIskonto.Location = new System.Drawing.Point(84, 54);
            this.txtIskonto.Name = "txtIskonto";
            this.txtIskonto.Size = new System.Drawing.Size(33, 19);
            this.txtIskonto.TabIndex = 9;
            this.txtIskonto.GotFocus += new System.EventHandler(this.txtIskonto_GotFocus);
            this.txtIskonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIskonto_KeyDown);
            // 
            // btnEkle
            // 
            this.btnEkle.BackColor = System.Drawing.Color.LawnGreen;
            this.btnEkle.Enabled = false;
            this.btnEkle.Location = new System.Drawing.Point(177, 49);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(40, 24);
            this.btnEkle.TabIndex = 12;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.BtnEkle_Click);
            this.btnEkle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnEkle_KeyDown);
            // 
            // txtMiktar
            // 
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtMiktar.Location = new System.Drawing.Point(127, 19);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(26, 19);
            this.txtMiktar.TabIndex = 10;
            this.txtMiktar.Text = "1";
            this.txtMiktar.GotFocus += new System.EventHandler(this.txtMiktar_GotFocus);
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // txtFiyat
            // 
            this.txtFiyat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txtFiyat.ForeColor = System.Drawing.Color.Red;
            this.txtFiyat.Location = new System.Drawing.Point(159, 19);
            this.txtFiyat.Name = "txtFiyat";
            this.txtFiyat.Size = new System.Drawing.Size(52, 19);
            this.txtFiyat.TabIndex = 8;
            this.txtFiyat.GotFocus += new System.EventHandler(this.txtFiyat_GotFocus);
            this.txtFiyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFiyat_KeyDown);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(159, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 19);
            this.label6.Text = "Fiyat:";
            // 
            // txtBarkod
            // 
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkod.Location = new System.Drawing.Point(3, 19);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(95, 19);
            this.txtBarkod.TabIndex = 7;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(3, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 18);
            this.label4.Text = "Barkod:";
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnGuncelle.Location = new System.Drawing.Point(4, 246);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(108, 28);
            this.btnGuncelle.TabIndex = 93;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Click += new System.EventHandler(this.BtnGuncelle_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(117, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 18);
            this.label2.Text = "Miktar:";
            // 
            // btnSil
            // 
            this.btnSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSil.BackColor = System.Drawing.Color.Red;
            this.btnSil.Location = new System.Drawing.Point(516, 246);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(108, 28);
            this.btnSil.TabIndex = 90;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // gridFlexi
            // 
            this.gridFlexi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFlexi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridFlexi.Location = new System.Drawing.Point(3, 133);
            this.gridFlexi.Name = "gridFlexi";
            this.gridFlexi.ReadOnly = true;
            this.gridFlexi.Size = new System.Drawing.Size(621, 111);
            this.gridFlexi.TabIndex = 85;
            this.gridFlexi.TableStyles.Add(this.dataGridTableStyle1);
            this.gridFlexi.CurrentCellChanged += new System.EventHandler(this.gridFlexi_CurrentCellChanged);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.MappingName = "Table";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(70, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 18);
            this.label1.Text = "İsk. (%)";
            // 
            // tab_Doviz
            // 
            this.tab_Doviz.Controls.Add(this.btn_TcmbKurGetir);
            this.tab_Doviz.Controls.Add(this.btn_DovizKaydet);
            this.tab_Doviz.Controls.Add(this.panel_DovizKur);
            this.tab_Doviz.Location = new System.Drawing.Point(4, 25);
            this.tab_Doviz.Name = "tab_Doviz";
            this.tab_Doviz.Size = new System.Drawing.Size(630, 426);
            this.tab_Doviz.Text = "Döviz";
            // 
            // btn_TcmbKurGetir
            // 
            this.btn_TcmbKurGetir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_TcmbKurGetir.Location = new System.Drawing.Point(420, 403);
            this.btn_TcmbKurGetir.Name = "btn_TcmbKurGetir";
            this.btn_TcmbKurGetir.Size = new System.Drawing.Size(134, 20);
            this.btn_TcmbKurGetir.TabIndex = 4;
            this.btn_TcmbKurGetir.Text = "TCMB'den Kur Getir";
            this.btn_TcmbKurGetir.Click += new System.EventHandler(this.btn_TcmbKurGetir_Click);
            // 
            // btn_DovizKaydet
            // 
            this.btn_DovizKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DovizKaydet.Location = new System.Drawing.Point(560, 403);
            this.btn_DovizKaydet.Name = "btn_DovizKaydet";
            this.btn_DovizKaydet.Size = new System.Drawing.Size(67, 20);
            this.btn_DovizKaydet.TabIndex = 2;
            this.btn_DovizKaydet.Text = "Kaydet";
            this.btn_DovizKaydet.Click += new System.EventHandler(this.btn_DovizKaydet_Click);
            // 
            // panel_DovizKur
            // 
            this.panel_DovizKur.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_DovizKur.AutoScroll = true;
            this.panel_DovizKur.Location = new System.Drawing.Point(3, 3);
            this.panel_DovizKur.Name = "panel_DovizKur";
            this.panel_DovizKur.Size = new System.Drawing.Size(624, 397);
            // 
            // tab_Toplam
            // 
            this.tab_Toplam.Controls.Add(this.lbl_AraToplamDoviz);
            this.tab_Toplam.Controls.Add(this.label12);
            this.tab_Toplam.Controls.Add(this.lbl_GenelToplamDoviz);
            this.tab_Toplam.Controls.Add(this.label9);
            this.tab_Toplam.Controls.Add(this.cmb_DovizToplam);
            this.tab_Toplam.Controls.Add(this.label8);
            this.tab_Toplam.Controls.Add(this.panel_Toplam);
            this.tab_Toplam.Location = new System.Drawing.Point(4, 25);
            this.tab_Toplam.Name = "tab_Toplam";
            this.tab_Toplam.Size = new System.Drawing.Size(630, 426);
            this.tab_Toplam.Text = "Toplam";
            // 
            // lbl_AraToplamDoviz
            // 
            this.lbl_AraToplamDoviz.Location = new System.Drawing.Point(152, 0);
            this.lbl_AraToplamDoviz.Name = "lbl_AraToplamDoviz";
            this.lbl_AraToplamDoviz.Size = new System.Drawing.Size(65, 19);
            this.lbl_AraToplamDoviz.Text = "0.00";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label12.Location = new System.Drawing.Point(57, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 20);
            this.label12.Text = "Ara Toplam";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_GenelToplamDoviz
            // 
            this.lbl_GenelToplamDoviz.Location = new System.Drawing.Point(152, 20);
            this.lbl_GenelToplamDoviz.Name = "lbl_GenelToplamDoviz";
            this.lbl_GenelToplamDoviz.Size = new System.Drawing.Size(65, 19);
            this.lbl_GenelToplamDoviz.Text = "0.00";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.label9.Location = new System.Drawing.Point(57, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 20);
            this.label9.Text = "Genel Toplam";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmb_DovizToplam
            // 
            this.cmb_DovizToplam.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmb_DovizToplam.Location = new System.Drawing.Point(3, 16);
            this.cmb_DovizToplam.Name = "cmb_DovizToplam";
            this.cmb_DovizToplam.Size = new System.Drawing.Size(48, 19);
            this.cmb_DovizToplam.TabIndex = 126;
            this.cmb_DovizToplam.SelectedIndexChanged += new System.EventHandler(this.cmb_DovizToplam_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.Text = "Döviz:";
            // 
            // panel_Toplam
            // 
            this.panel_Toplam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Toplam.AutoScroll = true;
            this.panel_Toplam.Location = new System.Drawing.Point(0, 43);
            this.panel_Toplam.Name = "panel_Toplam";
            this.panel_Toplam.Size = new System.Drawing.Size(630, 380);
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.tabFlexi);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(638, 455);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 20);
            this.label7.Text = "Tutar:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(3, 162);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 20);
            this.label14.Text = "Genel Toplam:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(137, 38);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(76, 20);
            this.label15.Text = "label1";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(137, 162);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 20);
            this.label16.Text = "label1";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(3, 69);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(99, 20);
            this.label17.Text = "İskonto:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(137, 131);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 20);
            this.label18.Text = "label1";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(137, 69);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(76, 20);
            this.label19.Text = "label1";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(3, 131);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(99, 20);
            this.label20.Text = "KDV Tutarı:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(3, 99);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(99, 20);
            this.label21.Text = "Ara Toplam:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(137, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(76, 20);
            this.label22.Text = "label1";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(137, 99);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(76, 20);
            this.label23.Text = "label1";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(3, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(99, 20);
            this.label24.Text = "Kdv ? :";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FrmSatisFisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.panel5);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "FrmSatisFisi";
            this.Text = "Satış Fişi Girişi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmSatisFisi_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmSatisFisi_Closing);
            this.tabFlexi.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tab_Doviz.ResumeLayout(false);
            this.tab_Toplam.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
