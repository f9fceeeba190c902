/*
 * Collects serial numbers in a one-column DataTable that the grid shows through a BindingSource.
 * Each entry is added when Enter is pressed, and the selected row is removed after a confirmation.
 * The table is the only state: both constructors fill it, and menuTamam turns its rows into
 * SeriNoList. Closing by Vazgeç never assigns SeriNoList, so it stays null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EvviVia
{
    /// <summary>
    /// Seri numaralarını okutup listeye ekler; Tamam'da listeyi SeriNoList'te döndürür (Vazgeç'te null).
    /// Verilen liste kopyalanarak düzenlenir.
    /// </summary>
    public partial class FrmSeriNo : BaseForm
    {
        private DataTable SeriNoTablosu = new DataTable("SeriNolar");
        private BindingSource SeriNoBinding = new BindingSource();

        public List<string> SeriNoList { get; private set; }

        public FrmSeriNo()
        {
            InitializeComponent();
            HandleSize(this);
            SeriNoTablosu.Columns.Add("SeriNo");
            LoadTableStyle();
            txtSeriNo.Focus();
        }

        /// <summary>
        /// Chaining to the parameterless constructor creates the SeriNo column and the grid binding
        /// before any rows are added. A null list throws NullReferenceException at ForEach.
        /// </summary>
        public FrmSeriNo(List<string> liste)
            : this()
        {
            BagsizDegistir(gridSeriNo, () => liste.ForEach(seriNo => SeriNoTablosu.Rows.Add(seriNo)));
        }

        private void LoadTableStyle()
        {
            SeriNoBinding.DataSource = SeriNoTablosu;
            SeriNoBinding.AllowNew = false;
            gridSeriNo.DataSource = SeriNoBinding;

            DataGridTableStyle ts = new DataGridTableStyle();
            ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "SeriNo", HeaderText = "Seri No", Width = 200 });
            ts.MappingName = SeriNoBinding.GetListName(null);

            gridSeriNo.TableStyles.Clear();
            gridSeriNo.TableStyles.Add(ts);
        }

        private void txtSeriNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            if (string.IsNullOrEmpty(txtSeriNo.Text))
            {
                MessageBox.Show("Seri no boş bırakılamaz!", "İşlem Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSeriNo.Focus();
                return;
            }
            // No duplicate check is made, so the same serial number can be added more than once.
            BagsizDegistir(gridSeriNo, () => SeriNoTablosu.Rows.Add(txtSeriNo.Text));
            txtSeriNo.Text = "";
            txtSeriNo.Focus(); // Mono'nun DataGrid'i eklenen satırda odağı listeye alır; sonraki seri no kutuya okunur
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (SeciliSatir(gridSeriNo) >= 0)
            {
                // The BindingSource is indexed by the grid's current row and yields a DataRowView.
                // Its underlying DataRow is kept so that exactly that row can be removed after the
                // prompt.
                DataRow satir = ((DataRowView)SeriNoBinding[gridSeriNo.CurrentRowIndex]).Row;
                // Button2 makes No the default answer, so a stray Enter keeps the row.
                DialogResult result = MessageBox.Show("Seçili seri no ( " + satir["SeriNo"] + " ) silinecektir. Devam etmek istiyor musunuz?", "Dikkat!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                    BagsizDegistir(gridSeriNo, () => SeriNoTablosu.Rows.Remove(satir));
            }
            txtSeriNo.Focus();
        }

        private void menuTamam_Click(object sender, EventArgs e)
        {
            // Rows are read in table order, so the returned list keeps entry order minus any
            // deleted rows.
            SeriNoList = SeriNoTablosu.Rows.Cast<DataRow>().Select(r => (string)r["SeriNo"]).ToList();
            Close();
        }

        private void menuVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
