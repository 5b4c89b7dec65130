namespace ixroRa.WinApplication
{
	partial class Form_ProtokolyElementu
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
			this.ucProtokolyElementuLista = new ixroRa.WinApplication.UC_ProtokolyElementuLista();
			DevExpress.XtraEditors.SimpleButton btnZamknij;
			btnZamknij = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// btnZamknij
			// 
			btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnZamknij.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.btnZamknij;
			btnZamknij.Location = new System.Drawing.Point(693, 337);
			btnZamknij.Name = "btnZamknij";
			btnZamknij.Size = new System.Drawing.Size(85, 23);
			btnZamknij.TabIndex = 16;
			btnZamknij.Text = "&Zamknij";
			// 
			// ucProtokolyElementuLista
			// 
			this.ucProtokolyElementuLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ucProtokolyElementuLista.Location = new System.Drawing.Point(12, 12);
			this.ucProtokolyElementuLista.Name = "ucProtokolyElementuLista";
			this.ucProtokolyElementuLista.Size = new System.Drawing.Size(766, 323);
			this.ucProtokolyElementuLista.TabIndex = 0;
			// 
			// Form_ProtokolyElementu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = btnZamknij;
			this.ClientSize = new System.Drawing.Size(790, 368);
			this.Controls.Add(btnZamknij);
			this.Controls.Add(this.ucProtokolyElementuLista);
			this.MinimumSize = new System.Drawing.Size(800, 400);
			this.Name = "Form_ProtokolyElementu";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Protokoły wyposażenia";
			this.ResumeLayout(false);
		}

		#endregion
		private UC_ProtokolyElementuLista ucProtokolyElementuLista;
	}
}
