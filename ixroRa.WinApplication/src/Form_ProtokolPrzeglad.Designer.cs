namespace ixroRa.WinApplication {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

	partial class Form_ProtokolPrzeglad {
		private IContainer components;
		private SimpleButton btnZamknij;
		private UC_Protokol ucProtokol;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			btnZamknij = new SimpleButton();
			ucProtokol = new UC_Protokol();
			SuspendLayout();
			// 
			// btnZamknij
			// 
			btnZamknij.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnZamknij.DialogResult = DialogResult.Cancel;
			btnZamknij.Location = new Point(583, 582);
			btnZamknij.Name = "btnZamknij";
			btnZamknij.Size = new Size(94, 23);
			btnZamknij.TabIndex = 1;
			btnZamknij.Text = "Zamknij";
			// 
			// ucProtokol
			// 
			ucProtokol.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucProtokol.Location = new Point(4, 4);
			ucProtokol.Name = "ucProtokol";
			ucProtokol.Size = new Size(676, 572);
			ucProtokol.TabIndex = 2;
			// 
			// Form_ProtokolPrzeglad
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnZamknij;
			ClientSize = new Size(684, 611);
			Controls.Add(ucProtokol);
			Controls.Add(btnZamknij);
			MinimumSize = new Size(700, 650);
			Name = "Form_ProtokolPrzeglad";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Przegląd protokołu";
			ResumeLayout(false);
		}
	}
}
