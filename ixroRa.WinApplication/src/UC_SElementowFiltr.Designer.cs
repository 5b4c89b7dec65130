namespace ixroRa.WinApplication {
	partial class UC_SElementowFiltr {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labElementy;
        private System.Windows.Forms.Label labTyp;
        private System.Windows.Forms.Label labGrupa;
        private System.Windows.Forms.Label labNazwa;
        private UC_TypyElementowLookup uc_TypyElementowLookup;
        private UC_GrupyElementowLookup uc_GrupyElementowLookup;
        private System.Windows.Forms.Label labCharakterystyka;
        private DevExpress.XtraEditors.TextEdit edbCharakterystyka;
        private DevExpress.XtraEditors.TextEdit edbNazwaElem;
        private DevExpress.XtraEditors.SimpleButton btnWyswietl;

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
            this.labElementy = new System.Windows.Forms.Label();
            this.labTyp = new System.Windows.Forms.Label();
            this.labGrupa = new System.Windows.Forms.Label();
            this.labNazwa = new System.Windows.Forms.Label();
            this.uc_TypyElementowLookup = new ixroRa.WinApplication.UC_TypyElementowLookup();
            this.uc_GrupyElementowLookup = new ixroRa.WinApplication.UC_GrupyElementowLookup();
            this.labCharakterystyka = new System.Windows.Forms.Label();
            this.edbCharakterystyka = new DevExpress.XtraEditors.TextEdit();
            this.edbNazwaElem = new DevExpress.XtraEditors.TextEdit();
            this.btnWyswietl = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.edbCharakterystyka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwaElem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labElementy
            // 
            this.labElementy.AutoSize = true;
            this.labElementy.Location = new System.Drawing.Point(98, 7);
            this.labElementy.Name = "labElementy";
            this.labElementy.Size = new System.Drawing.Size(97, 13);
            this.labElementy.TabIndex = 0;
            this.labElementy.Text = "Szukaj elementów:";
            // 
            // labTyp
            // 
            this.labTyp.AutoSize = true;
            this.labTyp.Location = new System.Drawing.Point(67, 27);
            this.labTyp.Name = "labTyp";
            this.labTyp.Size = new System.Drawing.Size(29, 13);
            this.labTyp.TabIndex = 1;
            this.labTyp.Text = "Typ:";
            // 
            // labGrupa
            // 
            this.labGrupa.AutoSize = true;
            this.labGrupa.Location = new System.Drawing.Point(56, 53);
            this.labGrupa.Name = "labGrupa";
            this.labGrupa.Size = new System.Drawing.Size(40, 13);
            this.labGrupa.TabIndex = 4;
            this.labGrupa.Text = "Grupa:";
            // 
            // labNazwa
            // 
            this.labNazwa.AutoSize = true;
            this.labNazwa.Location = new System.Drawing.Point(507, 31);
            this.labNazwa.Name = "labNazwa";
            this.labNazwa.Size = new System.Drawing.Size(43, 13);
            this.labNazwa.TabIndex = 3;
            this.labNazwa.Text = "Nazwa:";
            // 
            // uc_TypyElementowLookup
            // 
            this.uc_TypyElementowLookup.Location = new System.Drawing.Point(98, 23);
            this.uc_TypyElementowLookup.Name = "uc_TypyElementowLookup";
            this.uc_TypyElementowLookup.Size = new System.Drawing.Size(400, 20);
            this.uc_TypyElementowLookup.TabIndex = 2;
            // 
            // uc_GrupyElementowLookup
            // 
            this.uc_GrupyElementowLookup.Location = new System.Drawing.Point(98, 49);
            this.uc_GrupyElementowLookup.Name = "uc_GrupyElementowLookup";
            this.uc_GrupyElementowLookup.Size = new System.Drawing.Size(400, 20);
            this.uc_GrupyElementowLookup.TabIndex = 5;
            // 
            // labCharakterystyka
            // 
            this.labCharakterystyka.AutoSize = true;
            this.labCharakterystyka.Location = new System.Drawing.Point(5, 80);
            this.labCharakterystyka.Name = "labCharakterystyka";
            this.labCharakterystyka.Size = new System.Drawing.Size(91, 13);
            this.labCharakterystyka.TabIndex = 7;
            this.labCharakterystyka.Text = "Charakterystyka:";
            // 
            // edbCharakterystyka
            // 
            this.edbCharakterystyka.EditValue = "";
            this.edbCharakterystyka.Location = new System.Drawing.Point(98, 76);
            this.edbCharakterystyka.Name = "edbCharakterystyka";
            this.edbCharakterystyka.Properties.MaxLength = 256;
            this.edbCharakterystyka.Size = new System.Drawing.Size(400, 20);
            this.edbCharakterystyka.TabIndex = 8;
            // 
            // edbNazwaElem
            // 
            this.edbNazwaElem.EditValue = "";
            this.edbNazwaElem.Location = new System.Drawing.Point(507, 49);
            this.edbNazwaElem.Name = "edbNazwaElem";
            this.edbNazwaElem.Properties.MaxLength = 70;
            this.edbNazwaElem.Size = new System.Drawing.Size(200, 20);
            this.edbNazwaElem.TabIndex = 6;
            // 
            // btnWyswietl
            // 
            this.btnWyswietl.Location = new System.Drawing.Point(632, 79);
            this.btnWyswietl.Name = "btnWyswietl";
            this.btnWyswietl.Size = new System.Drawing.Size(75, 23);
            this.btnWyswietl.TabIndex = 9;
            this.btnWyswietl.Text = "Wyświetl";
            // 
            // UC_SElementowFiltr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.btnWyswietl);
            this.Controls.Add(this.edbNazwaElem);
            this.Controls.Add(this.edbCharakterystyka);
            this.Controls.Add(this.labCharakterystyka);
            this.Controls.Add(this.labNazwa);
            this.Controls.Add(this.labGrupa);
            this.Controls.Add(this.uc_GrupyElementowLookup);
            this.Controls.Add(this.labTyp);
            this.Controls.Add(this.labElementy);
            this.Controls.Add(this.uc_TypyElementowLookup);
            this.Name = "UC_SElementowFiltr";
            this.Size = new System.Drawing.Size(710, 105);
            ((System.ComponentModel.ISupportInitialize)(this.edbCharakterystyka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edbNazwaElem.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
