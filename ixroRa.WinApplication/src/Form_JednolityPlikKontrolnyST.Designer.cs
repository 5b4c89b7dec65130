namespace ixroRa.WinApplication
{
    partial class Form_JednolityPlikKontrolnyST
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
            this.ucJednolityPlikKontrolnySTLista = new UC_JednolityPlikKontrolnySTLista();
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.ViewModels.JednolityPlikKontrolnySTViewModel);
            // 
            // ucJednolityPlikKontrolnySTLista
            // 
            this.ucJednolityPlikKontrolnySTLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucJednolityPlikKontrolnySTLista.Location = new System.Drawing.Point(0, 0);
            this.ucJednolityPlikKontrolnySTLista.Name = "ucJednolityPlikKontrolnySTLista";
            this.ucJednolityPlikKontrolnySTLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucJednolityPlikKontrolnySTLista.Size = new System.Drawing.Size(1190, 334);
            this.ucJednolityPlikKontrolnySTLista.TabIndex = 0;
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(1095, 335);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 2;
            this.btnZamknij.Text = "Zamknij";
            // 
            // Form_JednolityPlikKontrolnyST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(1190, 368);
            this.Controls.Add(this.btnZamknij);
            this.Controls.Add(this.ucJednolityPlikKontrolnySTLista);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "Form_JednolityPlikKontrolnyST";
            this.Text = "Jednolite pliki kontrolne JPK_ST_KR";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);
        }

        private UC_JednolityPlikKontrolnySTLista ucJednolityPlikKontrolnySTLista;
        private DevExpress.XtraEditors.SimpleButton btnZamknij;
    }
}
