using ixroRa.WinApplication.Properties;

namespace ixroRa.WinApplication
{
  partial class Form_SElementowSW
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
      this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
      this.ucSElementowSWLista = new ixroRa.WinApplication.UC_SElementowSWLista();
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
      this.SuspendLayout();
      // 
      // mvvmContext
      // 
      this.mvvmContext.ViewModelType = typeof(ViewModels.SElementowSWViewModel);
      // 
      // btnZamknij
      // 
      this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnZamknij.Location = new System.Drawing.Point(687, 526);
      this.btnZamknij.Name = "btnZamknij";
      this.btnZamknij.Size = new System.Drawing.Size(87, 25);
      this.btnZamknij.TabIndex = 1;
      this.btnZamknij.Text = "Zamknij";
      // 
      // ucSElementowSWLista
      // 
      this.ucSElementowSWLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ucSElementowSWLista.Location = new System.Drawing.Point(0, 0);
      this.ucSElementowSWLista.Name = "ucSElementowSWLista";
      this.ucSElementowSWLista.Padding = new System.Windows.Forms.Padding(8);
      this.ucSElementowSWLista.Size = new System.Drawing.Size(782, 525);
      this.ucSElementowSWLista.TabIndex = 2;
      // 
      // Form_SElementowSW
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.CancelButton = this.btnZamknij;
      this.ClientSize = new System.Drawing.Size(784, 561);
      this.Controls.Add(this.ucSElementowSWLista);
      this.Controls.Add(this.btnZamknij);
      this.MinimumSize = new System.Drawing.Size(500, 300);
      this.Name = "Form_SElementowSW";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Słownik elementów SW";
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    private DevExpress.XtraEditors.SimpleButton btnZamknij;
    private UC_SElementowSWLista ucSElementowSWLista;
  }
}
