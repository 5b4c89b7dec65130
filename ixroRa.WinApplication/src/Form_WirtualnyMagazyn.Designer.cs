namespace ixroRa.WinApplication
{
    partial class Form_WirtualnyMagazyn
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
        /// To jest metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartość w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlWM = new System.Windows.Forms.TabControl();
            this.tabProtokoly = new System.Windows.Forms.TabPage();
            this.uc_ProtokolZakladka = new ixroRa.WinApplication.UC_ProtokolZakladka();
            this.uc_WystawianieProtokoluZakladka = new ixroRa.WinApplication.UC_WystawianieProtokoluZakladka();
            this.uc_ProtokolyPrzeglad = new ixroRa.WinApplication.UC_ProtokolyPrzeglad();
            this.tabWirtualnyMagazyn = new System.Windows.Forms.TabPage();
            this.uc_ElemNaStanieWMZakladka = new ixroRa.WinApplication.UC_ElemNaStanieWMZakladka();
            this.tabKartoteka = new System.Windows.Forms.TabPage();
            this.uc_SrodkiTrwaleZakladka = new ixroRa.WinApplication.UC_SrodkiTrwaleZakladka();
            this.tabWyposazenie = new System.Windows.Forms.TabPage();
            this.uc_WyposazenieZakladka = new ixroRa.WinApplication.UC_WyposazenieZakladka();
            this.btnInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.btnEksportujAlerty = new DevExpress.XtraEditors.SimpleButton();
            this.tabControlWM.SuspendLayout();
            this.tabProtokoly.SuspendLayout();
            this.tabWirtualnyMagazyn.SuspendLayout();
            this.tabKartoteka.SuspendLayout();
            this.tabWyposazenie.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlWM
            // 
            this.tabControlWM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlWM.Controls.Add(this.tabProtokoly);
            this.tabControlWM.Controls.Add(this.tabWirtualnyMagazyn);
            this.tabControlWM.Controls.Add(this.tabKartoteka);
            this.tabControlWM.Controls.Add(this.tabWyposazenie);
            this.tabControlWM.Location = new System.Drawing.Point(3, 3);
            this.tabControlWM.Name = "tabControlWM";
            this.tabControlWM.SelectedIndex = 0;
            this.tabControlWM.Size = new System.Drawing.Size(787, 538);
            this.tabControlWM.TabIndex = 0;
            // 
            // tabProtokoly
            // 
            this.tabProtokoly.Controls.Add(this.uc_ProtokolZakladka);
            this.tabProtokoly.Controls.Add(this.uc_WystawianieProtokoluZakladka);
            this.tabProtokoly.Controls.Add(this.uc_ProtokolyPrzeglad);
            this.tabProtokoly.Location = new System.Drawing.Point(4, 22);
            this.tabProtokoly.Name = "tabProtokoly";
            this.tabProtokoly.Padding = new System.Windows.Forms.Padding(3);
            this.tabProtokoly.Size = new System.Drawing.Size(779, 512);
            this.tabProtokoly.TabIndex = 0;
            this.tabProtokoly.Text = "Protokoły";
            this.tabProtokoly.UseVisualStyleBackColor = true;
            // 
            // uc_ProtokolZakladka
            // 
            this.uc_ProtokolZakladka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_ProtokolZakladka.Location = new System.Drawing.Point(3, 3);
            this.uc_ProtokolZakladka.Name = "uc_ProtokolZakladka";
            this.uc_ProtokolZakladka.Size = new System.Drawing.Size(773, 506);
            this.uc_ProtokolZakladka.TabIndex = 1;
            this.uc_ProtokolZakladka.Visible = false;
            // 
            // uc_WystawianieProtokoluZakladka
            // 
            this.uc_WystawianieProtokoluZakladka.AutoSize = true;
            this.uc_WystawianieProtokoluZakladka.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uc_WystawianieProtokoluZakladka.Location = new System.Drawing.Point(0, 0);
            this.uc_WystawianieProtokoluZakladka.Name = "uc_WystawianieProtokoluZakladka";
            this.uc_WystawianieProtokoluZakladka.Size = new System.Drawing.Size(643, 272);
            this.uc_WystawianieProtokoluZakladka.TabIndex = 0;
            this.uc_WystawianieProtokoluZakladka.Visible = false;
            // 
            // uc_ProtokolyPrzeglad
            // 
            this.uc_ProtokolyPrzeglad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_ProtokolyPrzeglad.Location = new System.Drawing.Point(3, 3);
            this.uc_ProtokolyPrzeglad.Name = "uc_ProtokolyPrzeglad";
            this.uc_ProtokolyPrzeglad.Size = new System.Drawing.Size(773, 506);
            this.uc_ProtokolyPrzeglad.TabIndex = 2;
            // 
            // tabWirtualnyMagazyn
            // 
            this.tabWirtualnyMagazyn.Controls.Add(this.uc_ElemNaStanieWMZakladka);
            this.tabWirtualnyMagazyn.Location = new System.Drawing.Point(4, 22);
            this.tabWirtualnyMagazyn.Name = "tabWirtualnyMagazyn";
            this.tabWirtualnyMagazyn.Padding = new System.Windows.Forms.Padding(3);
            this.tabWirtualnyMagazyn.Size = new System.Drawing.Size(779, 512);
            this.tabWirtualnyMagazyn.TabIndex = 2;
            this.tabWirtualnyMagazyn.Text = "Wirtualny magazyn";
            this.tabWirtualnyMagazyn.UseVisualStyleBackColor = true;
            // 
            // uc_ElemNaStanieWMZakladka
            // 
            this.uc_ElemNaStanieWMZakladka.AutoSize = true;
            this.uc_ElemNaStanieWMZakladka.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uc_ElemNaStanieWMZakladka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_ElemNaStanieWMZakladka.Location = new System.Drawing.Point(3, 3);
            this.uc_ElemNaStanieWMZakladka.Name = "uc_ElemNaStanieWMZakladka";
            this.uc_ElemNaStanieWMZakladka.Size = new System.Drawing.Size(773, 506);
            this.uc_ElemNaStanieWMZakladka.TabIndex = 0;
            // 
            // tabKartoteka
            // 
            this.tabKartoteka.Controls.Add(this.uc_SrodkiTrwaleZakladka);
            this.tabKartoteka.Location = new System.Drawing.Point(4, 22);
            this.tabKartoteka.Name = "tabKartoteka";
            this.tabKartoteka.Padding = new System.Windows.Forms.Padding(3);
            this.tabKartoteka.Size = new System.Drawing.Size(779, 512);
            this.tabKartoteka.TabIndex = 3;
            this.tabKartoteka.Text = "Kartoteka ST";
            this.tabKartoteka.UseVisualStyleBackColor = true;
            // 
            // uc_SrodkiTrwaleZakladka
            // 
            this.uc_SrodkiTrwaleZakladka.AutoSize = true;
            this.uc_SrodkiTrwaleZakladka.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.uc_SrodkiTrwaleZakladka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_SrodkiTrwaleZakladka.Location = new System.Drawing.Point(3, 3);
            this.uc_SrodkiTrwaleZakladka.Name = "uc_SrodkiTrwaleZakladka";
            this.uc_SrodkiTrwaleZakladka.Size = new System.Drawing.Size(773, 506);
            this.uc_SrodkiTrwaleZakladka.TabIndex = 0;
            // 
            // tabWyposazenie
            // 
            this.tabWyposazenie.Controls.Add(this.uc_WyposazenieZakladka);
            this.tabWyposazenie.Location = new System.Drawing.Point(4, 22);
            this.tabWyposazenie.Name = "tabWyposazenie";
            this.tabWyposazenie.Padding = new System.Windows.Forms.Padding(3);
            this.tabWyposazenie.Size = new System.Drawing.Size(779, 512);
            this.tabWyposazenie.TabIndex = 4;
            this.tabWyposazenie.Text = "Wyposażenie";
            this.tabWyposazenie.UseVisualStyleBackColor = true;
            // 
            // uc_WyposazenieZakladka
            // 
            this.uc_WyposazenieZakladka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_WyposazenieZakladka.Location = new System.Drawing.Point(3, 3);
            this.uc_WyposazenieZakladka.Name = "uc_WyposazenieZakladka";
            this.uc_WyposazenieZakladka.Size = new System.Drawing.Size(773, 506);
            this.uc_WyposazenieZakladka.TabIndex = 0;
            // 
            // btnInfo
            // 
            this.btnInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInfo.Location = new System.Drawing.Point(6, 545);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(23, 23);
            this.btnInfo.TabIndex = 1;
            this.btnInfo.Text = "?";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnWybierz
            // 
            this.btnWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWybierz.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.btnWybierz;
            this.btnWybierz.Location = new System.Drawing.Point(632, 545);
            this.btnWybierz.Name = "btnWybierz";
            this.btnWybierz.Size = new System.Drawing.Size(75, 23);
            this.btnWybierz.TabIndex = 2;
            this.btnWybierz.Text = "Wybierz";
            this.btnWybierz.Visible = false;
            this.btnWybierz.Click += new System.EventHandler(this.btnWybierz_Click);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.btnZamknij;
            this.btnZamknij.Location = new System.Drawing.Point(713, 545);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(75, 23);
            this.btnZamknij.TabIndex = 3;
            this.btnZamknij.Text = "Zamknij";
            // 
            // btnEksportujAlerty
            // 
            this.btnEksportujAlerty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEksportujAlerty.Location = new System.Drawing.Point(35, 545);
            this.btnEksportujAlerty.Name = "btnEksportujAlerty";
            this.btnEksportujAlerty.Size = new System.Drawing.Size(184, 23);
            this.btnEksportujAlerty.TabIndex = 4;
            this.btnEksportujAlerty.Text = "Protokoły do akceptacji - alerty";
            this.btnEksportujAlerty.Click += new System.EventHandler(this.btnEksportujAlerty_Click);
            // 
            // Form_WirtualnyMagazyn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btnEksportujAlerty);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.btnWybierz);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.tabControlWM);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "Form_WirtualnyMagazyn";
            this.Text = "ixroRa";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tabControlWM.ResumeLayout(false);
            this.tabProtokoly.ResumeLayout(false);
            this.tabProtokoly.PerformLayout();
            this.tabWirtualnyMagazyn.ResumeLayout(false);
            this.tabWirtualnyMagazyn.PerformLayout();
            this.tabKartoteka.ResumeLayout(false);
            this.tabKartoteka.PerformLayout();
            this.tabWyposazenie.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlWM;
        private System.Windows.Forms.TabPage tabProtokoly;
        private UC_WystawianieProtokoluZakladka uc_WystawianieProtokoluZakladka;
        private System.Windows.Forms.TabPage tabWirtualnyMagazyn;
        private System.Windows.Forms.TabPage tabKartoteka;
        private System.Windows.Forms.TabPage tabWyposazenie;
        private UC_ElemNaStanieWMZakladka uc_ElemNaStanieWMZakladka;
        private UC_SrodkiTrwaleZakladka uc_SrodkiTrwaleZakladka;
        private UC_WyposazenieZakladka uc_WyposazenieZakladka;
        private UC_ProtokolZakladka uc_ProtokolZakladka;
        private UC_ProtokolyPrzeglad uc_ProtokolyPrzeglad;
        private DevExpress.XtraEditors.SimpleButton btnInfo;
        private DevExpress.XtraEditors.SimpleButton btnWybierz;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private DevExpress.XtraEditors.SimpleButton btnEksportujAlerty;
    }
}
