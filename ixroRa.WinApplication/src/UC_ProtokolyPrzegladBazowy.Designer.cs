namespace ixroRa.WinApplication
{
    public partial class UC_ProtokolyPrzegladBazowy
    {
        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraEditors.SimpleButton btnDodaj;
        protected DevExpress.XtraEditors.SimpleButton btnPonow;
        protected DevExpress.XtraEditors.SimpleButton btnAktualizacjaSYNORIX;
        private DevExpress.XtraEditors.SimpleButton btnPrzegladaj;
        private DevExpress.XtraEditors.SimpleButton btnEdytuj;
        private DevExpress.XtraEditors.SimpleButton btnAkceptuj;
        private DevExpress.XtraEditors.SimpleButton btnOdrzuc;
        private DevExpress.XtraEditors.SimpleButton btnZatwierdz;
        private DevExpress.XtraEditors.SimpleButton btnOdblokuj;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
        private DevExpress.XtraEditors.SimpleButton btnDrukuj;
        private DevExpress.XtraEditors.SimpleButton btnSkan;
        private DevExpress.XtraEditors.SimpleButton btnHistoria;
        
        
        
        #region Constructor/Destructor
        public UC_ProtokolyPrzegladBazowy()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion     
    
        #region InitializeComponent
        private void InitializeComponent()
        {
            this.btnPrzegladaj = new DevExpress.XtraEditors.SimpleButton();
            this.btnDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdytuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnAkceptuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdrzuc = new DevExpress.XtraEditors.SimpleButton();
            this.btnZatwierdz = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdblokuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.btnDrukuj = new DevExpress.XtraEditors.SimpleButton();
            this.btnSkan = new DevExpress.XtraEditors.SimpleButton();
            this.btnHistoria = new DevExpress.XtraEditors.SimpleButton();
            this.btnPonow = new DevExpress.XtraEditors.SimpleButton();
            this.btnAktualizacjaSYNORIX = new DevExpress.XtraEditors.SimpleButton();
            this.ucProtokolyLista = new UC_ProtokolyLista();
            System.Windows.Forms.FlowLayoutPanel pnlBtns = new System.Windows.Forms.FlowLayoutPanel();
            pnlBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBtns
            // 
            pnlBtns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlBtns.AutoSize = true;
            pnlBtns.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnlBtns.Controls.Add(this.btnPrzegladaj);
            pnlBtns.Controls.Add(this.btnDodaj);
            pnlBtns.Controls.Add(this.btnEdytuj);
            pnlBtns.Controls.Add(this.btnAkceptuj);
            pnlBtns.Controls.Add(this.btnOdrzuc);
            pnlBtns.Controls.Add(this.btnZatwierdz);
            pnlBtns.Controls.Add(this.btnOdblokuj);
            pnlBtns.Controls.Add(this.btnAnuluj);
            pnlBtns.Controls.Add(this.btnDrukuj);
            pnlBtns.Controls.Add(this.btnSkan);
            pnlBtns.Controls.Add(this.btnHistoria);
            pnlBtns.Controls.Add(this.btnPonow);
            pnlBtns.Controls.Add(this.btnAktualizacjaSYNORIX);
            pnlBtns.Location = new System.Drawing.Point(0, 536);
            pnlBtns.Name = "pnlBtns";
            pnlBtns.Size = new System.Drawing.Size(926, 29);
            pnlBtns.TabIndex = 1;
            // 
            // btnPrzegladaj
            // 
            this.btnPrzegladaj.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left));
            this.btnPrzegladaj.Location = new System.Drawing.Point(3, 3);
            this.btnPrzegladaj.Name = "btnPrzegladaj";
            this.btnPrzegladaj.Size = new System.Drawing.Size(68, 23);
            this.btnPrzegladaj.TabIndex = 0;
            this.btnPrzegladaj.Text = "Przeglądaj";
            // 
            // btnDodaj
            // 
            this.btnDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnDodaj.Location = new System.Drawing.Point(74, 3);
            this.btnDodaj.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnDodaj.Name = "btnDodaj";
            this.btnDodaj.Size = new System.Drawing.Size(68, 23);
            this.btnDodaj.TabIndex = 1;
            this.btnDodaj.Text = "Dodaj";
            // 
            // btnEdytuj
            // 
            this.btnEdytuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdytuj.Location = new System.Drawing.Point(145, 3);
            this.btnEdytuj.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnEdytuj.Name = "btnEdytuj";
            this.btnEdytuj.Size = new System.Drawing.Size(68, 23);
            this.btnEdytuj.TabIndex = 2;
            this.btnEdytuj.Text = "Edytuj";
            // 
            // btnAkceptuj
            // 
            this.btnAkceptuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnAkceptuj.Location = new System.Drawing.Point(216, 3);
            this.btnAkceptuj.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnAkceptuj.Name = "btnAkceptuj";
            this.btnAkceptuj.Size = new System.Drawing.Size(68, 23);
            this.btnAkceptuj.TabIndex = 3;
            this.btnAkceptuj.Text = "Akceptuj";
            // 
            // btnOdrzuc
            // 
            this.btnOdrzuc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnOdrzuc.Location = new System.Drawing.Point(287, 3);
            this.btnOdrzuc.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnOdrzuc.Name = "btnOdrzuc";
            this.btnOdrzuc.Size = new System.Drawing.Size(68, 23);
            this.btnOdrzuc.TabIndex = 4;
            this.btnOdrzuc.Text = "Odrzuć";
            // 
            // btnZatwierdz
            // 
            this.btnZatwierdz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnZatwierdz.Location = new System.Drawing.Point(358, 3);
            this.btnZatwierdz.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnZatwierdz.Name = "btnZatwierdz";
            this.btnZatwierdz.Size = new System.Drawing.Size(68, 23);
            this.btnZatwierdz.TabIndex = 5;
            this.btnZatwierdz.Text = "Zatwierdź";
            // 
            // btnOdblokuj
            // 
            this.btnOdblokuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnOdblokuj.Location = new System.Drawing.Point(429, 3);
            this.btnOdblokuj.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnOdblokuj.Name = "btnOdblokuj";
            this.btnOdblokuj.Size = new System.Drawing.Size(68, 23);
            this.btnOdblokuj.TabIndex = 6;
            this.btnOdblokuj.Text = "Odblokuj";
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnuluj.Location = new System.Drawing.Point(500, 3);
            this.btnAnuluj.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(68, 23);
            this.btnAnuluj.TabIndex = 7;
            this.btnAnuluj.Text = "Anuluj";
            // 
            // btnDrukuj
            // 
            this.btnDrukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnDrukuj.Location = new System.Drawing.Point(571, 3);
            this.btnDrukuj.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnDrukuj.Name = "btnDrukuj";
            this.btnDrukuj.Size = new System.Drawing.Size(68, 23);
            this.btnDrukuj.TabIndex = 8;
            this.btnDrukuj.Text = "Drukuj";
            // 
            // btnSkan
            // 
            this.btnSkan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnSkan.Location = new System.Drawing.Point(642, 3);
            this.btnSkan.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnSkan.Name = "btnSkan";
            this.btnSkan.Size = new System.Drawing.Size(68, 23);
            this.btnSkan.TabIndex = 9;
            this.btnSkan.Text = "Skan";
            // 
            // btnHistoria
            // 
            this.btnHistoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnHistoria.Location = new System.Drawing.Point(713, 3);
            this.btnHistoria.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnHistoria.Name = "btnHistoria";
            this.btnHistoria.Size = new System.Drawing.Size(68, 23);
            this.btnHistoria.TabIndex = 10;
            this.btnHistoria.Text = "Historia";
            // 
            // btnPonow
            // 
            this.btnPonow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnPonow.Location = new System.Drawing.Point(784, 3);
            this.btnPonow.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnPonow.Name = "btnPonow";
            this.btnPonow.Size = new System.Drawing.Size(68, 23);
            this.btnPonow.TabIndex = 11;
            this.btnPonow.Text = "Ponów";
            // 
            // btnAktualizacjaSYNORIX
            // 
            this.btnAktualizacjaSYNORIX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.btnAktualizacjaSYNORIX.Location = new System.Drawing.Point(855, 3);
            this.btnAktualizacjaSYNORIX.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btnAktualizacjaSYNORIX.Name = "btnAktualizacjaSYNORIX";
            this.btnAktualizacjaSYNORIX.Size = new System.Drawing.Size(68, 23);
            this.btnAktualizacjaSYNORIX.TabIndex = 12;
            this.btnAktualizacjaSYNORIX.Text = "Zmień SYNORIX";
            this.btnAktualizacjaSYNORIX.Visible = false;
            // 
            // ucProtokolyLista
            // 
            this.ucProtokolyLista.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.ucProtokolyLista.Location = new System.Drawing.Point(0, 401);
            this.ucProtokolyLista.Name = "ucProtokolyLista";
            this.ucProtokolyLista.Size = new System.Drawing.Size(927, 135);
            this.ucProtokolyLista.TabIndex = 0;
            // 
            // UC_ProtokolyPrzegladBazowy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucProtokolyLista);
            this.Controls.Add(pnlBtns);
            this.Name = "UC_ProtokolyPrzegladBazowy";
            this.Size = new System.Drawing.Size(930, 568);
            pnlBtns.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }       
}
