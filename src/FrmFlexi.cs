/*
 * Builds and edits one stock document (purchase when the type code starts with anything but 'S',
 * sales when it starts with 'S') made of item rows shown in a DataGrid. A barcode or stock search
 * turns a stock into a DokumanRow through DokumanDAL, SatirGoster loads it into the entry boxes
 * and currentRow, and the add or update buttons compute its totals with FiyatHesapla before it
 * joins KalemListesi. The currency tab holds one rate box per currency: rows take their Kur from
 * those boxes when added, and the totals tab converts sums through the same rates. The account
 * picked on the form lives in the shared Program.SecilenCari, which FiyatKodu, SatirGoster and
 * Save all read. Save validates the form, copies its fields into a new or loaded Dokuman and
 * persists it through DokumanDAL.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvviVia.Entities;
using EvviVia.Data_Operations;
using System.Globalization;
using System.Net;
using System.IO;
using System.Xml.Linq;

namespace EvviVia
{
    public partial class FrmFlexi : BaseForm
    {
        /// <summary>
        /// Rows of the document; the grid, totals tab and Save all read this same list.
        /// </summary>
        private BindingList<DokumanRow> KalemListesi = new BindingList<DokumanRow>();
        private BindingSource KalemlerBinding = new BindingSource();
        private DokumanDAL DokumanDAL = new DokumanDAL();
        private List<Doviz> _dovizler = null;
        /// <summary>
        /// Row being entered or edited in the text boxes; null means nothing is loaded, and add,
        /// price selection and recalculation depend on it.
        /// </summary>
        private DokumanRow currentRow = null;
        /// <summary>
        /// Loaded document in edit mode; Save writes back into this object instead of creating a
        /// new one.
        /// </summary>
        private Dokuman ToUpdate = null;
        private string Tip;
        /// <summary>
        /// Only its first character is used, by the rate-box key filter.
        /// </summary>
        private string decimalSeperator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        /// <summary>AF, SF, AIF, SIF (fatura) ya da AI, SI, AII, SII (irsaliye).</summary>
        public FrmFlexi(string tip)
            : this(tip, null)
        {
        }

        /// <summary>
        /// The type comes from the document itself, so a null document throws before the private
        /// constructor runs.
        /// </summary>
        public FrmFlexi(Dokuman d)
            : this(d.Tip, d)
        {
        }

        private FrmFlexi(string tip, Dokuman d)
        {
            InitializeComponent();
            HandleSize(this);
            Tip = tip;
            Text = DokumanTipiDonustur(tip, true);
            // Clears the shared account selection so a choice made on another form does not carry
            // into this document.
            Program.SecilenCari = null;
            chkKdvDahil.Checked = Program.Tanimlar["KdvDahil"] == "D";
            if (d != null)
            {
                try
                {
                    ToUpdate = d;
                    isUpdate = true;
                    Program.SecilenCari = d.Cari;
                    txtCari.Text = d.Cari == null ? "" : d.Cari.Unvan;
                    // The date is stored as text written by ToShortDateString in Save, so it
                    // parses back in the same culture.
                    tarihPicker.Value = DateTime.Parse(d.Tarih);
                    txtEvrakSeriNo.Text = d.EvrakSeriNo;
                    txtEvrakNo.Text = d.EvrakNo;
                    txtVadeGun.Text = d.VadeGun.ToString();
                    chkKdvDahil.Checked = d.KdvDahil;
                    // Kalemler, tablo bağlanmadan okunur: Mono'da görünmeyen DataGrid'e sonradan liste verilince hata verir.
                    KalemListesi = DokumanDAL.KalemleriGetir(d.Id);
                }
                catch (Exception ex)
                {
                    // A load failure is reported but the form still opens with whatever fields
                    // were filled before the error.
                    HandleException(ex);
                }
            }
            LoadTableStyle();
            Cursor.Current = Cursors.Default;

            // Rates must be loaded before TabKurDoldur builds a box per currency.
            _dovizler = DAL.DovizListesi();
            TabKurDoldur();
        }

        /// <summary>
        /// First letter of the type code; 'S' selects sales pricing in FiyatKodu and is passed to
        /// the row builders.
        /// </summary>
        private char AlisSatis { get { return Tip[0]; } }

        private void LoadTableStyle()
        {
            KalemlerBinding.DataSource = KalemListesi;
            // Stops the grid from offering an empty new row; rows enter the list only through the
            // add button.
            KalemlerBinding.AllowNew = false;
            gridFlexi.DataSource = KalemlerBinding;

            DataGridTableStyle ts1 = new DataGridTableStyle();
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Barkod", HeaderText = "Barkod", Width = 80 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "StokCinsi", HeaderText = "Stok Cinsi", Width = 127 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Fiyat", HeaderText = "Fiyat", Width = 50 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "DovizKodu", HeaderText = "Döviz", Width = 50 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Kur", HeaderText = "Kur", Width = 50 });
            // The Vade column appears only when per-item terms are enabled, matching
            // btnFiyatSec_Click, which fills Vade only in that case.
            if (Program.Tanimlar["UrunBazliVade"] == "True")
                ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Vade", HeaderText = "Vade", Width = 40 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Miktar", HeaderText = "Miktar", Width = 50 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Birim", HeaderText = "Birim", Width = 50 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Tutar", HeaderText = "Tutar", Width = 50 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "IskontoYuzde", HeaderText = "İsk. %", Width = 50 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "IskontoTutar", HeaderText = "İsk. Tutarı", Width = 70 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "AraTop", HeaderText = "Ara Top.", Width = 50 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "KdvOrani", HeaderText = "Kdv %", Width = 50 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "KdvTutar", HeaderText = "Kdv Tutarı", Width = 70 });
            ts1.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "GenelToplam", HeaderText = "Genel Top.", Width = 70 });
            // The table style is applied only when its MappingName equals the bound list name, so
            // it is taken from the binding source.
            ts1.MappingName = KalemlerBinding.GetListName(null);

            gridFlexi.TableStyles.Clear();
            gridFlexi.TableStyles.Add(ts1);
        }

        /// <summary>
        /// Derives all totals of a row from Tutar: when kdvDahil is true Tutar is gross and divided
        /// by 1 plus the rate to get the net base. Net example, before Yuvarla: Tutar 100, discount
        /// 10 and VAT 18 give IskontoTutar 10, AraTop 90, KdvTutar 16.2 and GenelToplam 106.2. The
        /// discount is taken before VAT, and each step uses the already rounded previous value.
        /// </summary>
        public void FiyatHesapla(DokumanRow dk, bool kdvDahil)
        {
            double araToplam = kdvDahil ? dk.Tutar / (1 + (dk.KdvOrani / 100)) : dk.Tutar;
            dk.IskontoTutar = Yuvarla(araToplam * dk.IskontoYuzde / 100);
            dk.AraTop = Yuvarla(araToplam - dk.IskontoTutar);
            dk.KdvTutar = Yuvarla(dk.AraTop * dk.KdvOrani / 100);
            dk.GenelToplam = Yuvarla(dk.AraTop + dk.KdvTutar);
        }

        /// <summary>
        /// Purchases get an empty price code; sales use the account's own code when it has one,
        /// otherwise the user's default.
        /// </summary>
        private string FiyatKodu()
        {
            if (AlisSatis != 'S')
                return "";
            if (Program.SecilenCari != null && !string.IsNullOrEmpty(Program.SecilenCari.StokFiyatKodu))
                return Program.SecilenCari.StokFiyatKodu;
            return Program.Kullanici.StokSatisFiyatKodu;
        }

        /// <summary>
        /// Clears the entry boxes and drops currentRow, which is why adding is refused until
        /// another row is shown.
        /// </summary>
        private void resetKalemDefaults()
        {
            txtMiktar.ReadOnly = false;
            txtMiktar.Text = "1";
            txtIskonto.Text = "";
            txtFiyat.Text = "";
            txtBarkod.Text = "";
            txtStokCinsi.Text = "";
            txtDoviz.Text = "";
            currentRow = null;
        }

        /// <summary>
        /// Reads the boxes back into currentRow with double.Parse in the current culture; malformed
        /// text throws to the caller's handler. An empty discount counts as zero, and Tutar is
        /// price times quantity before FiyatHesapla.
        /// </summary>
        private void SelectedKalemHesapla()
        {
            currentRow.Fiyat = double.Parse(txtFiyat.Text);
            currentRow.Miktar = double.Parse(txtMiktar.Text);
            currentRow.IskontoYuzde = string.IsNullOrEmpty(txtIskonto.Text) ? 0 : Yuvarla(double.Parse(txtIskonto.Text));
            currentRow.Tutar = currentRow.Fiyat * currentRow.Miktar;
            FiyatHesapla(currentRow, chkKdvDahil.Checked);
        }

        /// <summary>
        /// For a serial-tracked stock, quantity equals the number of serials entered and the box is
        /// locked; cancelling or entering none abandons the row without showing it.
        /// </summary>
        private void SatirGoster(DokumanRow row)
        {
            if (row.SeriNoTakibi)
            {
                using (FrmSeriNo f = new FrmSeriNo())
                {
                    f.ShowDialog();
                    if (f.SeriNoList == null || f.SeriNoList.Count == 0)
                    {
                        resetKalemDefaults();
                        return;
                    }
                    txtMiktar.ReadOnly = true;
                    row.Miktar = f.SeriNoList.Count;
                    row.SeriNoListe = f.SeriNoList.ToList();
                }
            }
            currentRow = row;
            txtBarkod.Text = row.Barkod;
            txtStokCinsi.Text = row.StokCinsi;
            txtFiyat.Text = row.Fiyat.ToString();
            // A positive discount on the selected account overrides the row's own discount.
            txtIskonto.Text = (Program.SecilenCari != null && Program.SecilenCari.Iskonto > 0 ? Program.SecilenCari.Iskonto : row.IskontoYuzde).ToString();
            txtDoviz.Text = row.DovizKodu;
            txtMiktar.Text = row.Miktar.ToString();
            btnEkle.Enabled = true;
            txtMiktar.Focus();
        }

        /// <summary>
        /// Edit mode hides the add button, so Enter in the quantity box routes to the update button
        /// instead.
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

        private void StandardMode()
        {
            btnGuncelle.Text = "Güncelle";
            btnGuncelle.BackColor = Color.RoyalBlue;
            btnGuncelle.ForeColor = Color.White;
            btnSil.Text = "Sil";
            btnEkle.Visible = true;
            txtBarkod.Enabled = true;
            // Rows were changed in place, so the bindings are reset to make the grid show the
            // edited values.
            KalemlerBinding.ResetBindings(false);
            resetKalemDefaults();
            txtBarkod.Focus();
        }

        /// <summary>
        /// Each currency gets a label and a rate box 30 pixels apart; the box's Tag keeps its Doviz
        /// so the code can be read back.
        /// </summary>
        private void TabKurDoldur()
        {
            panel_DovizKur.Controls.Clear();
            for (int i = 0; i < _dovizler.Count; i++)
            {
                panel_DovizKur.Controls.Add(new Label { Text = _dovizler[i].DovizKodu, Location = new Point(2, 10 + 30 * i) });
                TextBox txt = new TextBox { Text = _dovizler[i].Kur.ToString(), Location = new Point(102, 10 + 30 * i), Tag = _dovizler[i] };
                txt.KeyPress += txt_KurKeyPress;
                panel_DovizKur.Controls.Add(txt);
            }
        }

        /// <summary>
        /// Reads the rate boxes in control order; Convert.ToDecimal uses the current culture, so an
        /// empty or invalid box throws.
        /// </summary>
        private List<Doviz> DokumanDovizListesi()
        {
            return panel_DovizKur.Controls.OfType<TextBox>().Select(m => new Doviz
            {
                DovizKodu = ((Doviz)m.Tag).DovizKodu,
                Kur = Convert.ToDecimal(m.Text)
            }).ToList();
        }

        private bool Save()
        {
            // An account and at least one row are required; the row check also keeps the Max below
            // from running on an empty list.
            string yanlis = Program.SecilenCari == null ? "Lütfen firma seçiniz." : KalemListesi.Count == 0 ? "Lütfen kalem ekleyiniz." : null;
            if (yanlis != null)
            {
                MessageBox.Show(yanlis, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            Dokuman d = isUpdate ? ToUpdate : new Dokuman
            {
                Tip = Tip,
                DovizKodu = Program.Tanimlar["DovizKodu"],
                Kur = double.Parse(Program.Tanimlar["DovizKuru"])
            };
            // Düzenlemede yüklenen cari eksik okunur (EfaturaKullanicisi yok): cari değişmediyse kayıtlı bayrak kalır.
            if (d.Cari != Program.SecilenCari)
                d.EFatura = Program.SecilenCari.EfaturaKullanicisi;
            d.Cari = Program.SecilenCari;
            d.DepoKodu = (string)cmbDepo.SelectedItem ?? "";
            d.SubeKodu = (string)cmbSube.SelectedItem ?? "";
            d.Tarih = tarihPicker.Value.ToShortDateString();
            d.EvrakSeriNo = txtEvrakSeriNo.Text.Trim();
            d.EvrakNo = txtEvrakNo.Text.Trim();
            // Satır vadesi (yalnız UrunBazliVade'de dolar) kaydedilmez: belgenin vadesine en uzunu yansır.
            d.VadeGun = Math.Max(string.IsNullOrEmpty(txtVadeGun.Text) ? 0 : int.Parse(txtVadeGun.Text), KalemListesi.Max(m => m.Vade));
            d.VadeTarihi = tarihPicker.Value.Date.AddDays(d.VadeGun);
            d.KdvDahil = chkKdvDahil.Checked;
            // The document gets a copy of the list taken at save time.
            d.Kalemler = KalemListesi.ToList();

            DokumanTutarHesapla(d);
            if (isUpdate)
                DokumanDAL.DokumaniGuncelle(d);
            else
                DokumanDAL.DokumaniKaydet(d);
            // Marks the form as saved so the closing prompt is skipped.
            Kaydedildi = true;
            return true;
        }

        #region Events

        private void FrmFlexi_Load(object sender, EventArgs e)
        {
            cmb_DovizToplam.DataSource = _dovizler.Select(m => m.DovizKodu).ToList();
            // The branch is selected before the depot because a branch change reloads the depot
            // list in cmbSube_SelectedIndexChanged.
            cmbSube.DataSource = DAL.SubeKoduListesi();
            cmbDepo.DataSource = DAL.DepoKoduListesi(null);

            // An edited document keeps its stored branch and depot; a new one starts from the
            // user's defaults, each applied only if the list contains it.
            string sube = isUpdate ? ToUpdate.SubeKodu : Program.Kullanici.Sube;
            string depo = isUpdate ? ToUpdate.DepoKodu : Program.Kullanici.Depo;
            if (cmbSube.Items.Contains(sube)) cmbSube.SelectedItem = sube;
            if (cmbDepo.Items.Contains(depo)) cmbDepo.SelectedItem = depo;
        }

        /// <summary>
        /// Unless saved or cancelled through the menu, closing asks for confirmation with No as the
        /// default answer.
        /// </summary>
        private void FrmFlexi_Closing(object sender, CancelEventArgs e)
        {
            if (!Kaydedildi && !closeOverride)
                e.Cancel = MessageBox.Show("Doküman kaydedilmedi. Çıkmak istediğinize emin misiniz?", "Kaydedilmedi?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes;
        }

        private void menuKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (Save())
                    Close();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void menuVazgec_Click(object sender, EventArgs e)
        {
            // Lets the closing check pass without asking.
            closeOverride = true;
            Close();
        }

        private void cariSecBtn_Click(object sender, EventArgs e)
        {
            using (FrmFirmaSec f = new FrmFirmaSec())
            {
                f.ShowDialog();
            }
            // The picker dialog writes its result to Program.SecilenCari, so the shared value is
            // read after it closes.
            if (Program.SecilenCari != null)
            {
                txtCari.Text = Program.SecilenCari.Unvan;
                cmbSube.Focus();
            }
        }

        private void btn_CariTemizle_Click(object sender, EventArgs e)
        {
            Program.SecilenCari = null;
            txtCari.Text = "";
        }

        private void txtCari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) cariSecBtn_Click(this, null);
        }

        private void cmbSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbDepo.DataSource = DAL.DepoGetirBySubeKodu((string)cmbSube.SelectedItem, true);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Tutar stays as entered, so toggling reinterprets it between gross and net for every row
        /// and recomputes the totals.
        /// </summary>
        private void chkKdvDahil_CheckedChanged(object sender, EventArgs e)
        {
            foreach (var kalem in KalemListesi)
                FiyatHesapla(kalem, chkKdvDahil.Checked);
            gridFlexi.Refresh();
        }

        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers the lookup.
            if (e.KeyChar != '\r')
                return;
            if (string.IsNullOrEmpty(txtBarkod.Text))
            {
                MessageBox.Show("Barkod boş bırakılamaz!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Builds a row from the barcode with sales or purchase pricing; a null result
                // means no stock matched.
                DokumanRow row = DokumanDAL.BarkoddanSatirOlustur(txtBarkod.Text, AlisSatis, FiyatKodu(), 0, chkKdvDahil.Checked);
                if (row != null)
                    SatirGoster(row);
                else if (MessageBox.Show("Bu barkoda ait stok yok. Yeni stok açmak ister misiniz?", "İşlem Başarısız", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    using (FrmStokAc f = new FrmStokAc(txtBarkod.Text))
                    {
                        f.ShowDialog();
                    }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void btn_StokBul_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmStokBul f = new FrmStokBul(true))
                {
                    f.ShowDialog();
                    // A closed dialog with no stock chosen leaves the entry boxes untouched.
                    if (f.SecilenStok != null)
                        SatirGoster(DokumanDAL.IddenSatirOlustur(f.SecilenStok.Id, AlisSatis, FiyatKodu(), 0, chkKdvDahil.Checked));
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void btnFiyatSec_Click(object sender, EventArgs e)
        {
            if (currentRow == null) return;

            // Lists the stock's prices for the row's unit; the chosen price replaces the price box
            // text and the row currency.
            using (FrmFiyatSec f = new FrmFiyatSec(currentRow.StokId, currentRow.Birim, AlisSatis.ToString(), chkKdvDahil.Checked, currentRow.KdvOrani))
            {
                f.ShowDialog();
                if (f.Fiyat != null)
                {
                    txtFiyat.Text = f.Fiyat.Tutar.ToString();
                    txtDoviz.Text = currentRow.DovizKodu = f.Fiyat.DovizKodu;
                    if (Program.Tanimlar["UrunBazliVade"] == "True")
                        currentRow.Vade = f.Fiyat.Vade;
                }
            }
        }

        /// <summary>
        /// Finishes a shown row: validates limits, computes totals, stamps depot and rate, adds it
        /// to the list, then clears the boxes for the next barcode.
        /// </summary>
        private void BtnEkle_Click(object sender, EventArgs e)
        {
            if (currentRow == null)
                return;
            if (Program.IsDemo && KalemListesi.Count >= 3)
            {
                MessageBox.Show("Demo versiyonda sadece 3 kalem eklenebilir.!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The check counts characters of the text, so separators count too.
            if (txtMiktar.Text.Length > 7)
            {
                MessageBox.Show("Miktar en fazla 7 haneli olabilir.", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                SelectedKalemHesapla();
                currentRow.DepoKodu = (string)cmbDepo.SelectedItem ?? "";
                var doviz = DokumanDovizListesi().FirstOrDefault(m => m.DovizKodu == currentRow.DovizKodu);
                // The rate comes from the rate boxes as currently typed, not from saved rates; a
                // currency with no box gets rate 1.
                currentRow.Kur = doviz == null ? 1 : Convert.ToDouble(doviz.Kur);
                BagsizDegistir(gridFlexi, () => KalemListesi.Add(currentRow));
                resetKalemDefaults();
                btnEkle.Enabled = false;
                txtBarkod.Focus();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// The button text acts as the mode flag: the first press loads the grid's current row into
        /// the boxes and enters edit mode, the second ("Kaydet") recalculates that row in place and
        /// returns to standard mode.
        /// </summary>
        private void BtnGuncelle_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnGuncelle.Text != "Kaydet")
                {
                    if (gridFlexi.CurrentRowIndex < 0)
                        return;
                    currentRow = KalemListesi[gridFlexi.CurrentRowIndex];
                    if (currentRow.SeriNoTakibi)
                    {
                        txtMiktar.ReadOnly = true;
                        using (FrmSeriNo f = new FrmSeriNo(currentRow.SeriNoListe))
                        {
                            f.ShowDialog();
                            // A cancelled serial dialog returning null keeps the previous serials
                            // and quantity.
                            if (f.SeriNoList != null)
                            {
                                currentRow.Miktar = f.SeriNoList.Count;
                                currentRow.SeriNoListe = f.SeriNoList.ToList();
                            }
                        }
                    }
                    txtStokCinsi.Text = currentRow.StokCinsi;
                    txtMiktar.Text = currentRow.Miktar.ToString();
                    txtFiyat.Text = currentRow.Fiyat.ToString();
                    txtIskonto.Text = currentRow.IskontoYuzde.ToString();
                    txtDoviz.Text = currentRow.DovizKodu;
                    UpdateMode();
                }
                else
                {
                    SelectedKalemHesapla();
                    StandardMode();
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            // In edit mode this button cancels the edit; otherwise it deletes the selected row
            // after confirmation, defaulting to No.
            if (btnSil.Text == "Vazgeç")
                StandardMode();
            else if (SeciliSatir(gridFlexi) > -1
                && MessageBox.Show("Seçili kalem Sıra : " + (gridFlexi.CurrentRowIndex + 1) + " ( " + KalemListesi[gridFlexi.CurrentRowIndex].StokCinsi + " ) silinecektir. Devam etmek istiyor musunuz?", "Dikkat!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                BagsizDegistir(gridFlexi, KalemlerBinding.RemoveCurrent);
        }

        private void txt_GotFocus(object sender, EventArgs e)
        {
            selectAllTextBox((TextBox)sender);
        }

        private void txtFiyat_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter-key chaining moves price to discount, then discount to quantity.
            Focus(txtIskonto, e);
        }

        private void txtIskonto_KeyDown(object sender, KeyEventArgs e)
        {
            Focus(txtMiktar, e);
        }

        /// <summary>
        /// Enter in the quantity box adds a new row in standard mode or commits the edit in edit
        /// mode.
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

        private void gridFlexi_CurrentCellChanged(object sender, EventArgs e)
        {
            // Highlights the whole row of the current cell, the row that update and delete act on.
            gridFlexi.Select(gridFlexi.CurrentRowIndex);
        }

        /// <summary>
        /// Splits the screen width between the two buttons; the delete button takes the remainder,
        /// so 241 pixels gives 120 and 121.
        /// </summary>
        private void tabPage2_Resize(object sender, EventArgs e)
        {
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            btnGuncelle.Location = new Point(0, btnGuncelle.Location.Y);
            btnGuncelle.Width = (screenWidth / 2);
            btnSil.Location = new Point(btnGuncelle.Width, btnSil.Location.Y);
            btnSil.Width = screenWidth - btnGuncelle.Width;
        }

        /// <summary>
        /// Rebuilds the totals tab each time it is opened, so it reflects rows added or edited
        /// since.
        /// </summary>
        private void tabFlexi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabFlexi.SelectedTab != tab_Toplam)
                return;

            foreach (Control eski in panel_Toplam.Controls.Cast<Control>().ToList())
            {
                // Each heading label got its own bold Font, so fonts differing from the panel's
                // are disposed along with the labels.
                if (eski.Font != panel_Toplam.Font) eski.Font.Dispose();
                eski.Dispose();
            }
            panel_Toplam.Controls.Clear();
            var satirDovizleri = KalemListesi.Select(m => m.DovizKodu).Distinct().ToList();
            string[] basliklar = { "Tutar", "İsk. Tutar", "Ara Toplam", "Toplam Kdv", "Genel Toplam" };
            Func<DokumanRow, double>[] alanlar = { m => m.Tutar, m => m.IskontoTutar, m => m.AraTop, m => m.KdvTutar, m => m.GenelToplam };
            int y = 10;
            // Per heading, one line per distinct row currency; with two currencies a heading takes
            // 60 pixels, and with no rows each heading still takes 30.
            for (int j = 0; j < basliklar.Length; j++)
            {
                panel_Toplam.Controls.Add(new Label { Text = basliklar[j], Location = new Point(2, y), Font = new Font(FontFamily.GenericSansSerif, 8, FontStyle.Bold) });
                foreach (string doviz in satirDovizleri)
                {
                    panel_Toplam.Controls.Add(new Label { Text = KalemListesi.Where(m => m.DovizKodu == doviz).Sum(alanlar[j]).ToString("F2") + " " + doviz, Location = new Point(102, y) });
                    y += 30;
                }
                if (satirDovizleri.Count == 0)
                    y += 30;
            }
            cmb_DovizToplam_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Converts every row to the base currency with its own Kur and divides by the chosen
        /// currency's rate. Example: AraTop 100 at rate 30 plus 50 at rate 1 give 3050, shown as
        /// 100.00 at a rate of 30.5.
        /// </summary>
        private void cmb_DovizToplam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var seciliDoviz = _dovizler.FirstOrDefault(m => m.DovizKodu == (string)cmb_DovizToplam.SelectedItem);
                // A missing currency is raised and reported by HandleException instead of showing
                // stale totals.
                if (seciliDoviz == null)
                    throw new Exception("Seçilen döviz koduna ait kur bilgisi bulunamadı.");

                lbl_AraToplamDoviz.Text = (Convert.ToDecimal(KalemListesi.Sum(m => m.AraTop * m.Kur)) / seciliDoviz.Kur).ToString("F2") + " " + seciliDoviz.DovizKodu;
                lbl_GenelToplamDoviz.Text = (Convert.ToDecimal(KalemListesi.Sum(m => m.GenelToplam * m.Kur)) / seciliDoviz.Kur).ToString("F2") + " " + seciliDoviz.DovizKodu;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        void txt_KurKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys and the culture's decimal separator are accepted in rate
            // boxes.
            if (e.KeyChar != decimalSeperator[0] && !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void btn_DovizKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves the typed rates, replaces the contents of the shared rate list, then
                // reprices every row with the new rates.
                var kurlar = DokumanDovizListesi();
                DAL.DovizListesiGuncelle(kurlar);
                _dovizler.Clear();
                _dovizler.AddRange(kurlar);

                foreach (var kalem in KalemListesi)
                {
                    var doviz = _dovizler.FirstOrDefault(m => m.DovizKodu == kalem.DovizKodu);
                    // Rows whose currency has no rate get rate 1.
                    kalem.Kur = Convert.ToDouble(doviz == null ? 1 : doviz.Kur);
                    FiyatHesapla(kalem, chkKdvDahil.Checked);
                }
                gridFlexi.Refresh();
                MessageBox.Show("İşlem başarılı.");
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        private void btn_TcmbKurGetir_Click(object sender, EventArgs e)
        {
            try
            {
                // The downloaded XML uses a dot as decimal separator whatever the local culture.
                NumberFormatInfo provider = new NumberFormatInfo { NumberDecimalSeparator = "." };
                XDocument doc;
                using (WebResponse response = WebRequest.Create("http://www.tcmb.gov.tr/kurlar/today.xml").GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    doc = XDocument.Parse(sr.ReadToEnd());

                foreach (var doviz in _dovizler)
                {
                    try
                    {
                        // A currency missing from the XML keeps its current rate; a present one
                        // takes the BanknoteSelling value.
                        var currency = doc.Descendants("Currency").FirstOrDefault(m => m.Attribute("CurrencyCode").Value == doviz.DovizKodu);
                        if (currency != null)
                            doviz.Kur = Convert.ToDecimal(currency.Element("BanknoteSelling").Value, provider);
                    }
                    catch
                    {
                        // Any read error for one currency stops the whole update with a message
                        // naming that currency.
                        throw new Exception(doviz.DovizKodu + " kodlu döviz bilgisi bulunamadı veya okunamadı.");
                    }
                }

                // Rates were changed in the shared list objects, so totals use them at once, but
                // they are stored only when the rate save button is pressed.
                TabKurDoldur();
                MessageBox.Show("Değişikliklerin etkili olması için lütfen Kaydet tuşuna basınız.");
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        #endregion
    }
}
