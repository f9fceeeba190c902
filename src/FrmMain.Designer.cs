namespace EvviVia
{
    partial class FrmMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuIslemler = new System.Windows.Forms.MenuItem();
            this.menuEsitleme = new System.Windows.Forms.MenuItem();
            this.menuVeriAl = new System.Windows.Forms.MenuItem();
            this.menuVeriGonder = new System.Windows.Forms.MenuItem();
            this.menuStokBakiye = new System.Windows.Forms.MenuItem();
            this.menuEtiketGonder = new System.Windows.Forms.MenuItem();
            this.menuUrunler = new System.Windows.Forms.MenuItem();
            this.menuFiyatiDegisenler = new System.Windows.Forms.MenuItem();
            this.menuDuzenle = new System.Windows.Forms.MenuItem();
            this.menuFaturaDuzenle = new System.Windows.Forms.MenuItem();
            this.menuEksikDuzenle = new System.Windows.Forms.MenuItem();
            this.menuDepoFisiDuzenle = new System.Windows.Forms.MenuItem();
            this.menuSatisFisiDuzenle = new System.Windows.Forms.MenuItem();
            this.menuParametreler = new System.Windows.Forms.MenuItem();
            this.menu_YaziciAyarlari = new System.Windows.Forms.MenuItem();
            this.menuCikis = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnAlisIadeFatura = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSatisIadeFatura = new System.Windows.Forms.Button();
            this.btnSatisFatura = new System.Windows.Forms.Button();
            this.btnAlisFatura = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnAlisIrsaliye = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSatisIrsaliye = new System.Windows.Forms.Button();
            this.btnSatisIadeIrsaliye = new System.Windows.Forms.Button();
            this.btnAlisIadeIrsaliye = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btn_SatisFisi = new System.Windows.Forms.Button();
            this.btnEtiketYazdir = new System.Windows.Forms.Button();
            this.btnFiyatGor = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnEksikBildirme = new System.Windows.Forms.Button();
            this.btnSayim = new System.Windows.Forms.Button();
            this.btnDepoTransfer = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuIslemler);
            this.mainMenu1.MenuItems.Add(this.menuCikis);
            // 
            // menuIslemler
            // 
            this.menuIslemler.MenuItems.Add(this.menuEsitleme);
            this.menuIslemler.MenuItems.Add(this.menuStokBakiye);
            this.menuIslemler.MenuItems.Add(this.menuEtiketGonder);
            this.menuIslemler.MenuItems.Add(this.menuDuzenle);
            this.menuIslemler.MenuItems.Add(this.menuParametreler);
            this.menuIslemler.MenuItems.Add(this.menu_YaziciAyarlari);
            this.menuIslemler.Text = "İşlemler";
            // 
            // menuEsitleme
            // 
            this.menuEsitleme.MenuItems.Add(this.menuVeriAl);
            this.menuEsitleme.MenuItems.Add(this.menuVeriGonder);
            this.menuEsitleme.Text = "Eşitleme";
            // 
            // menuVeriAl
            // 
            this.menuVeriAl.Text = "Veri Al";
            this.menuVeriAl.Click += new System.EventHandler(this.menuVeriAl_Click);
            // 
            // menuVeriGonder
            // 
            this.menuVeriGonder.Text = "Veri Gönder";
            this.menuVeriGonder.Click += new System.EventHandler(this.menuVeriGonder_Click);
            // 
            // menuStokBakiye
            // 
            this.menuStokBakiye.Text = "Stok Bakiye/Fiyat";
            this.menuStokBakiye.Click += new System.EventHandler(this.menuStokBakiye_Click);
            // 
            // menuEtiketGonder
            // 
            this.menuEtiketGonder.MenuItems.Add(this.menuUrunler);
            this.menuEtiketGonder.MenuItems.Add(this.menuFiyatiDegisenler);
            this.menuEtiketGonder.Text = "Etiket Gönder";
            // 
            // menuUrunler
            // 
            this.menuUrunler.Text = "Ürünler";
            // 
            // menuFiyatiDegisenler
            // 
            this.menuFiyatiDegisenler.Text = "Fiyatı Değişenler";
            // 
            // menuDuzenle
            // 
            this.menuDuzenle.MenuItems.Add(this.menuFaturaDuzenle);
            this.menuDuzenle.MenuItems.Add(this.menuEksikDuzenle);
            this.menuDuzenle.MenuItems.Add(this.menuDepoFisiDuzenle);
            this.menuDuzenle.MenuItems.Add(this.menuSatisFisiDuzenle);
            this.menuDuzenle.Text = "Düzenle";
            // 
            // menuFaturaDuzenle
            // 
            this.menuFaturaDuzenle.Text = "Fatura / İrsaliye";
            this.menuFaturaDuzenle.Click += new System.EventHandler(this.menuFaturaDuzenle_Click);
            // 
            // menuEksikDuzenle
            // 
            this.menuEksikDuzenle.Text = "Eksikler";
            this.menuEksikDuzenle.Click += new System.EventHandler(this.menuEksikDuzenle_Click);
            // 
            // menuDepoFisiDuzenle
            // 
            this.menuDepoFisiDuzenle.Text = "Depo Fişleri";
            this.menuDepoFisiDuzenle.Click += new System.EventHandler(this.menuDepoFisiDuzenle_Click);
            // 
            // menuSatisFisiDuzenle
            // 
            this.menuSatisFisiDuzenle.Text = "Satış Fişleri";
            this.menuSatisFisiDuzenle.Click += new System.EventHandler(this.menuSatisFisiDuzenle_Click);
            // 
            // menuParametreler
            // 
            this.menuParametreler.Text = "Parametreler";
            this.menuParametreler.Click += new System.EventHandler(this.menuParametreler_Click);
            // 
            // menu_YaziciAyarlari
            // 
            this.menu_YaziciAyarlari.Text = "Yazıcı Ayarları";
            this.menu_YaziciAyarlari.Click += new System.EventHandler(this.menu_YaziciAyarlari_Click);
            // 
            // menuCikis
            // 
            this.menuCikis.Text = "Çıkış";
            this.menuCikis.Click += new System.EventHandler(this.menuCikis_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(348, 367);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(348, 367);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.PapayaWhip;
            this.tabPage1.Controls.Add(this.btnAlisIadeFatura);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.btnSatisIadeFatura);
            this.tabPage1.Controls.Add(this.btnSatisFatura);
            this.tabPage1.Controls.Add(this.btnAlisFatura);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(340, 338);
            this.tabPage1.Text = "Fatura";
            // 
            // btnAlisIadeFatura
            // 
            this.btnAlisIadeFatura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlisIadeFatura.Location = new System.Drawing.Point(20, 75);
            this.btnAlisIadeFatura.Name = "btnAlisIadeFatura";
            this.btnAlisIadeFatura.Size = new System.Drawing.Size(300, 29);
            this.btnAlisIadeFatura.TabIndex = 0;
            this.btnAlisIadeFatura.Text = "Alış İade";
            this.btnAlisIadeFatura.Click += new System.EventHandler(this.btnAlisIadeFatura_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(20, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 28);
            this.label1.Text = "Fatura";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnSatisIadeFatura
            // 
            this.btnSatisIadeFatura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSatisIadeFatura.Location = new System.Drawing.Point(20, 161);
            this.btnSatisIadeFatura.Name = "btnSatisIadeFatura";
            this.btnSatisIadeFatura.Size = new System.Drawing.Size(300, 29);
            this.btnSatisIadeFatura.TabIndex = 0;
            this.btnSatisIadeFatura.Text = "Satış İade";
            this.btnSatisIadeFatura.Click += new System.EventHandler(this.btnSatisIadeFatura_Click);
            // 
            // btnSatisFatura
            // 
            this.btnSatisFatura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSatisFatura.Location = new System.Drawing.Point(20, 118);
            this.btnSatisFatura.Name = "btnSatisFatura";
            this.btnSatisFatura.Size = new System.Drawing.Size(300, 29);
            this.btnSatisFatura.TabIndex = 0;
            this.btnSatisFatura.Text = "Satış";
            this.btnSatisFatura.Click += new System.EventHandler(this.btnSatisFatura_Click);
            // 
            // btnAlisFatura
            // 
            this.btnAlisFatura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlisFatura.Location = new System.Drawing.Point(20, 30);
            this.btnAlisFatura.Name = "btnAlisFatura";
            this.btnAlisFatura.Size = new System.Drawing.Size(300, 29);
            this.btnAlisFatura.TabIndex = 0;
            this.btnAlisFatura.Text = "Alış";
            this.btnAlisFatura.Click += new System.EventHandler(this.btnAlisFatura_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.DarkKhaki;
            this.tabPage2.Controls.Add(this.btnAlisIrsaliye);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.btnSatisIrsaliye);
            this.tabPage2.Controls.Add(this.btnSatisIadeIrsaliye);
            this.tabPage2.Controls.Add(this.btnAlisIadeIrsaliye);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(340, 338);
            this.tabPage2.Text = "İrsaliye";
            // 
            // btnAlisIrsaliye
            // 
            this.btnAlisIrsaliye.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlisIrsaliye.Location = new System.Drawing.Point(25, 31);
            this.btnAlisIrsaliye.Name = "btnAlisIrsaliye";
            this.btnAlisIrsaliye.Size = new System.Drawing.Size(300, 29);
            this.btnAlisIrsaliye.TabIndex = 0;
            this.btnAlisIrsaliye.Text = "Alış";
            this.btnAlisIrsaliye.Click += new System.EventHandler(this.btnAlisIrsaliye_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(25, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 28);
            this.label2.Text = "İrsaliye";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnSatisIrsaliye
            // 
            this.btnSatisIrsaliye.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSatisIrsaliye.Location = new System.Drawing.Point(25, 117);
            this.btnSatisIrsaliye.Name = "btnSatisIrsaliye";
            this.btnSatisIrsaliye.Size = new System.Drawing.Size(300, 29);
            this.btnSatisIrsaliye.TabIndex = 0;
            this.btnSatisIrsaliye.Text = "Satış";
            this.btnSatisIrsaliye.Click += new System.EventHandler(this.btnSatisIrsaliye_Click);
            // 
            // btnSatisIadeIrsaliye
            // 
            this.btnSatisIadeIrsaliye.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSatisIadeIrsaliye.Location = new System.Drawing.Point(25, 158);
            this.btnSatisIadeIrsaliye.Name = "btnSatisIadeIrsaliye";
            this.btnSatisIadeIrsaliye.Size = new System.Drawing.Size(300, 29);
            this.btnSatisIadeIrsaliye.TabIndex = 0;
            this.btnSatisIadeIrsaliye.Text = "Satış İade";
            this.btnSatisIadeIrsaliye.Click += new System.EventHandler(this.btnSatisIadeIrsaliye_Click);
            // 
            // btnAlisIadeIrsaliye
            // 
            this.btnAlisIadeIrsaliye.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlisIadeIrsaliye.Location = new System.Drawing.Point(25, 75);
            this.btnAlisIadeIrsaliye.Name = "btnAlisIadeIrsaliye";
            this.btnAlisIadeIrsaliye.Size = new System.Drawing.Size(300, 29);
            this.btnAlisIadeIrsaliye.TabIndex = 0;
            this.btnAlisIadeIrsaliye.Text = "Alış İade";
            this.btnAlisIadeIrsaliye.Click += new System.EventHandler(this.btnAlisIadeIrsaliye_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.Thistle;
            this.tabPage3.Controls.Add(this.btn_SatisFisi);
            this.tabPage3.Controls.Add(this.btnEtiketYazdir);
            this.tabPage3.Controls.Add(this.btnFiyatGor);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.btnEksikBildirme);
            this.tabPage3.Controls.Add(this.btnSayim);
            this.tabPage3.Controls.Add(this.btnDepoTransfer);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(340, 338);
            this.tabPage3.Text = "Diğer İşlemler";
            // 
            // btn_SatisFisi
            // 
            this.btn_SatisFisi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SatisFisi.Location = new System.Drawing.Point(20, 22);
            this.btn_SatisFisi.Name = "btn_SatisFisi";
            this.btn_SatisFisi.Size = new System.Drawing.Size(300, 29);
            this.btn_SatisFisi.TabIndex = 15;
            this.btn_SatisFisi.Text = "Satış Fişi";
            this.btn_SatisFisi.Click += new System.EventHandler(this.btn_SatisFisi_Click);
            // 
            // btnEtiketYazdir
            // 
            this.btnEtiketYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEtiketYazdir.Location = new System.Drawing.Point(20, 250);
            this.btnEtiketYazdir.Name = "btnEtiketYazdir";
            this.btnEtiketYazdir.Size = new System.Drawing.Size(300, 29);
            this.btnEtiketYazdir.TabIndex = 13;
            this.btnEtiketYazdir.Text = "Etiket Yazdır";
            this.btnEtiketYazdir.Click += new System.EventHandler(this.btnEtiketYazdir_Click);
            // 
            // btnFiyatGor
            // 
            this.btnFiyatGor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiyatGor.Location = new System.Drawing.Point(20, 68);
            this.btnFiyatGor.Name = "btnFiyatGor";
            this.btnFiyatGor.Size = new System.Drawing.Size(300, 29);
            this.btnFiyatGor.TabIndex = 11;
            this.btnFiyatGor.Text = "Fiyat Gör (Offline)";
            this.btnFiyatGor.Click += new System.EventHandler(this.btnFiyatGor_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(20, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(300, 28);
            this.label3.Text = "Diğer İşlemler";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnEksikBildirme
            // 
            this.btnEksikBildirme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEksikBildirme.Location = new System.Drawing.Point(20, 160);
            this.btnEksikBildirme.Name = "btnEksikBildirme";
            this.btnEksikBildirme.Size = new System.Drawing.Size(300, 29);
            this.btnEksikBildirme.TabIndex = 1;
            this.btnEksikBildirme.Text = "Eksik Bildirme";
            this.btnEksikBildirme.Click += new System.EventHandler(this.btnEksikBildirme_Click);
            // 
            // btnSayim
            // 
            this.btnSayim.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSayim.Location = new System.Drawing.Point(20, 204);
            this.btnSayim.Name = "btnSayim";
            this.btnSayim.Size = new System.Drawing.Size(300, 29);
            this.btnSayim.TabIndex = 10;
            this.btnSayim.Text = "Sayım";
            this.btnSayim.Click += new System.EventHandler(this.btnSayim_Click);
            // 
            // btnDepoTransfer
            // 
            this.btnDepoTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDepoTransfer.Location = new System.Drawing.Point(20, 113);
            this.btnDepoTransfer.Name = "btnDepoTransfer";
            this.btnDepoTransfer.Size = new System.Drawing.Size(300, 29);
            this.btnDepoTransfer.TabIndex = 9;
            this.btnDepoTransfer.Text = "Depo Transferi";
            this.btnDepoTransfer.Click += new System.EventHandler(this.btnDepoTransfer_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(348, 367);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu1;
            this.Name = "FrmMain";
            this.Text = "Ana Menü";
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuIslemler;
        private System.Windows.Forms.MenuItem menuCikis;
        private System.Windows.Forms.MenuItem menuEsitleme;
        private System.Windows.Forms.MenuItem menuVeriAl;
        private System.Windows.Forms.MenuItem menuVeriGonder;
        private System.Windows.Forms.MenuItem menuStokBakiye;
        private System.Windows.Forms.MenuItem menuEtiketGonder;
        private System.Windows.Forms.MenuItem menuUrunler;
        private System.Windows.Forms.MenuItem menuFiyatiDegisenler;
        private System.Windows.Forms.MenuItem menuDuzenle;
        private System.Windows.Forms.MenuItem menuFaturaDuzenle;
        private System.Windows.Forms.MenuItem menuEksikDuzenle;
        private System.Windows.Forms.MenuItem menuDepoFisiDuzenle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAlisIadeFatura;
        private System.Windows.Forms.Button btnSatisIadeIrsaliye;
        private System.Windows.Forms.Button btnSatisIadeFatura;
        private System.Windows.Forms.Button btnAlisIadeIrsaliye;
        private System.Windows.Forms.Button btnAlisFatura;
        private System.Windows.Forms.Button btnAlisIrsaliye;
        private System.Windows.Forms.Button btnSatisIrsaliye;
        private System.Windows.Forms.Button btnSatisFatura;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEksikBildirme;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDepoTransfer;
        private System.Windows.Forms.Button btnSayim;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnFiyatGor;
        private System.Windows.Forms.MenuItem menuParametreler;
        private System.Windows.Forms.Button btnEtiketYazdir;
        private System.Windows.Forms.MenuItem menu_YaziciAyarlari;
        private System.Windows.Forms.Button btn_SatisFisi;
        private System.Windows.Forms.MenuItem menuSatisFisiDuzenle;
    }
}
