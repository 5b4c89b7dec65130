using ixroRa.WinApplication.Properties;

namespace ixroRa.WinApplication
{
  partial class Form_SElementowSWSzczegoly
  {
    /// <summary>
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Wyczyść wszystkie używane zasoby.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) ) {
        components.Dispose( );
      }
      base.Dispose( disposing );
    }

    #region Kod generowany przez Projektanta składników

    /// <summary>
    /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
    /// jej zawartości w edytorze kodu.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlSzczegoly = new DevExpress.XtraEditors.PanelControl();
      this.ucSElementowSWWybor = new ixroRa.WinApplication.UC_SElementowSWWybor();
      this.edbNazwaPelna = new DevExpress.XtraEditors.TextEdit();
      this.edbNazwa = new DevExpress.XtraEditors.TextEdit();
      DevExpress.XtraEditors.LabelControl labSElementowSWWybor = new DevExpress.XtraEditors.LabelControl();
      DevExpress.XtraEditors.LabelControl labNazwaPelna = new DevExpress.XtraEditors.LabelControl();
      DevExpress.XtraEditors.LabelControl labNazwa = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).BeginInit();
      this.pnlSzczegoly.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edbNazwaPelna.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // btnAnuluj
      // 
      this.btnAnuluj.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.delete_16x16;
      this.btnAnuluj.Location = new System.Drawing.Point(503, 178);
      this.btnAnuluj.TabIndex = 2;
      // 
      // btnOK
      // 
      this.btnOK.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.iconsetsymbols3_16x16;
      this.btnOK.Location = new System.Drawing.Point(422, 178);
      this.btnOK.TabIndex = 1;
      // 
      // bindingSource
      // 
      this.bindingSource.DataSource = typeof(ixroRa.Common.Models.SElementSW);
      // 
      // mvvmContext
      // 
      this.mvvmContext.ViewModelType = typeof(ViewModels.SElementowSWSzczegolyViewModel);
      // 
      // labSElementowSWWybor
      // 
      labSElementowSWWybor.Location = new System.Drawing.Point(29, 29);
      labSElementowSWWybor.Name = "labSElementowSWWybor";
      labSElementowSWWybor.Size = new System.Drawing.Size(96, 13);
      labSElementowSWWybor.TabIndex = 0;
      labSElementowSWWybor.Text = "Element nadrzędny:";
      // 
      // labNazwaPelna
      // 
      labNazwaPelna.Location = new System.Drawing.Point(59, 99);
      labNazwaPelna.Name = "labNazwaPelna";
      labNazwaPelna.Size = new System.Drawing.Size(66, 13);
      labNazwaPelna.TabIndex = 4;
      labNazwaPelna.Text = "Nazwa pełna:";
      // 
      // labNazwa
      // 
      labNazwa.Location = new System.Drawing.Point(89, 64);
      labNazwa.Name = "labNazwa";
      labNazwa.Size = new System.Drawing.Size(36, 13);
      labNazwa.TabIndex = 2;
      labNazwa.Text = "Nazwa:";
      // 
      // pnlSzczegoly
      // 
      this.pnlSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlSzczegoly.Controls.Add(this.ucSElementowSWWybor);
      this.pnlSzczegoly.Controls.Add(labSElementowSWWybor);
      this.pnlSzczegoly.Controls.Add(this.edbNazwaPelna);
      this.pnlSzczegoly.Controls.Add(this.edbNazwa);
      this.pnlSzczegoly.Controls.Add(labNazwaPelna);
      this.pnlSzczegoly.Controls.Add(labNazwa);
      this.pnlSzczegoly.Location = new System.Drawing.Point(12, 12);
      this.pnlSzczegoly.Name = "pnlSzczegoly";
      this.pnlSzczegoly.Size = new System.Drawing.Size(566, 150);
      this.pnlSzczegoly.TabIndex = 0;
      // 
      // ucSElementowSWWybor
      // 
      this.ucSElementowSWWybor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ucSElementowSWWybor.Location = new System.Drawing.Point(131, 25);
      this.ucSElementowSWWybor.Name = "ucSElementowSWWybor";
      this.ucSElementowSWWybor.Size = new System.Drawing.Size(404, 20);
      this.ucSElementowSWWybor.TabIndex = 1;
      this.ucSElementowSWWybor.TabStop = false;
      // 
      // edbNazwaPelna
      // 
      this.edbNazwaPelna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.edbNazwaPelna.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "NazwaPelna", true));
      this.edbNazwaPelna.Location = new System.Drawing.Point(131, 95);
      this.edbNazwaPelna.Name = "edbNazwaPelna";
      this.edbNazwaPelna.Properties.MaxLength = 2000;
      this.edbNazwaPelna.Size = new System.Drawing.Size(404, 20);
      this.edbNazwaPelna.TabIndex = 5;
      // 
      // edbNazwa
      // 
      this.edbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.edbNazwa.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Nazwa", true));
      this.edbNazwa.Location = new System.Drawing.Point(131, 60);
      this.edbNazwa.Name = "edbNazwa";
      this.edbNazwa.Properties.MaxLength = 70;
      this.edbNazwa.Size = new System.Drawing.Size(404, 20);
      this.edbNazwa.TabIndex = 3;
      // 
      // Form_SElementowSWSzczegoly
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(590, 218);
      this.Controls.Add(this.pnlSzczegoly);
      this.MinimumSize = new System.Drawing.Size(600, 250);
      this.Name = "Form_SElementowSWSzczegoly";
      this.Text = "Element SW";
      this.Controls.SetChildIndex(this.btnOK, 0);
      this.Controls.SetChildIndex(this.btnAnuluj, 0);
      this.Controls.SetChildIndex(this.pnlSzczegoly, 0);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlSzczegoly)).EndInit();
      this.pnlSzczegoly.ResumeLayout(false);
      this.pnlSzczegoly.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edbNazwaPelna.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edbNazwa.Properties)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    private DevExpress.XtraEditors.PanelControl pnlSzczegoly;
    private DevExpress.XtraEditors.TextEdit edbNazwaPelna;
    private DevExpress.XtraEditors.TextEdit edbNazwa;
    private UC_SElementowSWWybor ucSElementowSWWybor;
  }
}
