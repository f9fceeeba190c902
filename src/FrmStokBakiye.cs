/*
 * Looks up a scanned barcode and shows, for the stock item it resolves to, a per-warehouse balance
 * grid and a price grid read live from MySQL. The constructor defines both DataTables and their
 * grid styles once. Each Return or Tab in txtBarkod resolves the barcode to a Stok through DAL,
 * runs two queries over one connection and refills the tables through Doldur. The tables stay
 * bound to the grids through their BindingSources and are cleared before each lookup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;
using MySql.Data.MySqlClient;

namespace EvviVia
{
    /// <summary>
    /// Okutulan barkodun stoğunun depo bazında bakiyesini ve fiyatlarını sunucudan (online) gösterir.
    /// </summary>
    public partial class FrmStokBakiye : BaseForm
    {
        /// <summary>
        /// Holds one row per warehouse code with its summed balance; the query result fills it by
        /// matching these column names.
        /// </summary>
        private DataTable BakiyeTablosu = new DataTable("Bakiye");
        private DataTable FiyatTablosu = new DataTable("Fiyat");
        private BindingSource BakiyeBinding = new BindingSource();
        private BindingSource FiyatBinding = new BindingSource();

        public FrmStokBakiye()
        {
            InitializeComponent();
            HandleSize(this);
            LoadTableStyle();
        }

        private void LoadTableStyle()
        {
            BakiyeTablosu.Columns.Add("DepoKodu", typeof(string));
            BakiyeTablosu.Columns.Add("Bakiye", typeof(double));
            BakiyeBinding.DataSource = BakiyeTablosu;
            gridBakiye.DataSource = BakiyeBinding;

            var bakiyeStili = new DataGridTableStyle();
            bakiyeStili.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "DepoKodu", HeaderText = "Depo", Width = 100 });
            bakiyeStili.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Bakiye", HeaderText = "Bakiye", Width = 80 });
            // A table style is applied only when its MappingName equals the bound list's name.
            // Taking that name from the BindingSource keeps the two in step, so the headers and
            // widths above take effect.
            bakiyeStili.MappingName = BakiyeBinding.GetListName(null);
            gridBakiye.TableStyles.Clear();
            gridBakiye.TableStyles.Add(bakiyeStili);

            FiyatTablosu.Columns.Add("FiyatCinsi", typeof(string));
            FiyatTablosu.Columns.Add("AlisSatis", typeof(string));
            FiyatTablosu.Columns.Add("Aciklama", typeof(string));
            FiyatTablosu.Columns.Add("Fiyat", typeof(double));
            FiyatTablosu.Columns.Add("DovizKodu", typeof(string));
            FiyatTablosu.Columns.Add("Tarih", typeof(DateTime));
            FiyatTablosu.Columns.Add("Birim", typeof(string));
            FiyatTablosu.Columns.Add("Vade", typeof(int));
            FiyatBinding.DataSource = FiyatTablosu;
            gridFiyat.DataSource = FiyatBinding;

            var fiyatStili = new DataGridTableStyle();
            fiyatStili.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "FiyatCinsi", HeaderText = "FiyatCinsi", Width = 30 });
            fiyatStili.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "AlisSatis", HeaderText = "AlisSatis", Width = 20 });
            fiyatStili.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Aciklama", HeaderText = "Aciklama", Width = 40 });
            fiyatStili.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Fiyat", HeaderText = "Fiyat", Width = 40 });
            fiyatStili.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "DovizKodu", HeaderText = "DovizKodu", Width = 30 });
            // Format "d" shows Tarih as a short date in the current culture, without the time.
            fiyatStili.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Tarih", HeaderText = "Tarih", Width = 40, Format = "d" });
            fiyatStili.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Birim", HeaderText = "Birim", Width = 30 });
            fiyatStili.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Vade", HeaderText = "Vade", Width = 50 });
            fiyatStili.MappingName = FiyatBinding.GetListName(null);
            gridFiyat.TableStyles.Clear();
            gridFiyat.TableStyles.Add(fiyatStili);
        }

        /// <summary>
        /// Empties tablo, lets MySqlDataAdapter run cmd and load the result into it, then replaces
        /// every string cell with DAL.UTF of that string. Cells holding DBNull or non-string values
        /// are skipped, so a NULL Aciklama stays NULL. Without the Clear, Fill would append to any
        /// rows still in the table.
        /// </summary>
        private static void Doldur(DataTable tablo, MySqlCommand cmd)
        {
            tablo.Clear();
            new MySqlDataAdapter(cmd).Fill(tablo);
            foreach (DataRow satir in tablo.Rows)
                foreach (DataColumn kolon in tablo.Columns)
                    if (satir[kolon] is string)
                        satir[kolon] = DAL.UTF((string)satir[kolon]);
        }

        /// <summary>
        /// Runs a lookup on Return or Tab; other keys pass through. The finally block empties and
        /// refocuses the barcode box and resets the cursor whatever happens. That includes the
        /// early return when no stock matches, so the next scan always starts from an empty box.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (String.IsNullOrEmpty(txtBarkod.Text))
                {
                    MessageBox.Show("Barkod boş bırakılamaz!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Clearing first means an unknown or failing barcode leaves the screen
                        // empty instead of showing the previous item.
                        txtCinsi.Text = "";
                        BakiyeTablosu.Clear();
                        FiyatTablosu.Clear();
                        string barkod = txtBarkod.Text;
                        // A barcode of at least 12 characters starting with 27, 28 or 29 is cut to
                        // the five characters after the prefix, and only those are looked up. For
                        // example, 2812345006789 becomes 12345. Other barcodes pass unchanged, and
                        // the length check keeps Substring(2, 5) inside the string.
                        if (barkod.Length >= 12 && (barkod.StartsWith("27", StringComparison.Ordinal) || barkod.StartsWith("28", StringComparison.Ordinal) || barkod.StartsWith("29", StringComparison.Ordinal))) { barkod = barkod.Substring(2, 5); }

                        Stok stok = DAL.StokGetirBarkodla(barkod);
                        if (stok == null)
                        {
                            MessageBox.Show("Bu barkoda ait stok bulunamadı!", "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        txtCinsi.Text = stok.Cinsi;

                        using (MySqlConnection conn = new MySqlConnection(DAL.mysqlConnString))
                        {
                            conn.Open();
                            // The balance per warehouse is the sum of in minus out, with NULLs
                            // counted as 0. For example, movements (10 in), (3 out) and (NULL in,
                            // 2 out) give 10 - 3 - 2 = 5. Only warehouses with a movement for this
                            // stock appear.
                            using (MySqlCommand cmd = new MySqlCommand(@"SELECT DepoKodu, SUM(IFNULL(GirenMiktar, 0) - IFNULL(CikanMiktar, 0)) AS Bakiye
                                FROM stokhareket WHERE Stokid = @stokid GROUP BY DepoKodu ORDER BY DepoKodu", conn))
                            {
                                cmd.Parameters.AddWithValue("@stokid", stok.Id);
                                Doldur(BakiyeTablosu, cmd);
                            }
                            using (MySqlCommand cmd = new MySqlCommand(@"SELECT FiyatCinsi, AlisSatis, Aciklama, Fiyat, DovizKodu, Tarih, Birim, Vade
                                FROM fiyatlar WHERE aktif AND StokId = @stokid", conn))
                            {
                                // Users without AlisFiyatiGor see only rows whose AlisSatis is
                                // 'S'. This condition is appended before ORDER BY because SQL
                                // requires the WHERE conditions to come ahead of the ordering.
                                if (!Program.Kullanici.AlisFiyatiGor) cmd.CommandText += " AND AlisSatis = 'S'";
                                cmd.CommandText += " ORDER BY FiyatCinsi";
                                cmd.Parameters.AddWithValue("@stokid", stok.Id);
                                Doldur(FiyatTablosu, cmd);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        HandleException(ex);
                    }
                    finally
                    {
                        txtBarkod.Text = "";
                        txtBarkod.Focus();
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        private void menuVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
