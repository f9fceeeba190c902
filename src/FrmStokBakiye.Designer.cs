namespace EvviVia
{
    partial class FrmStokBakiye
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtCinsi = new System.Windows.Forms.TextBox();
            this.tablo = new System.Windows.Forms.TableLayoutPanel();
            this.gridBakiye = new System.Windows.Forms.DataGrid();
            this.gridFiyat = new System.Windows.Forms.DataGrid();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuVazgec = new System.Windows.Forms.MenuItem();
            this.panel1.SuspendLayout();
            this.tablo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.txtBarkod);
            this.panel1.Controls.Add(this.txtCinsi);
            this.panel1.Controls.Add(this.tablo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 228);
            // 
            // txtBarkod
            // 
            this.txtBarkod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarkod.Location = new System.Drawing.Point(3, 10);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(231, 23);
            this.txtBarkod.TabIndex = 1;
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // txtCinsi
            // 
            this.txtCinsi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCinsi.BackColor = System.Drawing.SystemColors.Info;
            this.txtCinsi.Location = new System.Drawing.Point(3, 35);
            this.txtCinsi.Multiline = true;
            this.txtCinsi.Name = "txtCinsi";
            this.txtCinsi.ReadOnly = true;
            this.txtCinsi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCinsi.Size = new System.Drawing.Size(231, 29);
            this.txtCinsi.TabIndex = 4;
            // 
            // tablo: bakiye ve fiyat listeleri formun kalan yerini yarı yarıya paylaşır
            // 
            this.tablo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tablo.ColumnCount = 1;
            this.tablo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablo.RowCount = 2;
            this.tablo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablo.Controls.Add(this.gridBakiye, 0, 0);
            this.tablo.Controls.Add(this.gridFiyat, 0, 1);
            this.tablo.Location = new System.Drawing.Point(1, 68);
            this.tablo.Name = "tablo";
            this.tablo.Size = new System.Drawing.Size(233, 158);
            // 
            // gridBakiye
            // 
            this.gridBakiye.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.gridBakiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBakiye.Name = "gridBakiye";
            this.gridBakiye.TabIndex = 2;
            // 
            // gridFiyat
            // 
            this.gridFiyat.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.gridFiyat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFiyat.Name = "gridFiyat";
            this.gridFiyat.TabIndex = 3;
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
            // FrmStokBakiye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(237, 228);
            this.Controls.Add(this.panel1);
            this.Menu = this.mainMenu1;
            this.Name = "FrmStokBakiye";
            this.Text = "Stok Bakiye/Fiyat";
            this.tablo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuVazgec;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtCinsi;
        private System.Windows.Forms.TableLayoutPanel tablo;
        private System.Windows.Forms.DataGrid gridBakiye;
        private System.Windows.Forms.DataGrid gridFiyat;
    }
}
