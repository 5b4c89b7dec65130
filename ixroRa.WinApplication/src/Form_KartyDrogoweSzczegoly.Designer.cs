namespace ixroRa.WinApplication
{
    partial class Form_KartyDrogoweSzczegoly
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
            this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
            this.ucKierowcyWybor = new UC_KierowcyWybor();
            this.ucOrganizacjeWybor = new OrganizacjeWyborView();
            this.ucCelePrzejazdowWybor = new UC_CelePrzejazdowWybor();
            this.labCelPrzejazdu = new DevExpress.XtraEditors.LabelControl();
            this.gbxStanLicznika = new DevExpress.XtraEditors.GroupControl();
            this.edbStanLicznikaNaPoczatek = new DevExpress.XtraEditors.SpinEdit();
            this.edbStanLicznikaNaKoniec = new DevExpress.XtraEditors.SpinEdit();
            this.labLicznikPoczatek = new DevExpress.XtraEditors.LabelControl();
            this.labLicznikKoniec = new DevExpress.XtraEditors.LabelControl();
            this.edbOpisTrasy = new DevExpress.XtraEditors.TextEdit();
            this.edbDataPrzejazdu = new DevExpress.XtraEditors.DateEdit();
            this.edbNumerKarty = new DevExpress.XtraEditors.TextEdit();
            this.labOpisTrasy = new DevExpress.XtraEditors.LabelControl();
            this.labDataPrzejazdu = new DevExpress.XtraEditors.LabelControl();
            this.labNumer = new DevExpress.XtraEditors.LabelControl();
            this.labOrganizacjaMPK = new DevExpress.XtraEditors.LabelControl();
            this.labKierowca = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
            this.pnlSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxStanLicznika)).BeginInit();
            this.gbxStanLicznika.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbStanLicznikaNaPoczatek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbStanLicznikaNaKoniec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOpisTrasy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataPrzejazdu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataPrzejazdu.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNumerKarty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.delete_16x16;
            this.btnAnuluj.Location = new System.Drawing.Point(417, 374);
            this.btnAnuluj.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.iconsetsymbols3_16x16;
            this.btnOK.Location = new System.Drawing.Point(336, 374);
            this.btnOK.TabIndex = 1;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.KartyDrogoweSzczegolyViewModel);
            // 
            // pnlSzczegoly
            // 
            this.pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSzczegoly.Controls.Add(this.ucKierowcyWybor);
            this.pnlSzczegoly.Controls.Add(this.ucOrganizacjeWybor);
            this.pnlSzczegoly.Controls.Add(this.ucCelePrzejazdowWybor);
            this.pnlSzczegoly.Controls.Add(this.labCelPrzejazdu);
            this.pnlSzczegoly.Controls.Add(this.gbxStanLicznika);
            this.pnlSzczegoly.Controls.Add(this.edbOpisTrasy);
            this.pnlSzczegoly.Controls.Add(this.edbDataPrzejazdu);
            this.pnlSzczegoly.Controls.Add(this.edbNumerKarty);
            this.pnlSzczegoly.Controls.Add(this.labOpisTrasy);
            this.pnlSzczegoly.Controls.Add(this.labDataPrzejazdu);
            this.pnlSzczegoly.Controls.Add(this.labNumer);
            this.pnlSzczegoly.Controls.Add(this.labOrganizacjaMPK);
            this.pnlSzczegoly.Controls.Add(this.labKierowca);
            this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
            this.pnlSzczegoly.Name = "pnlSzczegoly";
            this.pnlSzczegoly.Size = new System.Drawing.Size(480, 350);
            this.pnlSzczegoly.TabIndex = 0;
            // 
            // ucKierowcyWybor
            // 
            this.ucKierowcyWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucKierowcyWybor.Location = new System.Drawing.Point(118, 21);
            this.ucKierowcyWybor.Name = "ucKierowcyWybor";
            this.ucKierowcyWybor.Size = new System.Drawing.Size(327, 20);
            this.ucKierowcyWybor.TabIndex = 1;
            // 
            // ucOrganizacjeWybor
            // 
            this.ucOrganizacjeWybor.AllowDelete = false;
            this.ucOrganizacjeWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucOrganizacjeWybor.Location = new System.Drawing.Point(118, 315);
            this.ucOrganizacjeWybor.Name = "ucOrganizacjeWybor";
            this.ucOrganizacjeWybor.Size = new System.Drawing.Size(326, 20);
            this.ucOrganizacjeWybor.TabIndex = 12;
            this.ucOrganizacjeWybor.Visible = false;
            // 
            // ucCelePrzejazdowWybor
            // 
            this.ucCelePrzejazdowWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucCelePrzejazdowWybor.Location = new System.Drawing.Point(117, 58);
            this.ucCelePrzejazdowWybor.Name = "ucCelePrzejazdowWybor";
            this.ucCelePrzejazdowWybor.Size = new System.Drawing.Size(327, 20);
            this.ucCelePrzejazdowWybor.TabIndex = 3;
            // 
            // labCelPrzejazdu
            // 
            this.labCelPrzejazdu.Location = new System.Drawing.Point(42, 61);
            this.labCelPrzejazdu.Name = "labCelPrzejazdu";
            this.labCelPrzejazdu.Size = new System.Drawing.Size(69, 13);
            this.labCelPrzejazdu.TabIndex = 2;
            this.labCelPrzejazdu.Text = "Cel przejazdu:";
            // 
            // gbxStanLicznika
            // 
            this.gbxStanLicznika.Controls.Add(this.edbStanLicznikaNaPoczatek);
            this.gbxStanLicznika.Controls.Add(this.edbStanLicznikaNaKoniec);
            this.gbxStanLicznika.Controls.Add(this.labLicznikPoczatek);
            this.gbxStanLicznika.Controls.Add(this.labLicznikKoniec);
            this.gbxStanLicznika.Location = new System.Drawing.Point(117, 207);
            this.gbxStanLicznika.Name = "gbxStanLicznika";
            this.gbxStanLicznika.Size = new System.Drawing.Size(216, 90);
            this.gbxStanLicznika.TabIndex = 10;
            this.gbxStanLicznika.Text = "Stan licznika";
            // 
            // edbStanLicznikaNaPoczatek
            // 
            this.edbStanLicznikaNaPoczatek.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edbStanLicznikaNaPoczatek.Location = new System.Drawing.Point(105, 33);
            this.edbStanLicznikaNaPoczatek.Name = "edbStanLicznikaNaPoczatek";
            this.edbStanLicznikaNaPoczatek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbStanLicznikaNaPoczatek.Properties.IsFloatValue = false;
            this.edbStanLicznikaNaPoczatek.Properties.Mask.EditMask = "N00";
            this.edbStanLicznikaNaPoczatek.Size = new System.Drawing.Size(100, 20);
            this.edbStanLicznikaNaPoczatek.TabIndex = 1;
            // 
            // edbStanLicznikaNaKoniec
            // 
            this.edbStanLicznikaNaKoniec.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edbStanLicznikaNaKoniec.Location = new System.Drawing.Point(105, 59);
            this.edbStanLicznikaNaKoniec.Name = "edbStanLicznikaNaKoniec";
            this.edbStanLicznikaNaKoniec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbStanLicznikaNaKoniec.Properties.IsFloatValue = false;
            this.edbStanLicznikaNaKoniec.Properties.Mask.EditMask = "N00";
            this.edbStanLicznikaNaKoniec.Size = new System.Drawing.Size(100, 20);
            this.edbStanLicznikaNaKoniec.TabIndex = 3;
            // 
            // labLicznikPoczatek
            // 
            this.labLicznikPoczatek.Location = new System.Drawing.Point(36, 36);
            this.labLicznikPoczatek.Name = "labLicznikPoczatek";
            this.labLicznikPoczatek.Size = new System.Drawing.Size(62, 13);
            this.labLicznikPoczatek.TabIndex = 0;
            this.labLicznikPoczatek.Text = "na początek:";
            // 
            // labLicznikKoniec
            // 
            this.labLicznikKoniec.Location = new System.Drawing.Point(49, 62);
            this.labLicznikKoniec.Name = "labLicznikKoniec";
            this.labLicznikKoniec.Size = new System.Drawing.Size(49, 13);
            this.labLicznikKoniec.TabIndex = 2;
            this.labLicznikKoniec.Text = "na koniec:";
            // 
            // edbOpisTrasy
            // 
            this.edbOpisTrasy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbOpisTrasy.Location = new System.Drawing.Point(117, 166);
            this.edbOpisTrasy.Name = "edbOpisTrasy";
            this.edbOpisTrasy.Properties.MaxLength = 256;
            this.edbOpisTrasy.Size = new System.Drawing.Size(327, 20);
            this.edbOpisTrasy.TabIndex = 9;
            // 
            // edbDataPrzejazdu
            // 
            this.edbDataPrzejazdu.EditValue = null;
            this.edbDataPrzejazdu.Location = new System.Drawing.Point(117, 131);
            this.edbDataPrzejazdu.Name = "edbDataPrzejazdu";
            this.edbDataPrzejazdu.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.edbDataPrzejazdu.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edbDataPrzejazdu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDataPrzejazdu.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDataPrzejazdu.Size = new System.Drawing.Size(100, 20);
            this.edbDataPrzejazdu.TabIndex = 7;
            // 
            // edbNumerKarty
            // 
            this.edbNumerKarty.Location = new System.Drawing.Point(117, 94);
            this.edbNumerKarty.Name = "edbNumerKarty";
            this.edbNumerKarty.Properties.MaxLength = 20;
            this.edbNumerKarty.Size = new System.Drawing.Size(216, 20);
            this.edbNumerKarty.TabIndex = 5;
            // 
            // labOpisTrasy
            // 
            this.labOpisTrasy.Location = new System.Drawing.Point(58, 169);
            this.labOpisTrasy.Name = "labOpisTrasy";
            this.labOpisTrasy.Size = new System.Drawing.Size(53, 13);
            this.labOpisTrasy.TabIndex = 8;
            this.labOpisTrasy.Text = "Opis trasy:";
            // 
            // labDataPrzejazdu
            // 
            this.labDataPrzejazdu.Location = new System.Drawing.Point(34, 134);
            this.labDataPrzejazdu.Name = "labDataPrzejazdu";
            this.labDataPrzejazdu.Size = new System.Drawing.Size(77, 13);
            this.labDataPrzejazdu.TabIndex = 6;
            this.labDataPrzejazdu.Text = "Data przejazdu:";
            // 
            // labNumer
            // 
            this.labNumer.Location = new System.Drawing.Point(76, 97);
            this.labNumer.Name = "labNumer";
            this.labNumer.Size = new System.Drawing.Size(35, 13);
            this.labNumer.TabIndex = 4;
            this.labNumer.Text = "Numer:";
            // 
            // labOrganizacjaMPK
            // 
            this.labOrganizacjaMPK.Location = new System.Drawing.Point(56, 318);
            this.labOrganizacjaMPK.Name = "labOrganizacjaMPK";
            this.labOrganizacjaMPK.Size = new System.Drawing.Size(55, 13);
            this.labOrganizacjaMPK.TabIndex = 11;
            this.labOrganizacjaMPK.Text = "Lokalizacja:";
            this.labOrganizacjaMPK.Visible = false;
            // 
            // labKierowca
            // 
            this.labKierowca.Location = new System.Drawing.Point(64, 24);
            this.labKierowca.Name = "labKierowca";
            this.labKierowca.Size = new System.Drawing.Size(47, 13);
            this.labKierowca.TabIndex = 0;
            this.labKierowca.Text = "Kierowca:";
            // 
            // Form_KartyDrogoweSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(504, 411);
            this.Controls.Add(this.pnlSzczegoly);
            this.MinimumSize = new System.Drawing.Size(514, 443);
            this.Name = "Form_KartyDrogoweSzczegoly";
            this.Text = "Karta drogowa";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
            this.pnlSzczegoly.ResumeLayout(false);
            this.pnlSzczegoly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxStanLicznika)).EndInit();
            this.gbxStanLicznika.ResumeLayout(false);
            this.gbxStanLicznika.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbStanLicznikaNaPoczatek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbStanLicznikaNaKoniec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOpisTrasy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataPrzejazdu.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDataPrzejazdu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNumerKarty.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlSzczegoly;
        private DevExpress.XtraEditors.TextEdit edbNumerKarty;
        private DevExpress.XtraEditors.LabelControl labLicznikKoniec;
        private DevExpress.XtraEditors.LabelControl labLicznikPoczatek;
        private DevExpress.XtraEditors.LabelControl labOpisTrasy;
        private DevExpress.XtraEditors.LabelControl labDataPrzejazdu;
        private DevExpress.XtraEditors.LabelControl labNumer;
        private DevExpress.XtraEditors.LabelControl labOrganizacjaMPK;
        private DevExpress.XtraEditors.LabelControl labKierowca;
        private DevExpress.XtraEditors.DateEdit edbDataPrzejazdu;
        private DevExpress.XtraEditors.TextEdit edbOpisTrasy;
        private DevExpress.XtraEditors.SpinEdit edbStanLicznikaNaKoniec;
        private DevExpress.XtraEditors.SpinEdit edbStanLicznikaNaPoczatek;
        private DevExpress.XtraEditors.GroupControl gbxStanLicznika;
        private DevExpress.XtraEditors.LabelControl labCelPrzejazdu;
        private UC_CelePrzejazdowWybor ucCelePrzejazdowWybor;
        private OrganizacjeWyborView ucOrganizacjeWybor;
        private UC_KierowcyWybor ucKierowcyWybor;
    }
}
