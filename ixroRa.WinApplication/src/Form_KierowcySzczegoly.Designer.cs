namespace ixroRa.WinApplication
{
    partial class Form_KierowcySzczegoly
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

        #region Kod generowany przez Projektanta składników


        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
            this.ucUzytkownicySTWybor = new UzytkownicySTWyborView();
            this.gbxOkres = new DevExpress.XtraEditors.GroupControl();
            this.edbDoDnia = new DevExpress.XtraEditors.DateEdit();
            this.edbOdDnia = new DevExpress.XtraEditors.DateEdit();
            this.labUzytkownikST = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labDoDnia = new DevExpress.XtraEditors.LabelControl();
            DevExpress.XtraEditors.LabelControl labOdDnia = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
            this.pnlSzczegoly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOkres)).BeginInit();
            this.gbxOkres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Location = new System.Drawing.Point(397, 204);
            this.btnAnuluj.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(316, 204);
            this.btnOK.TabIndex = 1;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ViewModels.KierowcySzczegolyViewModel);
            // 
            // labDoDnia
            // 
            labDoDnia.Location = new System.Drawing.Point(15, 61);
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
            this.pnlSzczegoly.Controls.Add(this.ucUzytkownicySTWybor);
            this.pnlSzczegoly.Controls.Add(this.gbxOkres);
            this.pnlSzczegoly.Controls.Add(this.labUzytkownikST);
            this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
            this.pnlSzczegoly.Name = "pnlSzczegoly";
            this.pnlSzczegoly.Size = new System.Drawing.Size(460, 178);
            this.pnlSzczegoly.TabIndex = 0;
            // 
            // ucUzytkownicySTWybor
            // 
            this.ucUzytkownicySTWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucUzytkownicySTWybor.Location = new System.Drawing.Point(87, 30);
            this.ucUzytkownicySTWybor.Name = "ucUzytkownicySTWybor";
            this.ucUzytkownicySTWybor.Size = new System.Drawing.Size(329, 20);
            this.ucUzytkownicySTWybor.TabIndex = 1;
            // 
            // gbxOkres
            // 
            this.gbxOkres.Controls.Add(this.edbDoDnia);
            this.gbxOkres.Controls.Add(this.edbOdDnia);
            this.gbxOkres.Controls.Add(labDoDnia);
            this.gbxOkres.Controls.Add(labOdDnia);
            this.gbxOkres.Location = new System.Drawing.Point(87, 68);
            this.gbxOkres.Name = "gbxOkres";
            this.gbxOkres.Size = new System.Drawing.Size(329, 88);
            this.gbxOkres.TabIndex = 2;
            this.gbxOkres.Text = "Przypisany do środka transportu w okresie";
            // 
            // edbDoDnia
            // 
            this.edbDoDnia.EditValue = null;
            this.edbDoDnia.Location = new System.Drawing.Point(38, 58);
            this.edbDoDnia.Name = "edbDoDnia";
            this.edbDoDnia.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.edbDoDnia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edbDoDnia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDoDnia.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edbDoDnia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbDoDnia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edbDoDnia.Properties.MaskSettings.Set("mask", "g");
            this.edbDoDnia.Properties.NullDate = new System.DateTime(((long)(0)));
            this.edbDoDnia.Size = new System.Drawing.Size(170, 20);
            this.edbDoDnia.TabIndex = 3;
            // 
            // edbOdDnia
            // 
            this.edbOdDnia.EditValue = null;
            this.edbOdDnia.Location = new System.Drawing.Point(38, 33);
            this.edbOdDnia.Name = "edbOdDnia";
            this.edbOdDnia.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.edbOdDnia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edbOdDnia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbOdDnia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edbOdDnia.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edbOdDnia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edbOdDnia.Properties.MaskSettings.Set("mask", "g");
            this.edbOdDnia.Size = new System.Drawing.Size(170, 20);
            this.edbOdDnia.TabIndex = 1;
            // 
            // labUzytkownikST
            // 
            this.labUzytkownikST.Location = new System.Drawing.Point(34, 33);
            this.labUzytkownikST.Name = "labUzytkownikST";
            this.labUzytkownikST.Size = new System.Drawing.Size(47, 13);
            this.labUzytkownikST.TabIndex = 0;
            this.labUzytkownikST.Text = "Kierowca:";
            // 
            // Form_KierowcySzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(484, 241);
            this.Controls.Add(this.pnlSzczegoly);
            this.MinimumSize = new System.Drawing.Size(500, 280);
            this.Name = "Form_KierowcySzczegoly";
            this.Text = "Kierowca";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAnuluj, 0);
            this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
            this.pnlSzczegoly.ResumeLayout(false);
            this.pnlSzczegoly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOkres)).EndInit();
            this.gbxOkres.ResumeLayout(false);
            this.gbxOkres.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbDoDnia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbOdDnia.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlSzczegoly;
        private DevExpress.XtraEditors.LabelControl labUzytkownikST;
        private DevExpress.XtraEditors.GroupControl gbxOkres;
        private DevExpress.XtraEditors.DateEdit edbDoDnia;
        private DevExpress.XtraEditors.DateEdit edbOdDnia;
        private UzytkownicySTWyborView ucUzytkownicySTWybor;
        #endregion
    }
}
