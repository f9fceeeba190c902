/*
 * Collects unsent documents, shortage records and warehouse transfer slips through data access
 * classes, then sends each one through an export class while the form shows progress. A button
 * click runs two phases in order, each on a worker thread started through the base form. Meanwhile
 * the click handler polls the shared finished flag and refreshes its status controls every 300 ms.
 * The build phase fills the three lists and totalCount, which the send phase then reads, so
 * sending must follow building. Either phase sets the shared error flag on failure; that flag
 * blocks the send phase and is cleared when the click ends.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.Linq;

namespace EvviVia
{
    public class FrmVeriGonder : BaseForm
    {
        private System.Windows.Forms.Button btnVeriGonder;
        private System.Windows.Forms.CheckBox chckOlusturma;
        private System.Windows.Forms.CheckBox chckGonderme;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuVazgec;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The four data access objects are created with the form and are shared by both worker
        /// phases.
        /// </summary>
        private Data_Operations.EksikDAL EksikDAL = new Data_Operations.EksikDAL();
        private Data_Operations.DokumanDAL DokumanDAL = new Data_Operations.DokumanDAL();
        private Data_Operations.DepoFisiDAL DepoFisiDAL = new Data_Operations.DepoFisiDAL();
        private Data_Operations.ExportDAL ExportDAL = new Data_Operations.ExportDAL();
        /// <summary>
        /// DokumanlariOlustur fills these lists and DokumanlariGonder reads them, so they stay null
        /// until a build phase has run.
        /// </summary>
        List<Entities.Dokuman> dokumanlar = null;
        List<Entities.Eksik> eksikler = null;
        List<Entities.DepoTransferFisi> depofisleri = null;
        /// <summary>
        /// The worker writes these counters and the click handler's polling loop reads them to
        /// refresh the labels while sending runs.
        /// </summary>
        int sendCount = 0;
        int errorCount = 0;
        int totalCount = 0;
        /// <summary>
        /// Both flags are read from the export class at the start of each send phase and passed to
        /// the invoice and dispatch-note senders.
        /// </summary>
        bool faturaNoKullaniciBazinda = false;
        bool irsaliyeNoKullaniciBazinda = false;

        public FrmVeriGonder()
        {
            InitializeComponent();
            HandleSize(this);
        }

        private void InitializeComponent()
        {
            this.btnVeriGonder = new System.Windows.Forms.Button();
            this.chckOlusturma = new System.Windows.Forms.CheckBox();
            this.chckGonderme = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuVazgec = new System.Windows.Forms.MenuItem();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnVeriGonder
            // 
            this.btnVeriGonder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVeriGonder.Location = new System.Drawing.Point(22, 162);
            this.btnVeriGonder.Name = "btnVeriGonder";
            this.btnVeriGonder.Size = new System.Drawing.Size(191, 40);
            this.btnVeriGonder.TabIndex = 0;
            this.btnVeriGonder.Text = "Verileri Gönder";
            this.btnVeriGonder.Click += new System.EventHandler(this.btnVeriGonder_Click);
            // 
            // chckOlusturma
            // 
            this.chckOlusturma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chckOlusturma.Location = new System.Drawing.Point(22, 7);
            this.chckOlusturma.Name = "chckOlusturma";
            this.chckOlusturma.Size = new System.Drawing.Size(191, 20);
            this.chckOlusturma.TabIndex = 2;
            this.chckOlusturma.Visible = false;
            // 
            // chckGonderme
            // 
            this.chckGonderme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chckGonderme.Location = new System.Drawing.Point(22, 33);
            this.chckGonderme.Name = "chckGonderme";
            this.chckGonderme.Size = new System.Drawing.Size(191, 20);
            this.chckGonderme.TabIndex = 3;
            this.chckGonderme.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(22, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(191, 25);
            this.label1.Text = "Toplam :";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(22, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 22);
            this.label2.Text = "Gönderilen :";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(22, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(191, 22);
            this.label3.Text = "Hatalı :";
            this.label3.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.chckOlusturma);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnVeriGonder);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.chckGonderme);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 228);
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
            // FrmVeriGonder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(237, 228);
            this.Controls.Add(this.panel1);
            this.Menu = this.mainMenu1;
            this.Name = "FrmVeriGonder";
            this.Text = "Eşitleme ( Veri Gönder )";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Build phase, run on the worker thread: it calls YeniStoklariJBIdaAc, reads the three
        /// kinds of unsent headers, then loads the line items of each header with one call per
        /// record.
        /// </summary>
        private void DokumanlariOlustur()
        {
            try
            {
                ExportDAL.YeniStoklariJBIdaAc();

                // Resetting first means a failure anywhere below leaves the total at zero instead
                // of the previous run's number.
                totalCount = 0;

                eksikler = EksikDAL.TumGonderilmemisEksikleriGetir().ToList<Entities.Eksik>();
                dokumanlar = DokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.TUMU).ToList<Entities.Dokuman>();
                depofisleri = DepoFisiDAL.TumGonderilmemisDepoFisleriniGetir().ToList<Entities.DepoTransferFisi>();

                foreach (var dokuman in dokumanlar)
                {
                    dokuman.Kalemler = DokumanDAL.KalemleriGetir(dokuman.Id).ToList<Entities.DokumanRow>();
                }
                foreach (var eksik in eksikler)
                {
                    eksik.Kalemler = EksikDAL.KalemleriGetir(eksik.Id).ToList<Entities.Kalem>();
                }
                foreach (var depofisi in depofisleri)
                {
                    depofisi.Kalemler = DepoFisiDAL.KalemleriGetir(depofisi.Id).ToList<Entities.Kalem>();
                }

                // Headers are counted, not line items. For example, 3 documents, 2 shortages and 1
                // transfer slip give 6.
                totalCount = dokumanlar.Count + eksikler.Count + depofisleri.Count;
            }
            catch (Exception ex)
            {
                // Setting error makes the click handler skip the send phase.
                error = true;
                HandleException(ex);
            }
            finally
            {
                // finished must be set on every path, failure included, because the click handler
                // loops until it becomes true.
                finished = true;
                workerThread.Abort();
            }
        }

        /// <summary>
        /// Send phase: each send method returns null on success and an error text otherwise, and
        /// the result moves sendCount or errorCount by one.
        /// </summary>
        private void DokumanlariGonder()
        {
            try
            {
                faturaNoKullaniciBazinda = ExportDAL.EvrakNoKullaniciBazindaMi();
                irsaliyeNoKullaniciBazinda = ExportDAL.IrsaliyeNoKullaniciBazindaMi();

                sendCount = 0;
                errorCount = 0;
                String errors = "";
                foreach (var dokuman in dokumanlar)
                {
                    // Invoice types go to FaturaGonder and dispatch-note types go to
                    // IrsaliyeGonder. A document whose Tip matches none of the three branches is
                    // skipped without being counted, so sendCount plus errorCount can be lower
                    // than totalCount.
                    if (dokuman.Tip == "AF" || dokuman.Tip == "SF" ||
                        dokuman.Tip == "AIF" || dokuman.Tip == "SIF")
                    {
                        String result = ExportDAL.FaturaGonder(dokuman, faturaNoKullaniciBazinda);
                        if (result == null)
                            sendCount++;
                        else
                        {
                            errors += result;
                            errorCount++;
                        }
                    }
                    else if (dokuman.Tip == "AI" || dokuman.Tip == "SI" ||
                        dokuman.Tip == "AII" || dokuman.Tip == "SII")
                    {
                        String result = ExportDAL.IrsaliyeGonder(dokuman, irsaliyeNoKullaniciBazinda);
                        if (result == null)
                            sendCount++;
                        else
                        {
                            errors += result;
                            errorCount++;
                        }
                    }
                    else if (dokuman.Tip == "SATISFISI")
                    {
                        String result = ExportDAL.SatisFisiGonder(dokuman);
                        if (result == null)
                            sendCount++;
                        else
                        {
                            errors += result;
                            errorCount++;
                        }
                    }
                }

                // Shortages and then transfer slips are sent after all documents, and each is
                // counted the same way.
                foreach (var eksik in eksikler)
                {
                    String result = ExportDAL.EksikGonder(eksik);
                    if (result == null)
                        sendCount++;
                    else
                    {
                        errors += result;
                        errorCount++;
                    }
                }

                foreach (var depofisi in depofisleri)
                {
                    String result = ExportDAL.DepoFisiGonder(depofisi);
                    if (result == null)
                        sendCount++;
                    else
                    {
                        errors += result;
                        errorCount++;
                    }
                }


                // The error texts are joined exactly as returned, with nothing added between them,
                // and shown in one message after every record has been tried.
                if (errorCount > 0)
                {
                    error = true;
                    MessageBox.Show(errors, "Hatalar", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                error = true;
                HandleException(ex);
            }
            finally
            {
                // Same as in the build phase: the polling loop in the click handler ends only once
                // this is set.
                finished = true;
                workerThread.Abort();
            }
        }

        /// <summary>
        /// Hides the status controls, then runs the build and send phases back to back. Each phase
        /// blocks this handler until it ends, and the button stays disabled until both are done.
        /// </summary>
        private void btnVeriGonder_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            btnVeriGonder.Enabled = false;

            label1.Visible = false;
            label2.Visible = false;
            label3.Visible = false;
            chckOlusturma.Visible = false;
            chckGonderme.Visible = false;
            // The build phase runs only if no failure flag is already set.
            if (!error)
            {

                finished = false;
                ThreadStart(new Action(DokumanlariOlustur));
                chckOlusturma.Visible = true;
                // Waits for the worker while cycling the status text through one, two and three
                // trailing dots, 300 ms apart.
                while (!finished)
                {
                    UpdateControl(chckOlusturma, "Dökümanlar Oluşturuluyor.");
                    System.Threading.Thread.Sleep(300);
                    UpdateControl(chckOlusturma, "Dökümanlar Oluşturuluyor..");
                    System.Threading.Thread.Sleep(300);
                    UpdateControl(chckOlusturma, "Dökümanlar Oluşturuluyor...");
                    System.Threading.Thread.Sleep(300);
                }
                chckOlusturma.Checked = true;
                UpdateControl(chckOlusturma, totalCount + " döküman oluşturuldu...");
            }
            // If the build phase failed, sending is skipped, and the labels below show sendCount
            // and errorCount as they were left by the last send.
            if (!error)
            {
                finished = false;
                ThreadStart(new Action(DokumanlariGonder));
                label1.Visible = true;
                label2.Visible = true;
                label3.Visible = true;
                chckGonderme.Visible = true;
                while (!finished)
                {
                    UpdateControl(chckGonderme, "Dökümanlar Gönderiliyor.");
                    UpdateControl(label1, "Toplam : " + totalCount + " döküman");
                    UpdateControl(label2, sendCount + " gönderildi.");
                    UpdateControl(label3, errorCount + " hata oluştu.");
                    System.Threading.Thread.Sleep(300);
                    UpdateControl(chckGonderme, "Dökümanlar Gönderiliyor..");
                    UpdateControl(label1, "Toplam : " + totalCount + " döküman");
                    UpdateControl(label2, sendCount + " gönderildi.");
                    UpdateControl(label3, errorCount + " hata oluştu.");
                    System.Threading.Thread.Sleep(300);
                    UpdateControl(chckGonderme, "Dökümanlar Gönderiliyor...");
                    UpdateControl(label1, "Toplam : " + totalCount + " döküman");
                    UpdateControl(label2, sendCount + " gönderildi.");
                    UpdateControl(label3, errorCount + " hata oluştu.");
                    System.Threading.Thread.Sleep(300);
                }
                chckGonderme.Checked = true;
                UpdateControl(chckGonderme, "Dökümanlar gönderildi.");
            }
            // Writing the counts once more after the loop shows the final numbers, even when the
            // worker finished between two refreshes.
            UpdateControl(label1, "Toplam : " + totalCount + " döküman");
            UpdateControl(label2, sendCount + " gönderildi.");
            UpdateControl(label3, errorCount + " hata oluştu.");

            btnVeriGonder.Enabled = true;
            Cursor.Current = Cursors.Default;
            // Clearing the flag lets the next click run both phases again.
            error = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Vazgeç menu item just closes the form and does not wait for any worker.
        /// </summary>
        private void menuVazgec_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
