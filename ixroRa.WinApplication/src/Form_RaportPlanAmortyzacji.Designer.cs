namespace ixroRa.WinApplication
{
    partial class Form_RaportPlanAmortyzacji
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

        #region Kod generowany przez projektanta formularzy systemu Windows
        private void InitializeComponent()
        {
            this.gbxRodzajAmort = new DevExpress.XtraEditors.GroupControl();
            this.ucRodzajeAmortyzacjiWybor = new UC_RodzajeAmortyzacjiWybor();
            this.gbxSrodkiTrwale = new DevExpress.XtraEditors.GroupControl();
            this.ucSrodkiTrwaleWybor = new UC_SrodkiTrwaleWybor();
            this.gbxPrzedzialCzasu = new DevExpress.XtraEditors.GroupControl();
            this.ucPrzedzialCzasu = new UC_PrzedzialCzasu();
            this.gbxPorzadek = new DevExpress.XtraEditors.GroupControl();
            this.edbIloscZnakow = new DevExpress.XtraEditors.SpinEdit();
            this.rgrPorzadek = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxRodzajAmort)).BeginInit();
            this.gbxRodzajAmort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSrodkiTrwale)).BeginInit();
            this.gbxSrodkiTrwale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPrzedzialCzasu)).BeginInit();
            this.gbxPrzedzialCzasu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPorzadek)).BeginInit();
            this.gbxPorzadek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbIloscZnakow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrPorzadek.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // btnGeneruj
            //
            this.btnGeneruj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.iconsetsymbols3_16x16;
            this.btnGeneruj.Location = new System.Drawing.Point(216, 414);
            //
            // btnZapisz
            //
            this.btnZapisz.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.exportfile_16x16;
            this.btnZapisz.Location = new System.Drawing.Point(12, 414);
            //
            // btnAnuluj
            //
            this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.delete_16x16;
            this.btnAnuluj.Location = new System.Drawing.Point(297, 414);
            //
            // btnArchiwum
            //
            this.btnArchiwum.Location = new System.Drawing.Point(93, 414);
            //
            // mvvmContext
            //
            this.mvvmContext.ViewModelType = typeof(RaportPlanAmortyzacjiViewModel);
            //
            // gbxRodzajAmort
            //
            this.gbxRodzajAmort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxRodzajAmort.Controls.Add(this.ucRodzajeAmortyzacjiWybor);
            this.gbxRodzajAmort.Location = new System.Drawing.Point(12, 12);
            this.gbxRodzajAmort.Name = "gbxRodzajAmort";
            this.gbxRodzajAmort.Size = new System.Drawing.Size(360, 68);
            this.gbxRodzajAmort.TabIndex = 4;
            this.gbxRodzajAmort.Text = "Rodzaj amortyzacji";
            //
            // ucRodzajeAmortyzacjiWybor
            //
            this.ucRodzajeAmortyzacjiWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRodzajeAmortyzacjiWybor.Location = new System.Drawing.Point(30, 33);
            this.ucRodzajeAmortyzacjiWybor.Name = "ucRodzajeAmortyzacjiWybor";
            this.ucRodzajeAmortyzacjiWybor.Size = new System.Drawing.Size(300, 20);
            this.ucRodzajeAmortyzacjiWybor.TabIndex = 0;
            //
            // gbxSrodkiTrwale
            //
            this.gbxSrodkiTrwale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSrodkiTrwale.Controls.Add(this.ucSrodkiTrwaleWybor);
            this.gbxSrodkiTrwale.Location = new System.Drawing.Point(12, 86);
            this.gbxSrodkiTrwale.Name = "gbxSrodkiTrwale";
            this.gbxSrodkiTrwale.Size = new System.Drawing.Size(360, 68);
            this.gbxSrodkiTrwale.TabIndex = 5;
            this.gbxSrodkiTrwale.Text = "Środki trwale";
            //
            // ucSrodkiTrwaleWybor
            //
            this.ucSrodkiTrwaleWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSrodkiTrwaleWybor.Location = new System.Drawing.Point(30, 33);
            this.ucSrodkiTrwaleWybor.Name = "ucSrodkiTrwaleWybor";
            this.ucSrodkiTrwaleWybor.Size = new System.Drawing.Size(300, 20);
            this.ucSrodkiTrwaleWybor.TabIndex = 0;
            //
            // gbxPrzedzialCzasu
            //
            this.gbxPrzedzialCzasu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPrzedzialCzasu.Controls.Add(this.ucPrzedzialCzasu);
            this.gbxPrzedzialCzasu.Location = new System.Drawing.Point(12, 160);
            this.gbxPrzedzialCzasu.Name = "gbxPrzedzialCzasu";
            this.gbxPrzedzialCzasu.Size = new System.Drawing.Size(360, 146);
            this.gbxPrzedzialCzasu.TabIndex = 6;
            this.gbxPrzedzialCzasu.Text = "Zakres planu";
            //
            // ucPrzedzialCzasu
            //
            this.ucPrzedzialCzasu.Location = new System.Drawing.Point(30, 23);
            this.ucPrzedzialCzasu.Name = "ucPrzedzialCzasu";
            this.ucPrzedzialCzasu.Size = new System.Drawing.Size(300, 115);
            this.ucPrzedzialCzasu.TabIndex = 0;
            //
            // gbxPorzadek
            //
            this.gbxPorzadek.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPorzadek.Controls.Add(this.edbIloscZnakow);
            this.gbxPorzadek.Controls.Add(this.rgrPorzadek);
            this.gbxPorzadek.Location = new System.Drawing.Point(12, 312);
            this.gbxPorzadek.Name = "gbxPorzadek";
            this.gbxPorzadek.Size = new System.Drawing.Size(360, 85);
            this.gbxPorzadek.TabIndex = 7;
            this.gbxPorzadek.Text = "Porządek według";
            //
            // edbIloscZnakow
            //
            this.edbIloscZnakow.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edbIloscZnakow.Location = new System.Drawing.Point(237, 53);
            this.edbIloscZnakow.Name = "edbIloscZnakow";
            this.edbIloscZnakow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbIloscZnakow.Properties.IsFloatValue = false;
            this.edbIloscZnakow.Properties.MaskSettings.Set("mask", "N00");
            this.edbIloscZnakow.Properties.MaxLength = 1;
            this.edbIloscZnakow.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edbIloscZnakow.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edbIloscZnakow.Size = new System.Drawing.Size(93, 20);
            this.edbIloscZnakow.TabIndex = 1;
            //
            // rgrPorzadek
            //
            this.rgrPorzadek.EditValue = 0;
            this.rgrPorzadek.Location = new System.Drawing.Point(30, 23);
            this.rgrPorzadek.Name = "rgrPorzadek";
            this.rgrPorzadek.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgrPorzadek.Properties.Appearance.Options.UseBackColor = true;
            this.rgrPorzadek.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgrPorzadek.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Numer inwentarzowy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Grupa środków (GUS). Ilość znaków:")});
            this.rgrPorzadek.Size = new System.Drawing.Size(205, 57);
            this.rgrPorzadek.TabIndex = 0;
            //
            // Form_RaportPlanAmortyzacji
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(384, 451);
            this.Controls.Add(this.gbxPorzadek);
            this.Controls.Add(this.gbxPrzedzialCzasu);
            this.Controls.Add(this.gbxSrodkiTrwale);
            this.Controls.Add(this.gbxRodzajAmort);
            this.MinimumSize = new System.Drawing.Size(400, 490);
            this.Name = "Form_RaportPlanAmortyzacji";
            this.Text = "Plan amortyzacji";
            this.Controls.SetChildIndex(this.btnGeneruj, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.btnZapisz, 0);
            this.Controls.SetChildIndex(this.btnArchiwum, 0);
            this.Controls.SetChildIndex(this.gbxRodzajAmort, 0);
            this.Controls.SetChildIndex(this.gbxSrodkiTrwale, 0);
            this.Controls.SetChildIndex(this.gbxPrzedzialCzasu, 0);
            this.Controls.SetChildIndex(this.gbxPorzadek, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxRodzajAmort)).EndInit();
            this.gbxRodzajAmort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxSrodkiTrwale)).EndInit();
            this.gbxSrodkiTrwale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxPrzedzialCzasu)).EndInit();
            this.gbxPrzedzialCzasu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxPorzadek)).EndInit();
            this.gbxPorzadek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edbIloscZnakow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgrPorzadek.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.GroupControl gbxRodzajAmort;
        private UC_RodzajeAmortyzacjiWybor ucRodzajeAmortyzacjiWybor;
        private DevExpress.XtraEditors.GroupControl gbxSrodkiTrwale;
        private UC_SrodkiTrwaleWybor ucSrodkiTrwaleWybor;
        private DevExpress.XtraEditors.GroupControl gbxPrzedzialCzasu;
        private UC_PrzedzialCzasu ucPrzedzialCzasu;
        private DevExpress.XtraEditors.GroupControl gbxPorzadek;
        private DevExpress.XtraEditors.SpinEdit edbIloscZnakow;
        private DevExpress.XtraEditors.RadioGroup rgrPorzadek;
    }
}
