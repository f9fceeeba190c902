/*
 * Lists records that have not been sent yet, for one of four kinds chosen by the string given to
 * the constructor ("Dokuman", "Eksik", "DepoFisi" or "SatisFisi"), and lets the user open one in
 * its own editing form or delete it. The constructor stores the kind in IslemTipi and calls
 * LoadGrid, which picks a loader that fills the shared BindingSource from the matching data-access
 * object and builds a grid table style for that entity. Double-clicking a row or choosing Düzenle
 * goes through DokumanSec, which opens the editor modally and then reloads the grid. Sil deletes
 * through the same kind-based dispatch and removes the row from the binding source. Only the
 * one-argument constructor creates BindingSource, so every path that reads it depends on that
 * constructor having run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvviVia.Entities;
using EvviVia.Data_Operations;

namespace EvviVia
{
    public partial class FrmDuzenle : BaseForm
    {
        public FrmDuzenle()
        {
            // Controls must exist before anything binds to gridDuzenle or sets the title, so
            // InitializeComponent comes first and HandleSize runs on the built form.
            InitializeComponent();
            HandleSize(this);
        }

        /// <summary>
        /// Chains to the parameterless constructor so the grid exists before LoadGrid binds to it.
        /// BindingSource is created here before LoadGrid because every loader writes to it.
        /// </summary>
        public FrmDuzenle(string tip): this()
        {
            BindingSource = new BindingSource();
            // Each loader replaces the DataSource, but this flag stays on the binding source for
            // every list it holds.
            BindingSource.AllowNew = false;
            this.IslemTipi = tip;
            LoadGrid();   

        }

        /// <summary>
        /// Selects the loader and window title from IslemTipi. It is also passed to BagsizDegistir
        /// after an edit. Any other value leaves the grid, binding source and title as they were.
        /// </summary>
        public void LoadGrid()
        {
            if (this.IslemTipi == "Dokuman")
            {
                this.LoadTableStyleForDokuman();
                this.Text = "Gönderilmemiş Fatura / İrsaliye";
            }
            else if (this.IslemTipi == "Eksik")
            {
                this.LoadTableStyleForEksik();
                this.Text = "Gönderilmemiş Eksik Bildirimleri";
            }
            else if (this.IslemTipi == "DepoFisi")
            {
                this.LoadTableStyleForDepoFisi();
                this.Text = "Gönderilmemiş Depo Transfer Fişleri";
            }
            else if(this.IslemTipi == "SatisFisi")
            {
                LoadTableStyleForSatisFisi();
                this.Text = "Gönderilmemiş Satış Fişleri";
            }
        }

        /// <summary>
        /// Shows sales slips only, using the SADECESATISFISI filter, whereas
        /// LoadTableStyleForDokuman asks for invoices and waybills.
        /// </summary>
        private void LoadTableStyleForSatisFisi()
        {
            try
            {
                BindingSource.DataSource = DokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.SADECESATISFISI);
                gridDuzenle.DataSource = BindingSource;

                DataGridTableStyle ts = new DataGridTableStyle();
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Id", HeaderText = "Id", Width = 30 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Cari", HeaderText = "Firma", Width = 100 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Tip", HeaderText = "Tür", Width = -1 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Tarih", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "EvrakNo", HeaderText = "Evrak No", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "DepoKodu", HeaderText = "Depo", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "SubeKodu", HeaderText = "Şube", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn());

                // A DataGrid applies a table style only when its MappingName matches the name of
                // the bound list, so the name is read from the binding source instead of being
                // written out.
                ts.MappingName = BindingSource.GetListName(null);
                // Clearing drops the designer style, whose columns map dokumanId and similar
                // names, and any style left from an earlier load, so exactly one style is left.
                gridDuzenle.TableStyles.Clear();
                gridDuzenle.TableStyles.Add(ts);
            }
            catch (Exception ex)
            {
                // A failed fetch or binding goes to the base form's handler, and the grid keeps
                // whatever it showed before; the finally block repaints in both cases.
                HandleException(ex);
            }
            finally
            {
                this.Refresh();
            }
        }
        private void LoadTableStyleForDokuman()
        {
            try
            {
                // The DAL returns a BindingList of Dokuman, so every item can be rewritten before
                // the list is bound.
                BindingList<Dokuman> collection = DokumanDAL.TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme.SADECEFATURAIRSALIYE);

                //Listeden gelen entitylerde tipi bastan olarak 'SATISFATURASI YERINE 'FATURA' VS. olarak atiyoruz.
                foreach (Dokuman dokuman in collection)
                {
                    dokuman.Tip = DokumanTipiDonustur(dokuman.Tip, true);
                }
                // The list is bound only after the loop, so the grid shows the converted Tip
                // values from its first paint.
                BindingSource.DataSource = collection;

                gridDuzenle.DataSource = BindingSource;

                DataGridTableStyle ts = new DataGridTableStyle();
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Id", HeaderText = "Id", Width = 30 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Cari", HeaderText = "Firma", Width = 100 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Tip", HeaderText = "Tür", Width = 100 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Tarih", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "EvrakNo", HeaderText = "Evrak No", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "DepoKodu", HeaderText = "Depo", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "SubeKodu", HeaderText = "Şube", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn());

                ts.MappingName = BindingSource.GetListName(null);
                gridDuzenle.TableStyles.Clear();
                gridDuzenle.TableStyles.Add(ts);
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
        /// Shows only four columns, since the shortage records are listed by id, date, warehouse
        /// and branch alone.
        /// </summary>
        private void LoadTableStyleForEksik()
        {
            try
            {
                BindingSource.DataSource = EksikDAL.TumGonderilmemisEksikleriGetir();
                gridDuzenle.DataSource = BindingSource;

                DataGridTableStyle ts = new DataGridTableStyle();
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Id", HeaderText = "Id", Width = 30 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Tarih", HeaderText = "Tarih", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "DepoKodu", HeaderText = "Depo", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "SubeKodu", HeaderText = "Şube", Width = 70 });
                ts.MappingName = BindingSource.GetListName(null);
                gridDuzenle.TableStyles.Clear();
                gridDuzenle.TableStyles.Add(ts);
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
        /// Same pattern as the other loaders, but for warehouse transfer slips, with in and out
        /// warehouse codes and the stock issue slip number.
        /// </summary>
        private void LoadTableStyleForDepoFisi()
        {
            try
            {
                BindingSource.DataSource = DepoFisiDAL.TumGonderilmemisDepoFisleriniGetir();
                gridDuzenle.DataSource = BindingSource;

                DataGridTableStyle ts = new DataGridTableStyle();
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Id", HeaderText = "Id", Width = 30 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn {MappingName = "FisNo", HeaderText = "Fiş No", Width = 40 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "GirenDepoKodu", HeaderText = "Giren Depo Kodu", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "CikanDepoKodu", HeaderText = "Çıkan Depo Kodu", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Tarih", HeaderText = "Tarih", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Sube", HeaderText = "Şube", Width = 70 });
                ts.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "AmbarCikisNo", HeaderText = "Ambar Çık. Fiş No", Width = 40 });

                ts.MappingName = BindingSource.GetListName(null);
                gridDuzenle.TableStyles.Clear();
                gridDuzenle.TableStyles.Add(ts);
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
        /// Opens the current row in the editor that matches IslemTipi, and does nothing when there
        /// is no current row. The casts rely on the loader for the same IslemTipi having filled the
        /// binding source with that entity type.
        /// </summary>
        private void DokumanSec()
        {
            if (BindingSource.Current != null)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                switch (IslemTipi)
                {
                    case "Dokuman":
                        Dokuman dokuman = (Dokuman)BindingSource.Current;
                        // A sales slip in the invoice list is compared with the raw "SATISFISI"
                        // value and sent to the sales slip form without converting Tip back.
                        if(dokuman.Tip == "SATISFISI")
                        {
                            using (FrmSatisFisi frmSatisFisi = new FrmSatisFisi(dokuman))
                            {
                                frmSatisFisi.ShowDialog();
                            }
                        }
                        else
                        {
                            // Undoes the display conversion from LoadTableStyleForDokuman, with
                            // false as the second argument, so FrmFlexi receives the stored type
                            // value. This changes the bound object itself, so the reload after the
                            // dialog is what shows display values again.
                            dokuman.Tip = DokumanTipiDonustur(dokuman.Tip, false);
                            // The editors are shown modally and disposed by the using block, so
                            // the reload below runs only after the user closes the editor.
                            using (FrmFlexi frmFlexi = new FrmFlexi(dokuman))
                            {
                                frmFlexi.ShowDialog();
                            }
                        }
                        break;
                    case "Eksik":
                        Eksik eksik = (Eksik)BindingSource.Current;
                        using (FrmEksik frmEksik = new FrmEksik(eksik))
                        {
                            frmEksik.ShowDialog();
                        }
                        break;
                    case "DepoFisi":
                        DepoTransferFisi depoTransferFisi = (DepoTransferFisi)BindingSource.Current;
                        using (FrmDepoTransferi frmDepoTransferi = new FrmDepoTransferi(depoTransferFisi))
                        {
                            frmDepoTransferi.ShowDialog();
                        }
                        break;
                    case "SatisFisi":
                        Dokuman satisFisi = (Dokuman)BindingSource.Current;
                        using (FrmSatisFisi frmSatisFisi = new FrmSatisFisi(satisFisi))
                        {
                            frmSatisFisi.ShowDialog();
                        }
                        break;

                }
                // After any editor closes, the grid and LoadGrid go to BagsizDegistir, so the list
                // is rebuilt from the DAL and changes made in the editor show up.
                BagsizDegistir(gridDuzenle, LoadGrid);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void gridDuzenle_CurrentCellChanged(object sender, EventArgs e)
        {
            // Selects the whole row of the current cell, so the highlight follows the keyboard or
            // tap position in the read-only grid.
            this.gridDuzenle.Select(this.gridDuzenle.CurrentRowIndex);
        }

        private void gridDuzenle_DoubleClick(object sender, EventArgs e)
        {
            // Selects the row first so the highlight matches the record that DokumanSec opens
            // through BindingSource.Current.
            this.gridDuzenle.Select(this.gridDuzenle.CurrentRowIndex);
            DokumanSec();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void menuDuzenle_Click(object sender, EventArgs e)
        {
            DokumanSec();
        }

        private void menuSil_Click(object sender, EventArgs e)
        {
            if (BindingSource.Current != null)
            {
                // The second button, No, is the default, so confirming without choosing does not
                // delete.
                DialogResult dialogResult = MessageBox.Show("Seçtiğiniz döküman silinecek. Devam etmek istiyor musunuz?", "Dikkat!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    try
                    {
                        switch (IslemTipi)
                        {
                            case "Dokuman":
                            // Both invoice/waybill and sales slip lists hold Dokuman objects, so
                            // both kinds are deleted through DokumanDAL.
                            case "SatisFisi":
                                DokumanDAL.DokumaniSil((Dokuman)BindingSource.Current);
                                break;
                            case "Eksik":
                                EksikDAL.EksikSil((Eksik)BindingSource.Current);
                                break;
                            case "DepoFisi":
                                DepoFisiDAL.DepoFisiSil((DepoTransferFisi)BindingSource.Current);
                                break;
                        }
                        // The row is removed from the binding source only after the DAL delete
                        // returns. If the delete throws, HandleException runs and the row stays in
                        // the list.
                        BagsizDegistir(gridDuzenle, BindingSource.RemoveCurrent);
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
            }
        }

        /// <summary>
        /// Closes the form without saving or deleting anything.
        /// </summary>
        private void menuVazgec_Click(object sender, EventArgs e)
        {
            this.Close();
        }



    }
}
