/*
 * Collects a list of stocks on screen and sends it to DAL.EtiketYazdir. Stocks enter StokListesi
 * either when Enter is pressed on a barcode in txtBarkod or when one is picked in FrmStokBul. The
 * selected row can be removed after confirmation, and the grid shows the list through StokBinding
 * with a fixed table style. The form closes after a successful send and stays open with the list
 * intact when sending fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using EvviVia.Entities;

namespace EvviVia
{
    /// <summary>
    /// Seçilen stoklar için toplu olarak etiket basar.
    /// </summary>
    public class FrmEtiketYazdir : BaseForm
    {
        private System.Windows.Forms.Button btnStokBul;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGrid gridListe;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuYazdir;
        private System.Windows.Forms.MenuItem menuVazgec;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSil;

        /// <summary>
        /// StokListesi is the only store of the chosen stocks, and both the grid and the print call
        /// read it. Adds do not check for duplicates, so the same stock can appear more than once.
        /// </summary>
        private BindingList<Stok> StokListesi = new BindingList<Stok>();
        private BindingSource StokBinding = new BindingSource();
       
        private System.ComponentModel.IContainer components = null;


        public FrmEtiketYazdir()
        {
            InitializeComponent();
            this.HandleSize(this);
            LoadTableStyle();
            this.ActiveControl = this.txtBarkod; // Focus() form gösterilmeden etkisizdir; ilk okutma barkod kutusuna
        }
        private void LoadTableStyle()
        {
            try
            {
                this.StokBinding.DataSource = this.StokListesi;
                // With AllowNew off, the grid cannot add blank rows to the list.
                this.StokBinding.AllowNew = false;
                this.gridListe.DataSource = this.StokBinding;

                DataGridTableStyle StoklarTabloStili = new DataGridTableStyle();

                // Each MappingName has to match a Stok property name for its column to show data.
                StoklarTabloStili.GridColumnStyles.Add(new DataGridTextBoxColumn()
                {
                    MappingName = "Id",
                    HeaderText = "Id",
                    Width = -1,
                });
                StoklarTabloStili.GridColumnStyles.Add(new DataGridTextBoxColumn()
                {
                    MappingName = "Kodu",
                    HeaderText = "Kodu",
                    Width = 90,
                });
                StoklarTabloStili.GridColumnStyles.Add(new DataGridTextBoxColumn()
                {
                    MappingName = "Cinsi",
                    HeaderText = "Cinsi",
                    Width = 150,
                });

                // A table style applies only when its MappingName equals the list name the grid
                // binds to, so the name is taken from the binding rather than typed in.
                StoklarTabloStili.MappingName = this.StokBinding.GetListName(null);

                this.gridListe.TableStyles.Clear();
                this.gridListe.TableStyles.Add(StoklarTabloStili);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                this.Refresh();
            }
        }
        //Stok Bul Butonu
        private void btnStokBul_Click(object sender, EventArgs e)
        {
            using (FrmStokBul frm = new FrmStokBul())
            {
                // The dialog is modal, so SecilenStok is read only after it closes. A null
                // selection, such as a cancelled search, adds nothing.
                frm.ShowDialog();
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Stok newitem = frm.SecilenStok;
                    if (newitem != null) BagsizDegistir(gridListe, () => this.StokListesi.Add(newitem));
                    this.txtBarkod.Focus();
                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                    this.Refresh();
                }
            }
        }
        //ayırt etmek için CurrentCellChanged kullanilir.
        private void gridListe_CurrentCellChanged(object sender, EventArgs e)
        {
            // Selecting the whole row keeps the highlighted row in step with CurrentRowIndex,
            // which btnSil_Click uses to pick the stock to remove.
            gridListe.Select(gridListe.CurrentRowIndex);
        }
        //Vazgeç
        private void menuVazgec_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A negative SeciliSatir result returns early, and the finally block still
                // restores the cursor.
                if (SeciliSatir(gridListe) < 0) return;


                // Indexing the list with the grid row assumes the grid rows follow list order,
                // which holds while the grid is neither sorted nor filtered.
                Stok item = StokListesi[gridListe.CurrentRowIndex];

                // The row number shown is 1-based, and No is the default button, so an accidental
                // Enter keeps the row.
                DialogResult result = MessageBox.Show("Seçili stok Sıra : " + (gridListe.CurrentRowIndex + 1) + " ( " + item.Cinsi + " ) silinecektir. Devam etmek istiyor musunuz?", "Dikkat!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                    BagsizDegistir(gridListe, () => StokListesi.Remove(item));

                this.Refresh();
                txtBarkod.Focus();
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                this.Refresh();
            }
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    //Giriş Kontrol ve giriş kutucuğunun içini BOŞALT
                    Stok itm = Data_Operations.DAL.StokGetirBarkodla(txtBarkod.Text);

                    if (itm == null)
                        throw new Exception("Belirtilen barkoda ait bir stok bulunamadı.");

                    BagsizDegistir(gridListe, () => this.StokListesi.Add(itm));
                    // The box is cleared only after a successful add, ready for the next scan.
                    this.txtBarkod.Text = null;
                    this.txtBarkod.Focus(); // eklenen satır odağı tabloya alır; sonraki okutma da kutuya

                }
                catch (Exception ex)
                {
                    HandleException(ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                    this.Refresh();

                }
            }
        }

        private void menuYazdir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The whole list, even when empty, is passed as is. Close is reached only if the
                // call returns without an exception.
                Data_Operations.DAL.EtiketYazdir(StokListesi);
                MessageBox.Show("Başarıyla gönderildi.");
                this.Close();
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


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

     
        #region Windows Form Designer generated code
        /// <summary> 
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStokBul = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSil = new System.Windows.Forms.Button();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gridListe = new System.Windows.Forms.DataGrid();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuYazdir = new System.Windows.Forms.MenuItem();
            this.menuVazgec = new System.Windows.Forms.MenuItem();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            //
            // btnStokBul
            //
            this.btnStokBul.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStokBul.Location = new System.Drawing.Point(157, 32);
            this.btnStokBul.Name = "btnStokBul";
            this.btnStokBul.Size = new System.Drawing.Size(77, 23);
            this.btnStokBul.TabIndex = 1;
            this.btnStokBul.Text = "Stok Bul...";
            this.btnStokBul.Click += new System.EventHandler(this.btnStokBul_Click);
            //
            // panel3
            //
            this.panel3.Controls.Add(this.btnSil);
            this.panel3.Controls.Add(this.txtBarkod);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btnStokBul);
            this.panel3.Controls.Add(this.gridListe);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(237, 228);
            //
            // btnSil
            //
            this.btnSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSil.BackColor = System.Drawing.Color.Red;
            this.btnSil.Location = new System.Drawing.Point(3, 32);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(66, 23);
            this.btnSil.TabIndex = 91;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            //
            // txtBarkod
            //
            this.txtBarkod.Location = new System.Drawing.Point(57, 3);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(177, 23);
            this.txtBarkod.TabIndex = 3;
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 20);
            this.label1.Text = "Barkod";
            //
            // gridListe
            //
            this.gridListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridListe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gridListe.Location = new System.Drawing.Point(3, 61);
            this.gridListe.Name = "gridListe";
            this.gridListe.ReadOnly = true;
            this.gridListe.Size = new System.Drawing.Size(231, 164);
            this.gridListe.TabIndex = 0;
            this.gridListe.CurrentCellChanged += new System.EventHandler(this.gridListe_CurrentCellChanged);
            //
            // mainMenu1
            //
            this.mainMenu1.MenuItems.Add(this.menuYazdir);
            this.mainMenu1.MenuItems.Add(this.menuVazgec);
            //
            // menuYazdir
            //
            this.menuYazdir.Text = "Yazdır";
            this.menuYazdir.Click += new System.EventHandler(this.menuYazdir_Click);
            //
            // menuVazgec
            //
            this.menuVazgec.Text = "Vazgeç";
            this.menuVazgec.Click += new System.EventHandler(this.menuVazgec_Click);
            //
            // FrmEtiketYazdir
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(237, 228);
            this.Controls.Add(this.panel3);
            this.Menu = this.mainMenu1;
            this.Name = "FrmEtiketYazdir";
            this.Text = "Etiket Yazdırma";
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
