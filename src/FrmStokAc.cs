/*
 * Opens a new stock record on the device. The constructor fills the barcode type, unit and
 * accounting-group lists from DAL. menuKaydet checks that every field is filled, then writes one
 * stoklar row with a single INSERT ... SELECT whose account codes, KDV rates and temporary Id are
 * computed inside SQLite.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using EvviVia.Data_Operations;

namespace EvviVia
{
    /// <summary>
    /// Barkodu bulunamayan stoku terminalde açar: stoklar'a YeniMi = 1 ve geçici (negatif) Id ile bir satır ekler.
    /// Veri Gönder'de ExportDAL.YeniStoklariJBIdaAc stoku sunucuda açar ve yerel Id'yi yeniler.
    /// </summary>
    public partial class FrmStokAc : BaseForm
    {
        public FrmStokAc(string barkod)
        {
            InitializeComponent();
            HandleSize(this);
            txtBarkod.Text = barkod;
            try
            {
                cmbBarkodTipi.DataSource = DAL.BarkodTipiListesi();
                cmbBirim.DataSource = DAL.BirimListesi();
                // The group combo shows Aciklama but returns Id as SelectedValue, and that value
                // becomes @grupid.
                cmbMuhasebeGrubu.DisplayMember = "Aciklama";
                cmbMuhasebeGrubu.ValueMember = "Id";
                cmbMuhasebeGrubu.DataSource = DAL.MuhasebeGrupListesi();
            }
            catch (Exception ex)
            {
                // If loading fails, the combos stay unfilled, so menuKaydet's null checks refuse
                // to save.
                HandleException(ex);
            }
            txtKodu.Focus();
        }

        private void menuKaydet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKodu.Text) || string.IsNullOrEmpty(txtCinsi.Text) || string.IsNullOrEmpty(txtBarkod.Text)
                || cmbBarkodTipi.SelectedItem == null || cmbBirim.SelectedItem == null || cmbMuhasebeGrubu.SelectedValue == null)
            {
                MessageBox.Show("Kodu, cinsi, barkod, barkod tipi, birim ve muhasebe grubu boş bırakılamaz!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
                {
                    conn.Open();
                    // Account codes and one KDV rate for both purchase and sale are copied from
                    // the chosen muhasebegruplari row; if no row has @grupid, nothing is inserted.
                    // The Id is the smallest existing Id, capped at 0, minus one: Ids 5 and 12
                    // give -1, Ids -3 and 7 give -4, and an empty table gives -1. Carpan comes
                    // from the birimler row whose Miktar equals the chosen unit, or 1 when none
                    // matches.
                    SQLiteCommand cmd = new SQLiteCommand(@"INSERT INTO stoklar
                    (Kodu, Cinsi, MuhasebeGrupId, AlisHesapKodu, SatisHesapKodu, AlisIadeHesapKodu, SatisIadeHesapKodu, Iskonto, AlisKdv, SatisKdv,
                    YeniMi, MuhasebeGrupKodu, BarkodKodu, BarkodTipi, UpdateTime, Id, Birim, Carpan, serinotakibi)
                    SELECT @kodu, @cinsi, Id, Alis, Satis, AlisIade, SatisIade, 0, KdvOrani, KdvOrani,
                    1, Kod, @barkod, @barkodtipi, @updatetime, (SELECT MIN(IFNULL(MIN(Id), 0), 0) - 1 FROM stoklar), @birim,
                    IFNULL((SELECT Carpan FROM birimler WHERE Miktar = @birim), 1), 0
                    FROM muhasebegruplari WHERE Id = @grupid", conn);
                    cmd.AddParameter("@kodu", txtKodu.Text);
                    cmd.AddParameter("@cinsi", txtCinsi.Text);
                    cmd.AddParameter("@barkod", txtBarkod.Text);
                    cmd.AddParameter("@barkodtipi", cmbBarkodTipi.SelectedItem);
                    // UpdateTime is the device's local clock time.
                    cmd.AddParameter("@updatetime", DateTime.Now);
                    cmd.AddParameter("@birim", cmbBirim.SelectedItem);
                    cmd.AddParameter("@grupid", cmbMuhasebeGrubu.SelectedValue);
                    cmd.ExecuteNonQuery();
                }
                MessageBox.Show("Stok kaydedildi.");
                Close();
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

        private void menuVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
