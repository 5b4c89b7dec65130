namespace ixroRa.WinApplication {
	partial class UC_ProtokolZakladka {
		private System.ComponentModel.IContainer components = null;
		private UC_Protokol ucProtokol;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelBtns;
		private DevExpress.XtraEditors.SimpleButton btnKoniecEdycji;
		private DevExpress.XtraEditors.SimpleButton btnKoniecPrzegladu;
		private UC_ElemProtokoluSzczegoly ucElemProtokoluSzczegoly;
		private UC_SElementowPrzeglad ucSElementowPrzeglad;
		private DevExpress.XtraEditors.SimpleButton btnSElementow;
		private DevExpress.XtraEditors.SimpleButton btnKoniecEdycjiZatw;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.flowLayoutPanelBtns = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSElementow = new DevExpress.XtraEditors.SimpleButton();
            this.btnKoniecEdycjiZatw = new DevExpress.XtraEditors.SimpleButton();
            this.btnKoniecEdycji = new DevExpress.XtraEditors.SimpleButton();
            this.btnKoniecPrzegladu = new DevExpress.XtraEditors.SimpleButton();
            this.ucProtokol = new ixroRa.WinApplication.UC_Protokol();
            this.ucElemProtokoluSzczegoly = new ixroRa.WinApplication.UC_ElemProtokoluSzczegoly();
            this.ucSElementowPrzeglad = new ixroRa.WinApplication.UC_SElementowPrzeglad();
            this.flowLayoutPanelBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelBtns
            // 
            this.flowLayoutPanelBtns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanelBtns.AutoSize = true;
            this.flowLayoutPanelBtns.Controls.Add(this.btnSElementow);
            this.flowLayoutPanelBtns.Controls.Add(this.btnKoniecEdycjiZatw);
            this.flowLayoutPanelBtns.Controls.Add(this.btnKoniecEdycji);
            this.flowLayoutPanelBtns.Controls.Add(this.btnKoniecPrzegladu);
            this.flowLayoutPanelBtns.Location = new System.Drawing.Point(0, 526);
            this.flowLayoutPanelBtns.Name = "flowLayoutPanelBtns";
            this.flowLayoutPanelBtns.Size = new System.Drawing.Size(744, 29);
            this.flowLayoutPanelBtns.TabIndex = 3;
            this.flowLayoutPanelBtns.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanelBtns_MouseClick);
            // 
            // btnSElementow
            // 
            this.btnSElementow.Location = new System.Drawing.Point(3, 3);
            this.btnSElementow.Name = "btnSElementow";
            this.btnSElementow.Size = new System.Drawing.Size(180, 23);
            this.btnSElementow.TabIndex = 0;
            this.btnSElementow.Text = "Wybór elementów ze słownika";
            // 
            // btnKoniecEdycjiZatw
            // 
            this.btnKoniecEdycjiZatw.Location = new System.Drawing.Point(189, 3);
            this.btnKoniecEdycjiZatw.Name = "btnKoniecEdycjiZatw";
            this.btnKoniecEdycjiZatw.Size = new System.Drawing.Size(180, 23);
            this.btnKoniecEdycjiZatw.TabIndex = 1;
            this.btnKoniecEdycjiZatw.Text = "Zatwierdź";
            // 
            // btnKoniecEdycji
            // 
            this.btnKoniecEdycji.Location = new System.Drawing.Point(375, 3);
            this.btnKoniecEdycji.Name = "btnKoniecEdycji";
            this.btnKoniecEdycji.Size = new System.Drawing.Size(180, 23);
            this.btnKoniecEdycji.TabIndex = 2;
            this.btnKoniecEdycji.Text = "Odłóż niezatwierdzony";
            // 
            // btnKoniecPrzegladu
            // 
            this.btnKoniecPrzegladu.Location = new System.Drawing.Point(561, 3);
            this.btnKoniecPrzegladu.Name = "btnKoniecPrzegladu";
            this.btnKoniecPrzegladu.Size = new System.Drawing.Size(180, 23);
            this.btnKoniecPrzegladu.TabIndex = 3;
            this.btnKoniecPrzegladu.Text = "Zamknij przegląd";
            // 
            // ucProtokol
            // 
            this.ucProtokol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucProtokol.Location = new System.Drawing.Point(0, 0);
            this.ucProtokol.Name = "ucProtokol";
            this.ucProtokol.Size = new System.Drawing.Size(750, 525);
            this.ucProtokol.TabIndex = 0;
            this.ucProtokol.Enter += new System.EventHandler(this.ucProtokol_Enter);
            // 
            // ucElemProtokoluSzczegoly
            // 
            this.ucElemProtokoluSzczegoly.AutoSize = true;
            this.ucElemProtokoluSzczegoly.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucElemProtokoluSzczegoly.Location = new System.Drawing.Point(0, 0);
            this.ucElemProtokoluSzczegoly.Name = "ucElemProtokoluSzczegoly";
            this.ucElemProtokoluSzczegoly.Size = new System.Drawing.Size(750, 274);
            this.ucElemProtokoluSzczegoly.TabIndex = 2;
            // 
            // ucSElementowPrzeglad
            // 
            this.ucSElementowPrzeglad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucSElementowPrzeglad.Location = new System.Drawing.Point(3, 25);
            this.ucSElementowPrzeglad.MinimumSize = new System.Drawing.Size(720, 500);
            this.ucSElementowPrzeglad.Name = "ucSElementowPrzeglad";
            this.ucSElementowPrzeglad.Size = new System.Drawing.Size(720, 500);
            this.ucSElementowPrzeglad.TabIndex = 1;
            // 
            // UC_ProtokolZakladka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucProtokol);
            this.Controls.Add(this.flowLayoutPanelBtns);
            this.Controls.Add(this.ucElemProtokoluSzczegoly);
            this.Controls.Add(this.ucSElementowPrzeglad);
            this.Name = "UC_ProtokolZakladka";
            this.Size = new System.Drawing.Size(750, 555);
            this.flowLayoutPanelBtns.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
