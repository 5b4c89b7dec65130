namespace ixroRa.WinApplication
{
    partial class Form_PolisySzczegoly
    {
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
            if (disposing && components != null)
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
            this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
            this.ucTowarzystwaUbezpieczenioweWybor = new UC_TowarzystwaUbezpieczenioweWybor();
            this.ucRodzajePolisWybor = new UC_RodzajePolisWybor();
            this.edbSkladka = new DevExpress.XtraEditors.TextEdit();
            this.labSkladka = new DevExpress.XtraEditors.LabelControl();
            this.gbxOkres = new DevExpress.XtraEditors.GroupControl();
            this.edbDoDnia = new DevExpress.XtraEditors.DateEdit();
            this.edbOdDnia = new DevExpress.XtraEditors.DateEdit();
            DevExpress.XtraEditors.LabelControl labDoDnia = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labOdDnia = new DevExpress.XtraEditors.LabelControl();
            this.edbNumer = new DevExpress.XtraEditors.TextEdit();
            this.labNumer = new DevExpress.XtraEditors.LabelControl();
            this.labTowarzystwoUbezp = new DevExpress.XtraEditors.LabelControl();
            this.labRodzaj = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
            this.pnlSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbSkladka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOkres)).BeginInit();
            this.gbxOkres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNumer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.cancel_16x16;
            this.btnAnuluj.Location = new System.Drawing.Point(497, 324);
            this.btnAnuluj.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.apply_16x16;
            this.btnOK.Location = new System.Drawing.Point(416, 324);
            this.btnOK.TabIndex = 1;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ViewModels.PolisySzczegolyViewModel);
            // 
            // labDoDnia
            // 
            labDoDnia.Location = new System.Drawing.Point(15, 62);
            labDoDnia.Name = "labDoDnia";
            labDoDnia.Size = new System.Drawing.Size(16, 13);
            labDoDnia.TabIndex = 2;
            labDoDnia.Text = "do:";
            // 
            // labOdDnia
            // 
            labOdDnia.Location = new System.Drawing.Point(15, 36);
            labOdDnia.Name = "labOdDnia";
            labOdDnia.Size = new System.Drawing.Size(16, 13);
            labOdDnia.TabIndex = 0;
            labOdDnia.Text = "od:";
            // 
            // pnlSzczegoly
            // 
            this.pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSzczegoly.Controls.Add(this.ucTowarzystwaUbezpieczenioweWybor);
            this.pnlSzczegoly.Controls.Add(this.ucRodzajePolisWybor);
            this.pnlSzczegoly.Controls.Add(this.edbSkladka);
            this.pnlSzczegoly.Controls.Add(this.labSkladka);
            this.pnlSzczegoly.Controls.Add(this.gbxOkres);
            this.pnlSzczegoly.Controls.Add(this.edbNumer);
            this.pnlSzczegoly.Controls.Add(this.labNumer);
            this.pnlSzczegoly.Controls.Add(this.labTowarzystwoUbezp);
            this.pnlSzczegoly.Controls.Add(this.labRodzaj);
            this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
            this.pnlSzczegoly.Name = "pnlSzczegoly";
            this.pnlSzczegoly.Size = new System.Drawing.Size(560, 300);
            this.pnlSzczegoly.TabIndex = 0;
            // 
            // ucTowarzystwaUbezpieczenioweWybor
            // 
            this.ucTowarzystwaUbezpieczenioweWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucTowarzystwaUbezpieczenioweWybor.Location = new System.Drawing.Point(183, 54);
            this.ucTowarzystwaUbezpieczenioweWybor.Name = "ucTowarzystwaUbezpieczenioweWybor";
            this.ucTowarzystwaUbezpieczenioweWybor.Size = new System.Drawing.Size(351, 20);
            this.ucTowarzystwaUbezpieczenioweWybor.TabIndex = 3;
            // 
            // ucRodzajePolisWybor
            // 
            this.ucRodzajePolisWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucRodzajePolisWybor.Location = new System.Drawing.Point(183, 21);
            this.ucRodzajePolisWybor.Name = "ucRodzajePolisWybor";
            this.ucRodzajePolisWybor.Size = new System.Drawing.Size(351, 20);
            this.ucRodzajePolisWybor.TabIndex = 1;
            // 
            // edbSkladka
            // 
            this.edbSkladka.Location = new System.Drawing.Point(182, 235);
            this.edbSkladka.Name = "edbSkladka";
            this.edbSkladka.Properties.Mask.EditMask = "N2";
            this.edbSkladka.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edbSkladka.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edbSkladka.Size = new System.Drawing.Size(100, 20);
            this.edbSkladka.TabIndex = 8;
            // 
            // labSkladka
            // 
            this.labSkladka.Location = new System.Drawing.Point(135, 238);
            this.labSkladka.Name = "labSkladka";
            this.labSkladka.Size = new System.Drawing.Size(41, 13);
            this.labSkladka.TabIndex = 7;
            this.labSkladka.Text = "Składka:";
            // 
            // gbxOkres
            // 
            this.gbxOkres.Controls.Add(this.edbDoDnia);
            this.gbxOkres.Controls.Add(this.edbOdDnia);
            this.gbxOkres.Controls.Add(labDoDnia);
            this.gbxOkres.Controls.Add(labOdDnia);
            this.gbxOkres.Location = new System.Drawing.Point(182, 125);
            this.gbxOkres.Name = "gbxOkres";
            this.gbxOkres.Size = new System.Drawing.Size(224, 94);
            this.gbxOkres.TabIndex = 6;
            this.gbxOkres.Text = "Okres";
            // 
            // edbDoDnia
            // 
            this.edbDoDnia.EditValue = null;
            this.edbDoDnia.Location = new System.Drawing.Point(37, 59);
            this.edbDoDnia.Name = "edbDoDnia";
            this.edbDoDnia.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.edbDoDnia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edbDoDnia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDoDnia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDoDnia.Size = new System.Drawing.Size(100, 20);
            this.edbDoDnia.TabIndex = 3;
            // 
            // edbOdDnia
            // 
            this.edbOdDnia.EditValue = null;
            this.edbOdDnia.Location = new System.Drawing.Point(37, 33);
            this.edbOdDnia.Name = "edbOdDnia";
            this.edbOdDnia.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.edbOdDnia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edbOdDnia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbOdDnia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbOdDnia.Size = new System.Drawing.Size(100, 20);
            this.edbOdDnia.TabIndex = 1;
            // 
            // edbNumer
            // 
            this.edbNumer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edbNumer.Location = new System.Drawing.Point(182, 90);
            this.edbNumer.Name = "edbNumer";
            this.edbNumer.Properties.MaxLength = 20;
            this.edbNumer.Size = new System.Drawing.Size(224, 20);
            this.edbNumer.TabIndex = 5;
            // 
            // labNumer
            // 
            this.labNumer.Location = new System.Drawing.Point(141, 93);
            this.labNumer.Name = "labNumer";
            this.labNumer.Size = new System.Drawing.Size(35, 13);
            this.labNumer.TabIndex = 4;
            this.labNumer.Text = "Numer:";
            // 
            // labTowarzystwoUbezp
            // 
            this.labTowarzystwoUbezp.Location = new System.Drawing.Point(24, 57);
            this.labTowarzystwoUbezp.Name = "labTowarzystwoUbezp";
            this.labTowarzystwoUbezp.Size = new System.Drawing.Size(152, 13);
            this.labTowarzystwoUbezp.TabIndex = 2;
            this.labTowarzystwoUbezp.Text = "Towarzystwo ubezpieczeniowe:";
            // 
            // labRodzaj
            // 
            this.labRodzaj.Location = new System.Drawing.Point(139, 24);
            this.labRodzaj.Name = "labRodzaj";
            this.labRodzaj.Size = new System.Drawing.Size(37, 13);
            this.labRodzaj.TabIndex = 0;
            this.labRodzaj.Text = "Rodzaj:";
            // 
            // Form_PolisySzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.pnlSzczegoly);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "Form_PolisySzczegoly";
            this.Text = "Polisa";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
            this.pnlSzczegoly.ResumeLayout(false);
            this.pnlSzczegoly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbSkladka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOkres)).EndInit();
            this.gbxOkres.ResumeLayout(false);
            this.gbxOkres.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNumer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlSzczegoly;
        private DevExpress.XtraEditors.LabelControl labRodzaj;
        private DevExpress.XtraEditors.LabelControl labTowarzystwoUbezp;
        private DevExpress.XtraEditors.TextEdit edbNumer;
        private DevExpress.XtraEditors.LabelControl labNumer;
        private DevExpress.XtraEditors.GroupControl gbxOkres;
        private DevExpress.XtraEditors.LabelControl labSkladka;
        private DevExpress.XtraEditors.DateEdit edbDoDnia;
        private DevExpress.XtraEditors.DateEdit edbOdDnia;
        private DevExpress.XtraEditors.TextEdit edbSkladka;
        private UC_RodzajePolisWybor ucRodzajePolisWybor;
        private UC_TowarzystwaUbezpieczenioweWybor ucTowarzystwaUbezpieczenioweWybor;
    }
}
