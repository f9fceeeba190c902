namespace EvviVia
{
    partial class FrmGiris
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbKullanici = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.lblGuncelleme = new System.Windows.Forms.Label();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuGiris = new System.Windows.Forms.MenuItem();
            this.menuIslemler = new System.Windows.Forms.MenuItem();
            this.menuGuncelle = new System.Windows.Forms.MenuItem();
            this.menuCikis = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "Kullanıcı";
            // 
            // cmbKullanici
            // 
            this.cmbKullanici.Location = new System.Drawing.Point(89, 7);
            this.cmbKullanici.Name = "cmbKullanici";
            this.cmbKullanici.Size = new System.Drawing.Size(145, 23);
            this.cmbKullanici.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "Şifre";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(89, 37);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(145, 23);
            this.txtSifre.TabIndex = 2;
            this.txtSifre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSifre_KeyDown);
            // 
            // lblGuncelleme
            // 
            this.lblGuncelleme.Location = new System.Drawing.Point(3, 75);
            this.lblGuncelleme.Name = "lblGuncelleme";
            this.lblGuncelleme.Size = new System.Drawing.Size(231, 40);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuGiris);
            this.mainMenu1.MenuItems.Add(this.menuIslemler);
            // 
            // menuGiris
            // 
            this.menuGiris.Text = "Giriş";
            this.menuGiris.Click += new System.EventHandler(this.menuGiris_Click);
            // 
            // menuIslemler
            // 
            this.menuIslemler.MenuItems.Add(this.menuGuncelle);
            this.menuIslemler.MenuItems.Add(this.menuCikis);
            this.menuIslemler.Text = "İşlemler";
            // 
            // menuGuncelle
            // 
            this.menuGuncelle.Text = "Kullanıcı ve Tanımları Güncelle";
            this.menuGuncelle.Click += new System.EventHandler(this.menuGuncelle_Click);
            // 
            // menuCikis
            // 
            this.menuCikis.Text = "Çıkış";
            this.menuCikis.Click += new System.EventHandler(this.menuCikis_Click);
            // 
            // FrmGiris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(237, 228);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbKullanici);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSifre);
            this.Controls.Add(this.lblGuncelleme);
            this.Menu = this.mainMenu1;
            this.Name = "FrmGiris";
            this.Text = "EvviVia - Giriş";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbKullanici;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSifre;
        private System.Windows.Forms.Label lblGuncelleme;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuGiris;
        private System.Windows.Forms.MenuItem menuIslemler;
        private System.Windows.Forms.MenuItem menuGuncelle;
        private System.Windows.Forms.MenuItem menuCikis;
    }
}
