namespace ixroRa.WinApplication {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;

	partial class Form_KomisjaSpisowa {
		private IContainer components;
		private Label labOdpowiedzialny;
		private Label labCzlonek3;
		private Label labCzlonek2;
		private Label labCzlonek1;
		private Label labPrzewodniczacy;
		private Label labNazwisko;
		private Label labImie;
		private SimpleButton btnDalej;
		private SimpleButton btnWstecz;
		private TextEdit edbPrzewodniczacyNazwisko;
		private TextEdit edbPrzewodniczacyImie;
		private TextEdit edbCzlonek1Nazwisko;
		private TextEdit edbCzlonek1Imie;
		private TextEdit edbCzlonek2Nazwisko;
		private TextEdit edbCzlonek2Imie;
		private TextEdit edbCzlonek3Nazwisko;
		private TextEdit edbCzlonek3Imie;
		private TextEdit edbOdpowiedzialnyNazwisko;
		private TextEdit edbOdpowiedzialnyImie;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			labPrzewodniczacy = new Label();
			labCzlonek1 = new Label();
			labCzlonek2 = new Label();
			labCzlonek3 = new Label();
			labOdpowiedzialny = new Label();
			labImie = new Label();
			labNazwisko = new Label();
			btnDalej = new SimpleButton();
			btnWstecz = new SimpleButton();
			edbPrzewodniczacyImie = new TextEdit();
			edbPrzewodniczacyNazwisko = new TextEdit();
			edbCzlonek1Imie = new TextEdit();
			edbCzlonek1Nazwisko = new TextEdit();
			edbCzlonek2Imie = new TextEdit();
			edbCzlonek2Nazwisko = new TextEdit();
			edbCzlonek3Imie = new TextEdit();
			edbCzlonek3Nazwisko = new TextEdit();
			edbOdpowiedzialnyImie = new TextEdit();
			edbOdpowiedzialnyNazwisko = new TextEdit();
			XtraTabControl tabControl = new XtraTabControl();
			XtraTabPage tabKomisjaSpisowa = new XtraTabPage();
			((ISupportInitialize)tabControl).BeginInit();
			tabControl.SuspendLayout();
			tabKomisjaSpisowa.SuspendLayout();
			((ISupportInitialize)edbPrzewodniczacyImie.Properties).BeginInit();
			((ISupportInitialize)edbPrzewodniczacyNazwisko.Properties).BeginInit();
			((ISupportInitialize)edbCzlonek1Imie.Properties).BeginInit();
			((ISupportInitialize)edbCzlonek1Nazwisko.Properties).BeginInit();
			((ISupportInitialize)edbCzlonek2Imie.Properties).BeginInit();
			((ISupportInitialize)edbCzlonek2Nazwisko.Properties).BeginInit();
			((ISupportInitialize)edbCzlonek3Imie.Properties).BeginInit();
			((ISupportInitialize)edbCzlonek3Nazwisko.Properties).BeginInit();
			((ISupportInitialize)edbOdpowiedzialnyImie.Properties).BeginInit();
			((ISupportInitialize)edbOdpowiedzialnyNazwisko.Properties).BeginInit();
			SuspendLayout();
			// 
			// tabControl
			// 
			tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tabControl.Location = new Point(4, 4);
			tabControl.Name = "tabControl";
			tabControl.SelectedTabPage = tabKomisjaSpisowa;
			tabControl.ShowTabHeader = DefaultBoolean.False;
			tabControl.Size = new Size(500, 213);
			tabControl.TabIndex = 0;
			tabControl.TabPages.AddRange(new XtraTabPage[] { tabKomisjaSpisowa });
			// 
			// tabKomisjaSpisowa
			// 
			tabKomisjaSpisowa.Controls.Add(edbOdpowiedzialnyNazwisko);
			tabKomisjaSpisowa.Controls.Add(edbOdpowiedzialnyImie);
			tabKomisjaSpisowa.Controls.Add(edbCzlonek3Nazwisko);
			tabKomisjaSpisowa.Controls.Add(edbCzlonek3Imie);
			tabKomisjaSpisowa.Controls.Add(edbCzlonek2Nazwisko);
			tabKomisjaSpisowa.Controls.Add(edbCzlonek2Imie);
			tabKomisjaSpisowa.Controls.Add(edbCzlonek1Nazwisko);
			tabKomisjaSpisowa.Controls.Add(edbCzlonek1Imie);
			tabKomisjaSpisowa.Controls.Add(edbPrzewodniczacyNazwisko);
			tabKomisjaSpisowa.Controls.Add(edbPrzewodniczacyImie);
			tabKomisjaSpisowa.Controls.Add(labPrzewodniczacy);
			tabKomisjaSpisowa.Controls.Add(labCzlonek1);
			tabKomisjaSpisowa.Controls.Add(labCzlonek2);
			tabKomisjaSpisowa.Controls.Add(labCzlonek3);
			tabKomisjaSpisowa.Controls.Add(labOdpowiedzialny);
			tabKomisjaSpisowa.Controls.Add(labImie);
			tabKomisjaSpisowa.Controls.Add(labNazwisko);
			tabKomisjaSpisowa.Name = "tabKomisjaSpisowa";
			tabKomisjaSpisowa.Size = new Size(494, 207);
			// 
			// labPrzewodniczacy
			// 
			labPrzewodniczacy.AutoSize = true;
			labPrzewodniczacy.Location = new Point(72, 35);
			labPrzewodniczacy.Name = "labPrzewodniczacy";
			labPrzewodniczacy.Size = new Size(87, 13);
			labPrzewodniczacy.TabIndex = 2;
			labPrzewodniczacy.Text = "Przewodniczący:";
			// 
			// labCzlonek1
			// 
			labCzlonek1.AutoSize = true;
			labCzlonek1.Location = new Point(100, 62);
			labCzlonek1.Name = "labCzlonek1";
			labCzlonek1.Size = new Size(58, 13);
			labCzlonek1.TabIndex = 5;
			labCzlonek1.Text = "Członek 1:";
			// 
			// labCzlonek2
			// 
			labCzlonek2.AutoSize = true;
			labCzlonek2.Location = new Point(100, 88);
			labCzlonek2.Name = "labCzlonek2";
			labCzlonek2.Size = new Size(58, 13);
			labCzlonek2.TabIndex = 8;
			labCzlonek2.Text = "Członek 2:";
			// 
			// labCzlonek3
			// 
			labCzlonek3.AutoSize = true;
			labCzlonek3.Location = new Point(100, 114);
			labCzlonek3.Name = "labCzlonek3";
			labCzlonek3.Size = new Size(58, 13);
			labCzlonek3.TabIndex = 11;
			labCzlonek3.Text = "Członek 3:";
			// 
			// labOdpowiedzialny
			// 
			labOdpowiedzialny.AutoSize = true;
			labOdpowiedzialny.Location = new Point(20, 152);
			labOdpowiedzialny.Name = "labOdpowiedzialny";
			labOdpowiedzialny.Size = new Size(141, 13);
			labOdpowiedzialny.TabIndex = 14;
			labOdpowiedzialny.Text = "Odpowiedzialny materialnie:";
			// 
			// labImie
			// 
			labImie.AutoSize = true;
			labImie.Location = new Point(162, 14);
			labImie.Name = "labImie";
			labImie.Size = new Size(31, 13);
			labImie.TabIndex = 0;
			labImie.Text = "Imię:";
			// 
			// labNazwisko
			// 
			labNazwisko.AutoSize = true;
			labNazwisko.Location = new Point(268, 14);
			labNazwisko.Name = "labNazwisko";
			labNazwisko.Size = new Size(55, 13);
			labNazwisko.TabIndex = 1;
			labNazwisko.Text = "Nazwisko:";
			// 
			// btnDalej
			// 
			btnDalej.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnDalej.Location = new Point(336, 226);
			btnDalej.Name = "btnDalej";
			btnDalej.Size = new Size(75, 23);
			btnDalej.TabIndex = 1;
			btnDalej.Text = "OK";
			btnDalej.Click += new System.EventHandler(btnDalej_Click);
			// 
			// btnWstecz
			// 
			btnWstecz.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnWstecz.DialogResult = DialogResult.Cancel;
			btnWstecz.Location = new Point(417, 226);
			btnWstecz.Name = "btnWstecz";
			btnWstecz.Size = new Size(75, 23);
			btnWstecz.TabIndex = 2;
			btnWstecz.Text = "Anuluj";
			// 
			// edbPrzewodniczacyImie
			// 
			edbPrzewodniczacyImie.Location = new Point(165, 31);
			edbPrzewodniczacyImie.Name = "edbPrzewodniczacyImie";
			edbPrzewodniczacyImie.Size = new Size(100, 20);
			edbPrzewodniczacyImie.TabIndex = 3;
			// 
			// edbPrzewodniczacyNazwisko
			// 
			edbPrzewodniczacyNazwisko.Location = new Point(271, 31);
			edbPrzewodniczacyNazwisko.Name = "edbPrzewodniczacyNazwisko";
			edbPrzewodniczacyNazwisko.Size = new Size(156, 20);
			edbPrzewodniczacyNazwisko.TabIndex = 4;
			// 
			// edbCzlonek1Imie
			// 
			edbCzlonek1Imie.Location = new Point(165, 58);
			edbCzlonek1Imie.Name = "edbCzlonek1Imie";
			edbCzlonek1Imie.Size = new Size(100, 20);
			edbCzlonek1Imie.TabIndex = 6;
			// 
			// edbCzlonek1Nazwisko
			// 
			edbCzlonek1Nazwisko.Location = new Point(271, 58);
			edbCzlonek1Nazwisko.Name = "edbCzlonek1Nazwisko";
			edbCzlonek1Nazwisko.Size = new Size(156, 20);
			edbCzlonek1Nazwisko.TabIndex = 7;
			// 
			// edbCzlonek2Imie
			// 
			edbCzlonek2Imie.Location = new Point(165, 84);
			edbCzlonek2Imie.Name = "edbCzlonek2Imie";
			edbCzlonek2Imie.Size = new Size(100, 20);
			edbCzlonek2Imie.TabIndex = 9;
			// 
			// edbCzlonek2Nazwisko
			// 
			edbCzlonek2Nazwisko.Location = new Point(271, 84);
			edbCzlonek2Nazwisko.Name = "edbCzlonek2Nazwisko";
			edbCzlonek2Nazwisko.Size = new Size(156, 20);
			edbCzlonek2Nazwisko.TabIndex = 10;
			// 
			// edbCzlonek3Imie
			// 
			edbCzlonek3Imie.Location = new Point(165, 110);
			edbCzlonek3Imie.Name = "edbCzlonek3Imie";
			edbCzlonek3Imie.Size = new Size(100, 20);
			edbCzlonek3Imie.TabIndex = 12;
			// 
			// edbCzlonek3Nazwisko
			// 
			edbCzlonek3Nazwisko.Location = new Point(271, 110);
			edbCzlonek3Nazwisko.Name = "edbCzlonek3Nazwisko";
			edbCzlonek3Nazwisko.Size = new Size(156, 20);
			edbCzlonek3Nazwisko.TabIndex = 13;
			// 
			// edbOdpowiedzialnyImie
			// 
			edbOdpowiedzialnyImie.Location = new Point(165, 148);
			edbOdpowiedzialnyImie.Name = "edbOdpowiedzialnyImie";
			edbOdpowiedzialnyImie.Size = new Size(100, 20);
			edbOdpowiedzialnyImie.TabIndex = 15;
			// 
			// edbOdpowiedzialnyNazwisko
			// 
			edbOdpowiedzialnyNazwisko.Location = new Point(271, 148);
			edbOdpowiedzialnyNazwisko.Name = "edbOdpowiedzialnyNazwisko";
			edbOdpowiedzialnyNazwisko.Size = new Size(156, 20);
			edbOdpowiedzialnyNazwisko.TabIndex = 16;
			// 
			// Form_KomisjaSpisowa
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnWstecz;
			ClientSize = new Size(504, 261);
			Controls.Add(btnWstecz);
			Controls.Add(btnDalej);
			Controls.Add(tabControl);
			IconOptions.ShowIcon = false;
			MaximizeBox = false;
			MinimumSize = new Size(520, 300);
			Name = "Form_KomisjaSpisowa";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Komisja spisowa";
			((ISupportInitialize)tabControl).EndInit();
			tabControl.ResumeLayout(false);
			tabKomisjaSpisowa.ResumeLayout(false);
			tabKomisjaSpisowa.PerformLayout();
			((ISupportInitialize)edbPrzewodniczacyImie.Properties).EndInit();
			((ISupportInitialize)edbPrzewodniczacyNazwisko.Properties).EndInit();
			((ISupportInitialize)edbCzlonek1Imie.Properties).EndInit();
			((ISupportInitialize)edbCzlonek1Nazwisko.Properties).EndInit();
			((ISupportInitialize)edbCzlonek2Imie.Properties).EndInit();
			((ISupportInitialize)edbCzlonek2Nazwisko.Properties).EndInit();
			((ISupportInitialize)edbCzlonek3Imie.Properties).EndInit();
			((ISupportInitialize)edbCzlonek3Nazwisko.Properties).EndInit();
			((ISupportInitialize)edbOdpowiedzialnyImie.Properties).EndInit();
			((ISupportInitialize)edbOdpowiedzialnyNazwisko.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
