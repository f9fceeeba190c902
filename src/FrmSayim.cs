/*
 * Records a stock count on the handheld: each accepted barcode is looked up through
 * DAL.SayimBarkodKontrol, appended to the caller's StreamWriter as one semicolon-separated line,
 * then added to the grid's bound list. In "mevcutsayim" mode the constructor first reads an
 * existing count file into the same list, so earlier entries show before new ones. The writer
 * comes from the caller and is not closed here. Entries are committed by Enter in the quantity box
 * or by menuEkle, and both go through EkleButon.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;

namespace EvviVia
{
    /// <summary>
    /// Stok sayımı: okutulan her barkod için bir satır "barkod;stok kodu;stok cinsi;miktar" sayım dosyasına yazılır.
    /// </summary>
    public partial class FrmSayim : BaseForm
    {
        private BindingList<Kalem> KalemListesi = new BindingList<Kalem>();
        private BindingSource KalemlerBinding = new BindingSource();
        private StreamWriter sw;

        public FrmSayim(StreamWriter sw, string mode, string fileName)
        {
            InitializeComponent();
            HandleSize(this);
            this.sw = sw;
            txtMiktar.Text = "1";

            if (mode == "mevcutsayim")
            {
                try
                {
                    // FileShare.ReadWrite lets the file be opened even while another handle, such
                    // as a writer, still has it open for writing.
                    using (var sr = new StreamReader(new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.UTF8))
                    {
                        string satir;
                        while ((satir = sr.ReadLine()) != null)
                        {
                            // Blank lines are skipped, because splitting one gives a single field
                            // and alanlar[1] would throw.
                            if (satir.Length == 0)
                                continue;
                            string[] alanlar = satir.Split(';');
                            // Quantities are parsed with the invariant culture, the same culture
                            // EkleButon writes with, so "1.25" reads back as 1.25 on any device
                            // culture. A line with fewer than four fields throws, and the catch
                            // ends the load; lines read before it stay in the list.
                            KalemListesi.Add(new Kalem { Barkod = alanlar[0], StokKodu = alanlar[1], StokCinsi = alanlar[2], Miktar = double.Parse(alanlar[3], CultureInfo.InvariantCulture) });
                        }
                    }
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
            }
            LoadTableStyle();
        }

        private void LoadTableStyle()
        {
            KalemlerBinding.DataSource = KalemListesi;
            KalemlerBinding.AllowNew = false;
            gridSayim.DataSource = KalemlerBinding;

            var myGridTable = new DataGridTableStyle();
            myGridTable.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Barkod", HeaderText = "Barkod", Width = 80 });
            myGridTable.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "StokKodu", HeaderText = "Stok Kodu", Width = 60 });
            myGridTable.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "StokCinsi", HeaderText = "Stok Cinsi", Width = 127 });
            myGridTable.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Miktar", HeaderText = "Miktar", Width = 40 });
            myGridTable.MappingName = KalemlerBinding.GetListName(null);

            gridSayim.TableStyles.Clear();
            gridSayim.TableStyles.Add(myGridTable);
        }

        private void EkleButon()
        {
            if (string.IsNullOrEmpty(txtBarkod.Text))
            {
                MessageBox.Show("Barkod boş bırakılamaz!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtBarkod.Focus();
            }
            else if (string.IsNullOrEmpty(txtMiktar.Text))
            {
                MessageBox.Show("Miktar boş bırakılamaz!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtMiktar.Focus();
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string barkod = txtBarkod.Text;
                    StringString stok = DAL.SayimBarkodKontrol(barkod);

                    // An empty stock code from the lookup means the barcode is unknown: only the
                    // barcode box is cleared and nothing is written.
                    if (string.IsNullOrEmpty(stok.String1))
                    {
                        MessageBox.Show("Bu barkoda ait stok yok.", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtBarkod.Text = "";
                    }
                    else
                    {
                        double miktar;
                        // Barcodes of 12 or more characters starting with 27, 28 or 29 carry their
                        // own quantity: the five characters from index 7, divided by 1000. For
                        // example, 2712345012505 gives "01250", which is 1.25, and the typed
                        // quantity is ignored. Other barcodes use the typed text parsed in the
                        // current culture; a non-number throws into the catch before anything is
                        // written.
                        if (barkod.Length >= 12 && (barkod.StartsWith("27") || barkod.StartsWith("28") || barkod.StartsWith("29")))
                            miktar = Convert.ToDouble(barkod.Substring(7, 5)) / 1000;
                        else
                            miktar = double.Parse(txtMiktar.Text);

                        // The line is written and flushed before the grid changes, so the file
                        // already holds the entry when it appears in the list.
                        sw.WriteLine(barkod + ";" + stok.String1 + ";" + stok.String2 + ";" + miktar.ToString(CultureInfo.InvariantCulture));
                        sw.Flush();

                        BagsizDegistir(gridSayim, () => KalemListesi.Add(new Kalem { Barkod = barkod, StokKodu = stok.String1, StokCinsi = stok.String2, Miktar = miktar }));
                        txtMiktar.Text = "1";
                        txtBarkod.Text = "";
                    }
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
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            Focus(txtMiktar, e);
        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here commits the entry, like menuEkle does.
            if (e.KeyCode == Keys.Enter)
                EkleButon();
        }

        private void miktarTxtBox_GotFocus(object sender, EventArgs e)
        {
            selectAllTextBox(txtMiktar);
        }

        private void menuEkle_Click(object sender, EventArgs e)
        {
            EkleButon();
        }

        private void menuVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
