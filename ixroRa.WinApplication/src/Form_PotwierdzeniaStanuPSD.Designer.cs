namespace ixroRa.WinApplication
{
    partial class Form_PotwierdzeniaStanuPSD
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
            this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.ucPotwierdzeniaStanuPSDLista = new ixroRa.WinApplication.UC_PotwierdzeniaStanuPSDLista();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ViewModelType = typeof(ixroRa.WinApplication.PotwierdzeniaStanuPSDViewModel);
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Location = new System.Drawing.Point(183, 324);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(87, 25);
            this.btnZamknij.TabIndex = 10;
            this.btnZamknij.Text = "Zamknij";
            // 
            // ucPotwierdzeniaStanuPSDLista
            // 
            this.ucPotwierdzeniaStanuPSDLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPotwierdzeniaStanuPSDLista.Location = new System.Drawing.Point(0, 0);
            this.ucPotwierdzeniaStanuPSDLista.Name = "ucPotwierdzeniaStanuPSDLista";
            this.ucPotwierdzeniaStanuPSDLista.Padding = new System.Windows.Forms.Padding(8);
            this.ucPotwierdzeniaStanuPSDLista.Size = new System.Drawing.Size(278, 322);
            this.ucPotwierdzeniaStanuPSDLista.TabIndex = 11;
            // 
            // Form_PotwierdzeniaStanuPSD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnZamknij;
            this.ClientSize = new System.Drawing.Size(278, 361);
            this.Controls.Add(this.ucPotwierdzeniaStanuPSDLista);
            this.Controls.Add(this.btnZamknij);
            this.MinimumSize = new System.Drawing.Size(280, 393);
            this.Name = "Form_PotwierdzeniaStanuPSD";
            this.Text = "Potwierdzenia stanu PSD";
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnZamknij;
        private UC_PotwierdzeniaStanuPSDLista ucPotwierdzeniaStanuPSDLista;
    }
}
