/*
 * Loads a stock's prices through DokumanDAL.FiyatlariGetir and rewrites each price for the
 * requested unit and VAT mode before listing it. Every price is first reduced to a per-one-unit
 * value using its own Carpan, then scaled by the unit multiplier that BirimCarpani reads from the
 * birimler table. It is adjusted for VAT only when its stored mode differs from kdvDahil, then
 * rounded to two decimals. Load errors go to HandleException, but the grid is still bound, showing
 * whatever rows were added. Picking a row exposes that converted object through Fiyat.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;

namespace EvviVia
{
    /// <summary>
    /// Stokun alış ya da satış fiyatlarını satırın birimine ve KDV durumuna çevirip listeler; seçileni Fiyat'ta döndürür (Vazgeç'te null).
    /// </summary>
    public partial class FrmFiyatSec : BaseForm
    {
        private BindingList<Fiyat> FiyatListesi = new BindingList<Fiyat>();
        private BindingSource FiyatBinding = new BindingSource();

        /// <summary>
        /// Stays null until a row is picked, so a caller can tell a cancel apart from a choice.
        /// </summary>
        public Fiyat Fiyat { get; private set; }

        public FrmFiyatSec(int stokId, string birim, string alisSatis, bool kdvDahil, double kdvOrani)
        {
            InitializeComponent();
            HandleSize(this);
            try
            {
                // Looked up once, before the loop. If this query throws, no prices are loaded and
                // the grid opens empty.
                double birimCarpan = BirimCarpani(birim);
                foreach (Fiyat f in new DokumanDAL().FiyatlariGetir(birim, stokId, alisSatis))
                {
                    // Example: Tutar 120, Carpan 12 and a target multiplier of 6 give 120 / 12 × 6
                    // = 60. A Carpan of 0 gives Infinity, or NaN when Tutar is also 0.
                    double tutar = f.Tutar / (double)f.Carpan * birimCarpan;
                    // Only a mismatch is converted. Example at rate 18: a stored 118 that includes
                    // VAT becomes 118 / 1.18 = 100 when VAT is excluded, and 100 becomes 118 the
                    // other way.
                    if ((f.KdvDahil == 'D') != kdvDahil)
                        tutar = f.KdvDahil == 'D' ? tutar * (1 / (1 + (kdvOrani / 100))) : tutar * (1 + (kdvOrani / 100));
                    // Overwrites the fetched object's own Tutar and Birim, so the Fiyat returned
                    // carries the converted values. Math.Round uses banker's rounding at
                    // midpoints.
                    f.Tutar = Math.Round(tutar, 2);
                    f.Birim = birim;
                    FiyatListesi.Add(f);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            // Runs outside the try, so the grid is bound even after a load failure.
            LoadTableStyle();
        }

        /// <summary>
        /// Opens its own connection for each call. It returns 1 when no birimler row matches or the
        /// carpan column is null.
        /// </summary>
        private static double BirimCarpani(string birim)
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand("SELECT carpan FROM birimler WHERE miktar = @birim", conn);
                cmd.Parameters.AddWithValue("@birim", birim);
                object carpan = cmd.ExecuteScalar();
                return carpan == null || carpan == DBNull.Value ? 1 : Convert.ToDouble(carpan);
            }
        }

        private void LoadTableStyle()
        {
            FiyatBinding.DataSource = FiyatListesi;
            FiyatBinding.AllowNew = false;
            gridFiyat.DataSource = FiyatBinding;

            DataGridTableStyle ts = new DataGridTableStyle();
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "FiyatCinsi", HeaderText = "Fiyat Cinsi", Width = 40 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Aciklama", HeaderText = "Açıklama", Width = 60 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Tutar", HeaderText = "Fiyat", Width = 50 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "DovizKodu", HeaderText = "Döviz", Width = 40 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Tarih", HeaderText = "Tarih", Width = 70 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Birim", HeaderText = "Birim", Width = 40 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Vade", HeaderText = "Vade", Width = 40 });
            // Must equal the bound list's name, or the DataGrid ignores this style.
            ts.MappingName = FiyatBinding.GetListName(null);

            gridFiyat.TableStyles.Clear();
            gridFiyat.TableStyles.Add(ts);
        }

        private void menuSec_Click(object sender, EventArgs e)
        {
            // Reached from the menu and from a grid double-click. With no valid row, the form
            // stays open and Fiyat is unchanged.
            if (SeciliSatir(gridFiyat) < 0) return;
            Fiyat = FiyatListesi[gridFiyat.CurrentRowIndex];
            Close();
        }

        private void menuVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
