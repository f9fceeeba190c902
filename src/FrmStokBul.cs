/*
 * Searches stock items and hands back the row the user picks. Enter in txtAra replaces StokListesi
 * with a fresh search result and points the grid's BindingSource at it. Seç, or a double-click on
 * the grid, copies the current grid row out of that same list into SecilenStok and closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using EvviVia.Entities;

namespace EvviVia
{
    /// <summary>
    /// Stok arar ve seçileni SecilenStok'ta döndürür (Vazgeç'te null). FrmStokBul() sunucuda (etiket için sunucu Id'leri),
    /// FrmStokBul(true) yerel stoklarda arar.
    /// </summary>
    public partial class FrmStokBul : BaseForm
    {
        private BindingList<Stok> StokListesi = new BindingList<Stok>();
        private BindingSource StokBinding = new BindingSource();
        private bool offline = false;

        public Stok SecilenStok { get; private set; }

        public FrmStokBul()
        {
            InitializeComponent();
            HandleSize(this);
            LoadTableStyle();
            txtAra.Focus();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the flag is set only after the form
        /// and grid are built. The flag is read on each search, not at construction.
        /// </summary>
        public FrmStokBul(bool offline)
            : this()
        {
            this.offline = offline;
        }

        private void LoadTableStyle()
        {
            StokBinding.DataSource = StokListesi;
            // AllowNew false keeps the grid from offering an empty row for a new item.
            StokBinding.AllowNew = false;
            gridStok.DataSource = StokBinding;

            DataGridTableStyle ts = new DataGridTableStyle();
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Id", HeaderText = "Id", Width = -1 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Kodu", HeaderText = "Kodu", Width = 90 });
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Cinsi", HeaderText = "Cinsi", Width = 150 });
            ts.MappingName = StokBinding.GetListName(null);

            gridStok.TableStyles.Clear();
            gridStok.TableStyles.Add(ts);
        }

        private void txtAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            if (string.IsNullOrEmpty(txtAra.Text))
            {
                MessageBox.Show("Aranacak kelime boş bırakılamaz!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                StokListesi = offline ? DAL.StokAraOffline(txtAra.Text) : DAL.StokAra(txtAra.Text, true);
                // Each search returns a new list object, so the binding must be pointed at it;
                // otherwise the grid would keep showing the old list.
                BagsizDegistir(gridStok, () => StokBinding.DataSource = StokListesi);
                gridStok.Focus();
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

        private void menuSec_Click(object sender, EventArgs e)
        {
            if (SeciliSatir(gridStok) < 0) return;
            // CurrentRowIndex indexes StokListesi directly, which holds as long as the grid shows
            // the list in its own order.
            SecilenStok = StokListesi[gridStok.CurrentRowIndex];
            Close();
        }

        private void menuVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
