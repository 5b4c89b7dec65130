namespace ixroRa.WinApplication
{
    partial class Form_Kierowcy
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
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.ucKierowcyLista = new UC_KierowcyLista();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.KierowcyViewModel);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(720, 316);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 1;
            this.btnZamknij.Text = "Zamknij";
            // 
            // ucKierowcyLista
            // 
            this.ucKierowcyLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucKierowcyLista.Location = new System.Drawing.Point(0, 0);
            this.ucKierowcyLista.Name = "ucKierowcyLista";
            this.ucKierowcyLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucKierowcyLista.Size = new System.Drawing.Size(815, 316);
            this.ucKierowcyLista.TabIndex = 0;
            // 
            // Form_Kierowcy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(815, 353);
            this.Controls.Add(this.ucKierowcyLista);
            this.Controls.Add(this.btnZamknij);
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "Form_Kierowcy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kierowcy";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private UC_KierowcyLista ucKierowcyLista;
    }
}
