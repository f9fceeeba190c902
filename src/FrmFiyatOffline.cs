/*
 * Looks up a product's prices in a local SQLite database by barcode and shows them in a grid.
 * Pressing Return or Tab in the barcode box runs the whole flow: the barcode is normalised, the
 * joined price and stock rows are loaded, rows may be filtered by the current user's rights, and a
 * column layout is applied. The product name from the first row is copied into the
 * read-only-looking info box, and the barcode box is cleared and refocused for the next entry.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace EvviVia
{
    public partial class FrmFiyatOffline : BaseForm
    {
        public int StokId { get; set; }
        public string connString { get; set; }

        public FrmFiyatOffline()
        {
            // The connection string is read before InitializeComponent, so it is set before any
            // designer-wired event can fire.
            connString = Data_Operations.DAL.MySqlGetConnStringFromXml();
            InitializeComponent();
            // Runs after InitializeComponent so the controls it is given already exist.
            HandleSize(this);
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Any other key is ignored, so typing characters never triggers a lookup.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // An empty barcode shows an error and skips the query, but focus is still returned
                // below.
                if (String.IsNullOrEmpty(txtBarkod.Text))
                {
                    MessageBox.Show("Barkod boş bırakılamaz!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        string barkod = txtBarkod.Text;
                        // A barcode of 12 or more characters starting with 27, 28 or 29 is cut to
                        // its five characters after the prefix. For example, "2801234005678"
                        // becomes "01234", and that short code is what gets compared with
                        // stoklar.BarkodKodu.
                        if (barkod.Length >= 12 && (barkod.StartsWith("27", StringComparison.Ordinal) || barkod.StartsWith("28", StringComparison.Ordinal) || barkod.StartsWith("29", StringComparison.Ordinal))) { barkod = barkod.Substring(2, 5); }
                        using (SQLiteDataAdapter dataAdapterFiyat = new SQLiteDataAdapter("SELECT " +
                        "fiyatlar.FiyatCinsi, fiyatlar.AlisSatis, fiyatlar.Aciklama, " +
                        "fiyatlar.Fiyat, fiyatlar.DovizKodu, fiyatlar.Tarih, fiyatlar.Birim, " +
                        "fiyatlar.Vade, stoklar.Cinsi " +
                        "FROM fiyatlar INNER JOIN " +
                        "stoklar ON stoklar.Id = fiyatlar.StokId " +
                        "WHERE (stoklar.BarkodKodu = @barkodkodu) ORDER BY fiyatlar.FiyatCinsi;", Data_Operations.DAL.sqlConnString))
                        {
                            // The barcode is bound as a parameter, so its text is never spliced
                            // into the SQL.
                            dataAdapterFiyat.SelectCommand.Parameters.AddWithValue("@barkodkodu", barkod);
                            using (SQLiteCommandBuilder cmdBuildtemp = new SQLiteCommandBuilder(dataAdapterFiyat))
                            {
                                System.Data.DataSet dsFiyat = new System.Data.DataSet();
                                dataAdapterFiyat.Fill(dsFiyat);
                                // Users without the purchase-price right see only rows whose
                                // AlisSatis is 'S'. The filter works on the DefaultView, so the
                                // hidden rows stay in the table but are not shown.
                                if (!Program.Kullanici.AlisFiyatiGor) dsFiyat.Tables[0].DefaultView.RowFilter = "AlisSatis = 'S'";
                                gridFiyat.DataSource = dsFiyat.Tables[0];
                            }
                        }
                        // Counting the DefaultView rather than the table means a barcode that has
                        // only filtered-out rows is reported as having no price.
                        if (((System.Data.DataTable)gridFiyat.DataSource).DefaultView.Count == 0)
                        {
                            MessageBox.Show("Bu barkoda ait fiyat bulunamadı!", "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            System.Windows.Forms.DataGridTableStyle ts = new System.Windows.Forms.DataGridTableStyle();
                            ts.GridColumnStyles.Add(new System.Windows.Forms.DataGridTextBoxColumn
                            {
                                MappingName = "FiyatCinsi",
                                HeaderText = "FiyatCinsi",
                                Width = 30
                            });
                            ts.GridColumnStyles.Add(new System.Windows.Forms.DataGridTextBoxColumn
                            {
                                MappingName = "AlisSatis",
                                HeaderText = "AlisSatis",
                                Width = 20
                            });
                            ts.GridColumnStyles.Add(new System.Windows.Forms.DataGridTextBoxColumn
                            {
                                MappingName = "Aciklama",
                                HeaderText = "Aciklama",
                                Width = 40
                            });
                            ts.GridColumnStyles.Add(new System.Windows.Forms.DataGridTextBoxColumn
                            {
                                MappingName = "Fiyat",
                                HeaderText = "Fiyat",
                                Width = 40
                            });
                            ts.GridColumnStyles.Add(new System.Windows.Forms.DataGridTextBoxColumn
                            {
                                MappingName = "DovizKodu",
                                HeaderText = "DovizKodu",
                                Width = 30
                            });
                            ts.GridColumnStyles.Add(new System.Windows.Forms.DataGridTextBoxColumn
                            {
                                MappingName = "Tarih",
                                HeaderText = "Tarih",
                                Width = 40
                            });
                            ts.GridColumnStyles.Add(new System.Windows.Forms.DataGridTextBoxColumn
                            {
                                MappingName = "Birim",
                                HeaderText = "Birim",
                                Width = 30
                            });
                            ts.GridColumnStyles.Add(new System.Windows.Forms.DataGridTextBoxColumn
                            {
                                MappingName = "Vade",
                                HeaderText = "Vade",
                                Width = 50
                            });
                            ts.GridColumnStyles.Add(new System.Windows.Forms.DataGridTextBoxColumn
                            {
                                MappingName = "Cinsi",
                                HeaderText = "Cinsi",
                                Width = -1
                            });
                            // The style applies only when its MappingName equals the bound table's
                            // name, so it is taken from the table itself.
                            ts.MappingName = ((System.Data.DataTable)gridFiyat.DataSource).TableName;
                            // Clearing first stops styles from piling up across repeated lookups
                            // on the same form.
                            gridFiyat.TableStyles.Clear();
                            gridFiyat.TableStyles.Add(ts);
                            // Reads the first shown row at column index 8, the ninth column in the
                            // style order above.
                            textBox1.Text = gridFiyat[0, 8].ToString();// Cinsi kolonu
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including query errors, is handed to the base form's
                        // handler rather than ending the key handler.
                        HandleException(ex);
                    }
                    finally
                    {
                        // Runs on success, on a "no price" result and on an exception alike, so
                        // the box is always ready for the next barcode and the wait cursor never
                        // stays on.
                        txtBarkod.Text = "";
                        Cursor.Current = Cursors.Default;
                    }
                }
                // Focus goes back to the barcode box on every Return or Tab, including the
                // empty-barcode case, so entry can continue without touching the screen.
                txtBarkod.Focus();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuVazgec_Click(object sender, EventArgs e)
        {
            // The "Vazgeç" menu item closes the form with no other action.
            Close();
        }
    }
}
