namespace ixroRa.WinApplication
{
	partial class Form_KartotekaST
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
			this.ucSrodkiTrwalePrzeglad = new ixroRa.WinApplication.UC_SrodkiTrwalePrzeglad();
			this.btnZamknij = new DevExpress.XtraEditors.SimpleButton();
			this.btnWybierz = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// ucSrodkiTrwalePrzeglad
			// 
			this.ucSrodkiTrwalePrzeglad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ucSrodkiTrwalePrzeglad.Location = new System.Drawing.Point(4, 0);
			this.ucSrodkiTrwalePrzeglad.Name = "ucSrodkiTrwalePrzeglad";
			this.ucSrodkiTrwalePrzeglad.Size = new System.Drawing.Size(1048, 478);
			this.ucSrodkiTrwalePrzeglad.TabIndex = 0;
			// 
			// btnZamknij
			// 
			this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnZamknij.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.btnZamknij;
			this.btnZamknij.Location = new System.Drawing.Point(974, 482);
			this.btnZamknij.Name = "btnZamknij";
			this.btnZamknij.Size = new System.Drawing.Size(75, 23);
			this.btnZamknij.TabIndex = 2;
			this.btnZamknij.Text = "Zamknij";
			// 
			// btnWybierz
			// 
			this.btnWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWybierz.Enabled = false;
			this.btnWybierz.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.btnWybierz;
			this.btnWybierz.Location = new System.Drawing.Point(893, 482);
			this.btnWybierz.Name = "btnWybierz";
			this.btnWybierz.Size = new System.Drawing.Size(75, 23);
			this.btnWybierz.TabIndex = 1;
			this.btnWybierz.Text = "Wybierz";
			this.btnWybierz.Visible = false;
			this.btnWybierz.Click += new System.EventHandler(this.BtnWybierz_Click);
			// 
			// Form_KartotekaST
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.btnZamknij;
			this.ClientSize = new System.Drawing.Size(1054, 511);
			this.Controls.Add(this.btnZamknij);
			this.Controls.Add(this.btnWybierz);
			this.Controls.Add(this.ucSrodkiTrwalePrzeglad);
			this.MinimumSize = new System.Drawing.Size(600, 400);
			this.Name = "Form_KartotekaST";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "{0} środków trwałych";
			this.ResumeLayout(false);

		}

		#endregion
		private UC_SrodkiTrwalePrzeglad ucSrodkiTrwalePrzeglad;
		private DevExpress.XtraEditors.SimpleButton btnZamknij;
		private DevExpress.XtraEditors.SimpleButton btnWybierz;
	}
}
