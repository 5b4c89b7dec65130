/*
 * Lays out a filter panel in a four-column table: pickers for code, code kind, location and user,
 * a name box, three check boxes and a show button. Their values are exposed to the presenter
 * through explicit implementations of the view interface. The constructor builds the controls
 * before attaching a popup list to the user picker, and on load the show button is registered with
 * the base class.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ixroRa.WinApplication
{
	[Controller(typeof(WyposazenieFiltrController))]
	[Presenter(typeof(WyposazenieFiltrPresenter))]
	public sealed class UC_WyposazenieFiltr : UC_Bazowa, IWyposazenieFiltrView
    {
		private IContainer components;
		private TableLayoutPanel tableLayoutPanel;
		private UC_SKodowLookup ucSKodowLookup;
		private UC_OrganizacjeLookup ucOrganizacjeLookup;
		private UC_UzytkownicySTWybor ucUzytkownicySTWybor;
		private SimpleButton btnWyswietl;
		private CheckEdit cbxPokazZlikwidowane;
		private CheckEdit cbxUwzgledniajPodrzedneLok;
		private TextEdit edbNazwaWyposazenia;
		private UC_NumerKodu ucNumerKodu;
		private CheckEdit cbxTylkoElementyDoPrzekazania;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UC_WyposazenieFiltr()
        {
            InitializeComponent();
            // This has to come after InitializeComponent, because ucUzytkownicySTWybor is only
            // created there; the popup is sized 650 by 400.
            ucUzytkownicySTWybor.edbUzytkownikST.Properties.PopupControl = UCPrzygotujWyswietlanieLookup(new UC_UzytkownicySTPrzeglad(), 650, 400);
        }

		protected override void OnFormLoad()
		{
			RejestrujKontrolke("062", btnWyswietl);
		}

		/// <summary>
		/// The name box starts as an empty string and accepts at most 70 characters.
		/// </summary>
		string IWyposazenieFiltrView.NazwaWyposazenia { get { return (string)edbNazwaWyposazenia.EditValue; } set { edbNazwaWyposazenia.EditValue = value; } }
		string IWyposazenieFiltrView.NumerKodu { get { return ucNumerKodu.NumerKodu; } set { ucNumerKodu.NumerKodu = value; } }
		string[] IWyposazenieFiltrView.NumeryKodow { get { return ucNumerKodu.NumeryKodow; } set { ucNumerKodu.NumeryKodow = value; } }
		/// <summary>
		/// The three check-box values are read-only through the interface, so the presenter cannot
		/// set them.
		/// </summary>
		bool IWyposazenieFiltrView.PokazZlikwidowane { get { return (bool)cbxPokazZlikwidowane.EditValue; } }
		bool IWyposazenieFiltrView.UwzgledniajPodrzedneLok { get { return (bool)cbxUwzgledniajPodrzedneLok.EditValue; } }
		bool IWyposazenieFiltrView.TylkoElementyDoPrzekazania { get { return (bool)cbxTylkoElementyDoPrzekazania.EditValue; } }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			tableLayoutPanel = new TableLayoutPanel();
			cbxPokazZlikwidowane = new CheckEdit();
			cbxUwzgledniajPodrzedneLok = new CheckEdit();
			edbNazwaWyposazenia = new TextEdit();
			btnWyswietl = new SimpleButton();
			cbxTylkoElementyDoPrzekazania = new CheckEdit();
			ucSKodowLookup = new UC_SKodowLookup();
			ucOrganizacjeLookup = new UC_OrganizacjeLookup();
			ucUzytkownicySTWybor = new UC_UzytkownicySTWybor();
			ucNumerKodu = new UC_NumerKodu();
			Label labNazwaWyposazenia = new Label();
			Label labNumerKodu = new Label();
			Label labRodzajKodu = new Label();
			Label labLokalizacjaWyp = new Label();
			Label labUzytkownikWyp = new Label();
			tableLayoutPanel.SuspendLayout();
			((ISupportInitialize)cbxPokazZlikwidowane.Properties).BeginInit();
			((ISupportInitialize)cbxUwzgledniajPodrzedneLok.Properties).BeginInit();
			((ISupportInitialize)edbNazwaWyposazenia.Properties).BeginInit();
			((ISupportInitialize)cbxTylkoElementyDoPrzekazania.Properties).BeginInit();
			SuspendLayout();
			// 
			// labNazwaWyposazenia
			// 
			labNazwaWyposazenia.Anchor = AnchorStyles.Right;
			labNazwaWyposazenia.AutoSize = true;
			labNazwaWyposazenia.Location = new Point(581, 6);
			labNazwaWyposazenia.Name = "labNazwaWyposazenia";
			labNazwaWyposazenia.Size = new Size(108, 13);
			labNazwaWyposazenia.TabIndex = 10;
			labNazwaWyposazenia.Text = "Nazwa wyposażenia:";
			// 
			// labNumerKodu
			// 
			labNumerKodu.Anchor = AnchorStyles.Right;
			labNumerKodu.AutoSize = true;
			labNumerKodu.Location = new Point(104, 6);
			labNumerKodu.Name = "labNumerKodu";
			labNumerKodu.Size = new Size(29, 13);
			labNumerKodu.TabIndex = 0;
			labNumerKodu.Text = "Kod:";
			// 
			// labRodzajKodu
			// 
			labRodzajKodu.Anchor = AnchorStyles.Right;
			labRodzajKodu.AutoSize = true;
			labRodzajKodu.Location = new Point(63, 34);
			labRodzajKodu.Name = "labRodzajKodu";
			labRodzajKodu.Size = new Size(70, 13);
			labRodzajKodu.TabIndex = 2;
			labRodzajKodu.Text = "Rodzaj kodu:";
			// 
			// labLokalizacjaWyp
			// 
			labLokalizacjaWyp.Anchor = AnchorStyles.Right;
			labLokalizacjaWyp.AutoSize = true;
			labLokalizacjaWyp.Location = new Point(6, 61);
			labLokalizacjaWyp.Name = "labLokalizacjaWyp";
			labLokalizacjaWyp.Size = new Size(127, 13);
			labLokalizacjaWyp.TabIndex = 4;
			labLokalizacjaWyp.Text = "Lokalizacja wyposażenia:";
			// 
			// labUzytkownikWyp
			// 
			labUzytkownikWyp.Anchor = AnchorStyles.Right;
			labUzytkownikWyp.AutoSize = true;
			labUzytkownikWyp.Location = new Point(3, 89);
			labUzytkownikWyp.Name = "labUzytkownikWyp";
			labUzytkownikWyp.Size = new Size(130, 13);
			labUzytkownikWyp.TabIndex = 7;
			labUzytkownikWyp.Text = "Użytkownik wyposażenia:";
			// 
			// tableLayoutPanel
			// 
			tableLayoutPanel.AutoSize = true;
			tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tableLayoutPanel.ColumnCount = 4;
			tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
			tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel.Controls.Add(labNumerKodu, 0, 0);
			tableLayoutPanel.Controls.Add(labRodzajKodu, 0, 1);
			tableLayoutPanel.Controls.Add(ucSKodowLookup, 1, 1);
			tableLayoutPanel.Controls.Add(labLokalizacjaWyp, 0, 2);
			tableLayoutPanel.Controls.Add(ucOrganizacjeLookup, 1, 2);
			tableLayoutPanel.Controls.Add(labUzytkownikWyp, 0, 3);
			tableLayoutPanel.Controls.Add(ucUzytkownicySTWybor, 1, 3);
			tableLayoutPanel.Controls.Add(cbxUwzgledniajPodrzedneLok, 2, 2);
			tableLayoutPanel.Controls.Add(ucNumerKodu, 1, 0);
			tableLayoutPanel.Controls.Add(btnWyswietl, 3, 3);
			tableLayoutPanel.Controls.Add(cbxTylkoElementyDoPrzekazania, 2, 3);
			tableLayoutPanel.Controls.Add(edbNazwaWyposazenia, 3, 0);
			tableLayoutPanel.Controls.Add(labNazwaWyposazenia, 2, 0);
			tableLayoutPanel.Controls.Add(cbxPokazZlikwidowane, 3, 1);
			tableLayoutPanel.Location = new Point(0, 0);
			tableLayoutPanel.Name = "tableLayoutPanel";
			tableLayoutPanel.RowCount = 4;
			tableLayoutPanel.RowStyles.Add(new RowStyle());
			tableLayoutPanel.RowStyles.Add(new RowStyle());
			tableLayoutPanel.RowStyles.Add(new RowStyle());
			tableLayoutPanel.RowStyles.Add(new RowStyle());
			tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanel.Size = new Size(998, 110);
			tableLayoutPanel.TabIndex = 0;
			// 
			// cbxPokazZlikwidowane
			// 
			cbxPokazZlikwidowane.Anchor = AnchorStyles.Left;
			cbxPokazZlikwidowane.Location = new Point(695, 31);
			cbxPokazZlikwidowane.Name = "cbxPokazZlikwidowane";
			cbxPokazZlikwidowane.Properties.AutoWidth = true;
			cbxPokazZlikwidowane.Properties.Caption = "Pokazuj zlikwidowane";
			cbxPokazZlikwidowane.Size = new Size(124, 19);
			cbxPokazZlikwidowane.TabIndex = 12;
			// 
			// cbxUwzgledniajPodrzedneLok
			// 
			cbxUwzgledniajPodrzedneLok.Anchor = AnchorStyles.Left;
			cbxUwzgledniajPodrzedneLok.Location = new Point(445, 58);
			cbxUwzgledniajPodrzedneLok.Name = "cbxUwzgledniajPodrzedneLok";
			cbxUwzgledniajPodrzedneLok.Properties.AutoWidth = true;
			cbxUwzgledniajPodrzedneLok.Properties.Caption = "uwzględniaj lokalizacje podrzędne";
			cbxUwzgledniajPodrzedneLok.Size = new Size(183, 19);
			cbxUwzgledniajPodrzedneLok.TabIndex = 6;
			// 
			// edbNazwaWyposazenia
			// 
			edbNazwaWyposazenia.Anchor = AnchorStyles.Left;
			edbNazwaWyposazenia.EditValue = "";
			edbNazwaWyposazenia.Location = new Point(695, 3);
			edbNazwaWyposazenia.Name = "edbNazwaWyposazenia";
			edbNazwaWyposazenia.Properties.MaxLength = 70;
			edbNazwaWyposazenia.Size = new Size(300, 20);
			edbNazwaWyposazenia.TabIndex = 11;
			// 
			// btnWyswietl
			// 
			btnWyswietl.Anchor = AnchorStyles.Right;
			btnWyswietl.ImageOptions.Image = global::ixroRa.WinApplication.Properties.Resources.zoom_16x16;
			btnWyswietl.Location = new Point(895, 84);
			btnWyswietl.Name = "btnWyswietl";
			btnWyswietl.Size = new Size(100, 23);
			btnWyswietl.TabIndex = 13;
			btnWyswietl.Text = "Wyświetl";
			// 
			// cbxTylkoElementyDoPrzekazania
			// 
			cbxTylkoElementyDoPrzekazania.Anchor = AnchorStyles.Left;
			cbxTylkoElementyDoPrzekazania.Location = new Point(445, 86);
			cbxTylkoElementyDoPrzekazania.Name = "cbxTylkoElementyDoPrzekazania";
			cbxTylkoElementyDoPrzekazania.Properties.Caption = "tylko elementy do przekazania";
			cbxTylkoElementyDoPrzekazania.Size = new Size(170, 19);
			cbxTylkoElementyDoPrzekazania.TabIndex = 9;
			// 
			// ucSKodowLookup
			// 
			ucSKodowLookup.Anchor = AnchorStyles.Left;
			ucSKodowLookup.AutoSize = true;
			ucSKodowLookup.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ucSKodowLookup.Location = new Point(139, 29);
			ucSKodowLookup.Name = "ucSKodowLookup";
			ucSKodowLookup.Size = new Size(300, 23);
			ucSKodowLookup.TabIndex = 3;
			// 
			// ucOrganizacjeLookup
			// 
			ucOrganizacjeLookup.Anchor = AnchorStyles.Left;
			ucOrganizacjeLookup.Location = new Point(139, 58);
			ucOrganizacjeLookup.Name = "ucOrganizacjeLookup";
			ucOrganizacjeLookup.Size = new Size(300, 20);
			ucOrganizacjeLookup.TabIndex = 5;
			// 
			// ucUzytkownicySTWybor
			// 
			ucUzytkownicySTWybor.Anchor = AnchorStyles.Left;
			ucUzytkownicySTWybor.Location = new Point(139, 85);
			ucUzytkownicySTWybor.Name = "ucUzytkownicySTWybor";
			ucUzytkownicySTWybor.Size = new Size(300, 20);
			ucUzytkownicySTWybor.TabIndex = 8;
			// 
			// ucNumerKodu
			// 
			ucNumerKodu.Anchor = AnchorStyles.Left;
			ucNumerKodu.Location = new Point(139, 3);
			ucNumerKodu.Name = "ucNumerKodu";
			ucNumerKodu.Size = new Size(300, 20);
			ucNumerKodu.TabIndex = 1;
			// 
			// UC_WyposazenieFiltr
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Controls.Add(tableLayoutPanel);
			Name = "UC_WyposazenieFiltr";
			Size = new Size(1001, 113);
			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			((ISupportInitialize)cbxPokazZlikwidowane.Properties).EndInit();
			((ISupportInitialize)cbxUwzgledniajPodrzedneLok.Properties).EndInit();
			((ISupportInitialize)edbNazwaWyposazenia.Properties).EndInit();
			((ISupportInitialize)cbxTylkoElementyDoPrzekazania.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
}
}
