namespace ixroRa.WinApplication {
    partial class Form_JpkPrzeglad {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcJPK = new DevExpress.XtraTab.XtraTabControl();
            this.tabNaglowek = new DevExpress.XtraTab.XtraTabPage();
            this.tabPodmiot = new DevExpress.XtraTab.XtraTabPage();
            this.tabEwidencja = new DevExpress.XtraTab.XtraTabPage();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.ucJpkNaglowek = new ixroRa.WinApplication.UC_JpkNaglowek();
            this.ucJpkPodmiot = new ixroRa.WinApplication.UC_JpkPodmiot();
            this.ucJpkEwidencja = new ixroRa.WinApplication.UC_JpkEwidencja();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcJPK)).BeginInit();
            this.tcJPK.SuspendLayout();
            this.tabNaglowek.SuspendLayout();
            this.tabPodmiot.SuspendLayout();
            this.tabEwidencja.SuspendLayout();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.JpkPrzegladViewModel);
            // 
            // tcJPK
            // 
            this.tcJPK.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcJPK.Location = new System.Drawing.Point(4, 4);
            this.tcJPK.Name = "tcJPK";
            this.tcJPK.SelectedTabPage = this.tabNaglowek;
            this.tcJPK.Size = new System.Drawing.Size(1184, 331);
            this.tcJPK.TabIndex = 0;
            this.tcJPK.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabNaglowek,
            this.tabPodmiot,
            this.tabEwidencja});
            // 
            // tabNaglowek
            // 
            this.tabNaglowek.Controls.Add(this.ucJpkNaglowek);
            this.tabNaglowek.Name = "tabNaglowek";
            this.tabNaglowek.Size = new System.Drawing.Size(1178, 303);
            this.tabNaglowek.Text = "&1. Nagłówek";
            // 
            // tabPodmiot
            // 
            this.tabPodmiot.Controls.Add(this.ucJpkPodmiot);
            this.tabPodmiot.Name = "tabPodmiot";
            this.tabPodmiot.Size = new System.Drawing.Size(1178, 303);
            this.tabPodmiot.Text = "&2. Podmiot";
            // 
            // tabEwidencja
            // 
            this.tabEwidencja.Controls.Add(this.ucJpkEwidencja);
            this.tabEwidencja.Name = "tabEwidencja";
            this.tabEwidencja.Size = new System.Drawing.Size(1178, 303);
            this.tabEwidencja.Text = "&3. Ewidencja środków trwałych oraz wartości niematerialnych i prawnych";
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(1098, 337);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 4;
            this.btnZamknij.Text = "Zamknij";
            // 
            // ucJpkNaglowek
            // 
            this.ucJpkNaglowek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucJpkNaglowek.Location = new System.Drawing.Point(0, 0);
            this.ucJpkNaglowek.Name = "ucJpkNaglowek";
            this.ucJpkNaglowek.Size = new System.Drawing.Size(1178, 303);
            this.ucJpkNaglowek.TabIndex = 0;
            // 
            // ucJpkPodmiot
            // 
            this.ucJpkPodmiot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucJpkPodmiot.Location = new System.Drawing.Point(0, 0);
            this.ucJpkPodmiot.Name = "ucJpkPodmiot";
            this.ucJpkPodmiot.Size = new System.Drawing.Size(1178, 303);
            this.ucJpkPodmiot.TabIndex = 0;
            // 
            // ucJpkEwidencja
            // 
            this.ucJpkEwidencja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucJpkEwidencja.Location = new System.Drawing.Point(0, 0);
            this.ucJpkEwidencja.Name = "ucJpkEwidencja";
            this.ucJpkEwidencja.Size = new System.Drawing.Size(1178, 303);
            this.ucJpkEwidencja.TabIndex = 0;
            // 
            // Form_JpkPrzeglad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(1190, 368);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.tcJPK);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "Form_JpkPrzeglad";
            this.Text = "Jednolity plik kontrolny dla ewidencji środków trwałych oraz wartości niematerial" +
    "nych i prawnych";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcJPK)).EndInit();
            this.tcJPK.ResumeLayout(false);
            this.tabNaglowek.ResumeLayout(false);
            this.tabPodmiot.ResumeLayout(false);
            this.tabEwidencja.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tcJPK;
        private DevExpress.XtraTab.XtraTabPage tabNaglowek;
        private DevExpress.XtraTab.XtraTabPage tabPodmiot;
        private DevExpress.XtraTab.XtraTabPage tabEwidencja;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private UC_JpkNaglowek ucJpkNaglowek;
        private UC_JpkPodmiot ucJpkPodmiot;
        private UC_JpkEwidencja ucJpkEwidencja;
    }
}
