/*
 * Clears and re-imports MuhasebeGrubu, Sube, Birim, Depo, Stok with barkod tipleri, Fiyat with
 * Doviz, and Cari data by calling DeleteDAL and then ImportDAL. The button handler starts each
 * checked stage through ThreadStart and then blocks in ControlUI, which animates that stage's
 * label until the worker sets the shared finished flag. Stages run strictly one after another. The
 * shared error flag, set by a failing worker or by the stop click, skips every later stage. Stok,
 * Fiyat and Cari rows are read and written in pages of 5000.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvviVia.Data_Operations;
using System.Threading;
using EvviVia.Entities;

namespace EvviVia
{
    /// <summary>
    /// finished, error, workerThread, ThreadStart, UpdateControl and HandleException are not
    /// declared here, so they come from BaseForm. Each worker method below must set finished in its
    /// finally block, or ControlUI never returns.
    /// </summary>
    public class FrmVeriAl : BaseForm
    {
        #region controls

        private System.Windows.Forms.CheckBox chckMuhasebeGrubu;
        private System.Windows.Forms.CheckBox chckSube;
        private System.Windows.Forms.CheckBox chckStok;
        private System.Windows.Forms.CheckBox chckCari;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEsitle;
        private System.Windows.Forms.Label lblStatusMessage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMuhGrup;
        private System.Windows.Forms.Label lblSube;
        private System.Windows.Forms.Label lblStok;
        private System.Windows.Forms.Label lblCari;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.MainMenu mainMenu1;
        private MenuItem menuVazgec;
        /// <summary>
        /// Its value goes to both AlinacakStokSayisi and every StoklariAl page call.
        /// </summary>
        private CheckBox chckOverrideFilter;
        private Label lblFiyat;
        private CheckBox chckFiyat;

        #endregion

        /// <summary>
        /// Every worker calls a DeleteDAL method before the ImportDAL calls that read and write the
        /// same data.
        /// </summary>
        private DeleteDAL DeleteDAL = new DeleteDAL();
        private ImportDAL ImportDAL = new ImportDAL();

        #region Constructors and Destructors

        public FrmVeriAl()
        {
            // HandleSize is called after InitializeComponent, once the controls exist.
            this.InitializeComponent();
            this.HandleSize(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs on the worker thread: it clears the group table, then imports what
        /// MuhasebeGruplariniAl returns.
        /// </summary>
        public void MuhasebeGruplariniAktar()
        {
            try
            {
                DeleteDAL.MuhGrupTabloSil();
                ImportDAL.MuhasebeGruplariniAktar(ImportDAL.MuhasebeGruplariniAl());
            }
            catch (Exception ex)
            {
                error = true;
                HandleException(ex);
            }
            finally
            {
                // finished is set before the abort so ControlUI treats the stage as over. error
                // was already raised in catch if anything failed.
                finished = true;
                workerThread.Abort();
            }
        }

        /// <summary>
        /// Same shape as MuhasebeGruplariniAktar. The click handler chains BirimleriAktar and
        /// DepolariAktar after it under the same label.
        /// </summary>
        public void SubeleriAktar()
        {
            try
            {
                DeleteDAL.SubeTabloSil();
                ImportDAL.SubeleriAktar(ImportDAL.SubeleriAl());
            }
            catch (Exception ex)
            {
                error = true;
                HandleException(ex);
            }
            finally
            {
                finished = true;
                workerThread.Abort();
            }
        }

        public void DepolariAktar()
        {
            try
            {
                DeleteDAL.DepoTabloSil();
                ImportDAL.DepolariAktar(ImportDAL.DepolariAl());
            }
            catch (Exception ex)
            {
                error = true;
                HandleException(ex);
            }
            finally
            {
                finished = true;
                workerThread.Abort();
            }
        }

        public void BirimleriAktar()
        {
            try
            {
                DeleteDAL.BirimTabloSil();
                ImportDAL.BirimleriAktar(ImportDAL.BirimleriAl());

            }
            catch (Exception ex)
            {
                error = true;
                HandleException(ex);
            }
            finally
            {
                finished = true;
                workerThread.Abort();
            }
        }

        /// <summary>
        /// Wraps CariAktar in the same error and finished handling that the other workers use.
        /// </summary>
        public void CarileriAktar()
        {
            try
            {
                CariAktar();
            }
            catch (Exception ex)
            {
                error = true;
                HandleException(ex);
            }
            finally
            {
                finished = true;
                workerThread.Abort();
            }
        }

        /// <summary>
        /// Has no catch of its own, so any failure reaches the handler in CarileriAktar.
        /// </summary>
        private void CariAktar()
        {
            DeleteDAL.CariTabloSil();

            int skip = 0;
            int take = 5000;

            // Example: 12345 rows with take 5000 gives total 2 and remainder 2345. Pages start at
            // 0 and 5000, and the last call reads 2345 rows from 10000. With 4000 rows, total is 0
            // and only the remainder call runs. With 0 rows, nothing is fetched.
            int totalCount = ImportDAL.AlinacakCariSayisi();
            int total = totalCount / take;
            int remainder = totalCount % take;

            for (int i = 0; i < total; i++)
            {
                List<Cari> list = ImportDAL.CarileriAl(skip, take);
                // skip and totalCount go with each page, so the import call receives the page's
                // offset and the overall row count.
                ImportDAL.CarileriAktar(list, skip, totalCount);
                // Clearing the page before the next fetch drops its row references.
                list.Clear();
                skip += take;
            }
            if (remainder > 0)
            {
                List<Cari> list = ImportDAL.CarileriAl(total * take, remainder);
                ImportDAL.CarileriAktar(list, skip, totalCount);
                list.Clear();
            }
        }

        public void StoklariAktar()
        {
            try
            {
                // Barkod tipleri are replaced first, before any Stok rows are deleted or copied.
                DeleteDAL.BarkodTipleriniSil();
                ImportDAL.BarkodTipleriniAktar(ImportDAL.BarkodTipleriniAl());
                bool overrideFilter = false;
                // The checkbox is read through Invoke because this method runs off the UI thread.
                // If no invoke is required, the default false is kept.
                if (chckOverrideFilter.InvokeRequired)
                    chckOverrideFilter.Invoke(new Action(() => overrideFilter = chckOverrideFilter.Checked));

                DeleteDAL.StokTabloSil();
                int skip = 0;
                int take = 5000;
                // The same flag goes to the count and to every page fetch, so the page boundaries
                // follow the counted rows.
                int totalCount = ImportDAL.AlinacakStokSayisi(overrideFilter);
                int total = totalCount / take;
                int remainder = totalCount % take;

                for (int i = 0; i < total; i++)
                {
                    List<Stok> list = ImportDAL.StoklariAl(skip, take, overrideFilter);
                    ImportDAL.StoklariSilmedenAktar(list, skip, totalCount);
                    list.Clear();
                    skip += take;
                }
                if (remainder > 0)
                {
                    // Starts at total * take, which equals skip at this point, and asks for up to
                    // take rows.
                    List<Stok> list = ImportDAL.StoklariAl(total * take, take, overrideFilter);
                    ImportDAL.StoklariSilmedenAktar(list, skip, totalCount);
                    list.Clear();
                }
            }
            catch (Exception ex)
            {
                error = true;
                HandleException(ex);
            }
            finally
            {
                finished = true;
                workerThread.Abort();
            }
        }

        public void FiyatlariAktar()
        {
            try
            {
                // Fiyat and Doviz tables are both cleared, and Doviz re-imported, before any Fiyat
                // page is read.
                DeleteDAL.FiyatlariSil();
                DeleteDAL.DovizTabloSil();

                ImportDAL.DovizleriAktar(ImportDAL.DovizleriAl());

                int skip = 0;
                int take = 5000;
                int totalCount = ImportDAL.AlinacakFiyatSayisi();
                int total = totalCount / take;
                int remainder = totalCount % take;

                for (int i = 0; i < total; i++)
                {
                    List<Fiyat> list = ImportDAL.FiyatlariAl(skip, take);
                    ImportDAL.FiyatlariAktar(list, skip, totalCount);
                    list.Clear();
                    skip += take;
                }
                if (remainder > 0)
                {
                    List<Fiyat> list = ImportDAL.FiyatlariAl(total * take, remainder);
                    ImportDAL.FiyatlariAktar(list, skip, totalCount);
                    list.Clear();
                }

            }
            catch (Exception ex)
            {
                error = true;
                HandleException(ex);
            }
            finally
            {
                finished = true;
                workerThread.Abort();
            }
        }

        /// <summary>
        /// Runs on the UI thread and holds the click handler here until the worker sets finished.
        /// The label cycles through one, two and three dots, and Program.StatusMessage is copied
        /// into the status label every 300 ms, so each pass takes about 900 ms.
        /// </summary>
        public void ControlUI(Control c)
        {
            while (!finished)
            {
                UpdateControl(c, "Alınıyor.");
                UpdateControl(lblStatusMessage, Program.StatusMessage);
                Thread.Sleep(300);
                UpdateControl(c, "Alınıyor..");
                UpdateControl(lblStatusMessage, Program.StatusMessage);
                Thread.Sleep(300);
                UpdateControl(c, "Alınıyor...");
                UpdateControl(lblStatusMessage, Program.StatusMessage);
                Thread.Sleep(300);
            }
            // After the loop, the label shows success, or is emptied when the stage failed or was
            // stopped.
            if (!error)
                c.Text = "Başarılı!";
            else
                c.Text = "";
            // DoEvents lets the final label text paint before the handler moves to the next stage.
            System.Windows.Forms.Application.DoEvents();
        }

        #endregion

        #region Events

        private void FrmVeriAl_Load(object sender, EventArgs e)
        {
            try
            {
                // When YeniStokSayisi is above zero, the Stok stage is disabled. The user is
                // warned that receiving first would delete stock newly opened on the terminal, so
                // data should be sent before it is received.
                if (ImportDAL.YeniStokSayisi() > 0)
                {
                    chckStok.Enabled = false;
                    MessageBox.Show("Lütfen önce Veri Gönderin , daha sonra veri alın. Aksi takdirde terminalde yeni açılmış stoklar silinecektir.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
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

        /// <summary>
        /// Works as a start and stop toggle keyed on the button text.
        /// </summary>
        private void btnEsitle_Click(object sender, EventArgs e)
        {
            // With the text "Durdur", a click aborts the current worker and sets error, so no
            // later stage starts.
            if (btnEsitle.Text == "Durdur")
            {
                workerThread.Abort();
                error = true;
            }
            else
            {
                btnEsitle.Text = "Durdur";
                Cursor.Current = Cursors.WaitCursor;
                // Each stage resets finished before starting, so ControlUI waits for that stage's
                // own worker. Each stage also checks error, so one failure ends the chain.
                if (this.chckMuhasebeGrubu.Checked && !error)
                {
                    finished = false;
                    ThreadStart(MuhasebeGruplariniAktar);
                    ControlUI(lblMuhGrup);
                }

                // This stage runs three workers in turn, SubeleriAktar, BirimleriAktar and
                // DepolariAktar, all reporting on lblSube. Each runs only if the one before did
                // not fail.
                if (this.chckSube.Checked && !error)
                {
                    finished = false;
                    ThreadStart(SubeleriAktar);
                    ControlUI(lblSube);
                    if (!error)
                    {
                        finished = false;
                        ThreadStart(BirimleriAktar);
                        ControlUI(lblSube);
                    }
                    if (!error)
                    {
                        finished = false;
                        ThreadStart(DepolariAktar);
                        ControlUI(lblSube);
                    }
                }

                if (this.chckStok.Checked && !error)
                {
                    finished = false;
                    ThreadStart(StoklariAktar);
                    ControlUI(lblStok);
                }

                if (this.chckFiyat.Checked && !error)
                {
                    finished = false;
                    ThreadStart(FiyatlariAktar);
                    ControlUI(lblFiyat);
                }

                if (this.chckCari.Checked && !error)
                {
                    finished = false;
                    ThreadStart(CarileriAktar);
                    ControlUI(lblCari);
                }

                // The form closes only when every selected stage ended without error. Otherwise it
                // stays open with the failed label emptied.
                if (!error)
                {
                    MessageBox.Show("İşlem başarıyla tamamlandı!");
                    UpdateControl(lblStatusMessage, "İşlem tamamlandı!");
                    this.Close();
                }
            }
            // Runs after both branches. It restores the start text and cursor and clears error, so
            // the next click begins a fresh run.
            btnEsitle.Text = "Eşitlemeye Başla";
            Cursor.Current = Cursors.Default;
            error = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void menuVazgec_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Generated

        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, where disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chckMuhasebeGrubu = new System.Windows.Forms.CheckBox();
            this.chckSube = new System.Windows.Forms.CheckBox();
            this.chckStok = new System.Windows.Forms.CheckBox();
            this.chckCari = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEsitle = new System.Windows.Forms.Button();
            this.lblStatusMessage = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMuhGrup = new System.Windows.Forms.Label();
            this.lblSube = new System.Windows.Forms.Label();
            this.lblStok = new System.Windows.Forms.Label();
            this.lblCari = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblFiyat = new System.Windows.Forms.Label();
            this.chckFiyat = new System.Windows.Forms.CheckBox();
            this.chckOverrideFilter = new System.Windows.Forms.CheckBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuVazgec = new System.Windows.Forms.MenuItem();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            //
            // chckMuhasebeGrubu
            //
            this.chckMuhasebeGrubu.Checked = true;
            this.chckMuhasebeGrubu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckMuhasebeGrubu.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular);
            this.chckMuhasebeGrubu.Location = new System.Drawing.Point(8, 39);
            this.chckMuhasebeGrubu.Name = "chckMuhasebeGrubu";
            this.chckMuhasebeGrubu.Size = new System.Drawing.Size(132, 20);
            this.chckMuhasebeGrubu.TabIndex = 0;
            this.chckMuhasebeGrubu.Text = "Muhasebe Grupları";
            //
            // chckSube
            //
            this.chckSube.Checked = true;
            this.chckSube.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckSube.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular);
            this.chckSube.Location = new System.Drawing.Point(8, 65);
            this.chckSube.Name = "chckSube";
            this.chckSube.Size = new System.Drawing.Size(132, 20);
            this.chckSube.TabIndex = 1;
            this.chckSube.Text = "Şube, Depo, Birim";
            //
            // chckStok
            //
            this.chckStok.Checked = true;
            this.chckStok.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckStok.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular);
            this.chckStok.Location = new System.Drawing.Point(8, 91);
            this.chckStok.Name = "chckStok";
            this.chckStok.Size = new System.Drawing.Size(76, 20);
            this.chckStok.TabIndex = 4;
            this.chckStok.Text = "Stoklar";
            //
            // chckCari
            //
            this.chckCari.Checked = true;
            this.chckCari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckCari.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular);
            this.chckCari.Location = new System.Drawing.Point(8, 140);
            this.chckCari.Name = "chckCari";
            this.chckCari.Size = new System.Drawing.Size(65, 20);
            this.chckCari.TabIndex = 5;
            this.chckCari.Text = "Cariler";
            //
            // label1
            //
            this.label1.Font = new System.Drawing.Font("Tahoma", 14.0F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(218, 29);
            this.label1.Text = "Eşitlenecek Tablolar";
            //
            // btnEsitle
            //
            this.btnEsitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEsitle.Location = new System.Drawing.Point(191, 183);
            this.btnEsitle.Name = "btnEsitle";
            this.btnEsitle.Size = new System.Drawing.Size(43, 23);
            this.btnEsitle.TabIndex = 7;
            this.btnEsitle.Text = "Eşitle";
            this.btnEsitle.Click += new System.EventHandler(this.btnEsitle_Click);
            //
            // lblStatusMessage
            //
            this.lblStatusMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatusMessage.Location = new System.Drawing.Point(68, 209);
            this.lblStatusMessage.Name = "lblStatusMessage";
            this.lblStatusMessage.Size = new System.Drawing.Size(155, 19);
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(8, 209);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 19);
            this.label2.Text = "Durum:";
            //
            // lblMuhGrup
            //
            this.lblMuhGrup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMuhGrup.Location = new System.Drawing.Point(146, 39);
            this.lblMuhGrup.Name = "lblMuhGrup";
            this.lblMuhGrup.Size = new System.Drawing.Size(88, 18);
            //
            // lblSube
            //
            this.lblSube.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSube.Location = new System.Drawing.Point(146, 67);
            this.lblSube.Name = "lblSube";
            this.lblSube.Size = new System.Drawing.Size(88, 18);
            //
            // lblStok
            //
            this.lblStok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStok.Location = new System.Drawing.Point(146, 91);
            this.lblStok.Name = "lblStok";
            this.lblStok.Size = new System.Drawing.Size(88, 20);
            //
            // lblCari
            //
            this.lblCari.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCari.Location = new System.Drawing.Point(146, 140);
            this.lblCari.Name = "lblCari";
            this.lblCari.Size = new System.Drawing.Size(88, 20);
            //
            // panel5
            //
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel5.Location = new System.Drawing.Point(0, 23);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(237, 10);
            //
            // panel1
            //
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel1.Location = new System.Drawing.Point(0, 166);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 10);
            //
            // panel2
            //
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.lblFiyat);
            this.panel2.Controls.Add(this.chckFiyat);
            this.panel2.Controls.Add(this.chckOverrideFilter);
            this.panel2.Controls.Add(this.lblStatusMessage);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.chckStok);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.chckCari);
            this.panel2.Controls.Add(this.btnEsitle);
            this.panel2.Controls.Add(this.lblMuhGrup);
            this.panel2.Controls.Add(this.lblCari);
            this.panel2.Controls.Add(this.chckMuhasebeGrubu);
            this.panel2.Controls.Add(this.lblStok);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblSube);
            this.panel2.Controls.Add(this.chckSube);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(237, 228);
            //
            // lblFiyat
            //
            this.lblFiyat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFiyat.Location = new System.Drawing.Point(146, 117);
            this.lblFiyat.Name = "lblFiyat";
            this.lblFiyat.Size = new System.Drawing.Size(88, 20);
            //
            // chckFiyat
            //
            this.chckFiyat.Checked = true;
            this.chckFiyat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckFiyat.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular);
            this.chckFiyat.Location = new System.Drawing.Point(8, 117);
            this.chckFiyat.Name = "chckFiyat";
            this.chckFiyat.Size = new System.Drawing.Size(76, 20);
            this.chckFiyat.TabIndex = 33;
            this.chckFiyat.Text = "Fiyatlar";
            //
            // chckOverrideFilter
            //
            this.chckOverrideFilter.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular);
            this.chckOverrideFilter.Location = new System.Drawing.Point(8, 182);
            this.chckOverrideFilter.Name = "chckOverrideFilter";
            this.chckOverrideFilter.Size = new System.Drawing.Size(153, 24);
            this.chckOverrideFilter.TabIndex = 23;
            this.chckOverrideFilter.Text = "Filtreleri D. Dışı Bırak";
            //
            // mainMenu1
            //
            this.mainMenu1.MenuItems.Add(this.menuVazgec);
            //
            // menuVazgec
            //
            this.menuVazgec.Text = "Vazgeç";
            this.menuVazgec.Click += new System.EventHandler(this.menuVazgec_Click);
            //
            // FrmVeriAl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(237, 228);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu1;
            this.Name = "FrmVeriAl";
            this.Text = "Eşitleme ( Veri Al )";
            this.Load += new System.EventHandler(this.FrmVeriAl_Load);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#endregion

        #endregion
    }
}
