/*
 * Lets the user look up a cari by typing text and pressing Enter, which calls DAL.CariAra and
 * shows the result in a read-only grid. CariListesi and CariBinding are shared by every handler.
 * Each search replaces CariListesi and repoints the binding to the new list, so grid rows and list
 * indexes stay the same. Choosing Seç, or double-clicking the grid, reads the current row from
 * CariListesi.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;

namespace EvviVia
{
    /// <summary>
    /// Yerel carilerde kod ya da ünvanla arar; seçilen cariyi Program.SecilenCari'ye yazar (Vazgeç'te dokunmaz).
    /// </summary>
    public partial class FrmFirmaSec : BaseForm
    {
        /// <summary>
        /// Each search replaces this list. menuSec_Click indexes it by grid row, so it must always
        /// be the list CariBinding shows.
        /// </summary>
        private BindingList<Cari> CariListesi = new BindingList<Cari>();
        private BindingSource CariBinding = new BindingSource();

        public FrmFirmaSec()
        {
            InitializeComponent();
            HandleSize(this);
            // Binds the still-empty list before any search, so the grid already has its column
            // layout.
            LoadTableStyle();
            txtAra.Focus();
        }

        private void LoadTableStyle()
        {
            CariBinding.DataSource = CariListesi;
            CariBinding.AllowNew = false;
            gridCari.DataSource = CariBinding;

            DataGridTableStyle ts = new DataGridTableStyle();
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Id", HeaderText = "Id", Width = -1 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "HesapKodu", HeaderText = "Hesap Kodu", Width = 80 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Unvan", HeaderText = "Ünvan", Width = 150 });
            // The style's MappingName must match the bound list's name, or the DataGrid ignores
            // the style and shows default columns.
            ts.MappingName = CariBinding.GetListName(null);

            gridCari.TableStyles.Clear();
            gridCari.TableStyles.Add(ts);
        }

        private void txtAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Only an empty string is rejected. A text of spaces still reaches the search.
            if (string.IsNullOrEmpty(txtAra.Text))
            {
                MessageBox.Show("Aranacak kelime boş bırakılamaz!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // If CariAra throws, this assignment never happens and the previous results stay
                // in place.
                CariListesi = DAL.CariAra(txtAra.Text, true);
                // Without repointing the binding, the grid would keep showing the old list while
                // menuSec_Click indexed the new one.
                BagsizDegistir(gridCari, () => CariBinding.DataSource = CariListesi);
                gridCari.Focus();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        private void menuSec_Click(object sender, EventArgs e)
        {
            // A negative SeciliSatir result returns early, leaving the form open and
            // Program.SecilenCari unchanged.
            if (SeciliSatir(gridCari) < 0) return;
            Program.SecilenCari = CariListesi[gridCari.CurrentRowIndex];
            Close();
        }

        private void menuVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
