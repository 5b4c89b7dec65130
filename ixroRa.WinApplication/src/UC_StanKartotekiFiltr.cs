/*
 * Filter panel for the register state view: it lays label and editor pairs out in a four-column
 * table and exposes their values to the presenter through IStanKartotekiFiltrView. Most properties
 * read the editors directly and cast EditValue or SelectedIndex to the type the presenter expects,
 * so the initial values set in InitializeComponent keep those casts valid. The Wyświetl button and
 * both user radio buttons are registered under their command codes when the form loads. The
 * constructor attaches a user browser as the popup of the nested user picker.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
	/// <summary>
	/// Filtr stanu kartoteki: zalogowany (066) albo podległy użytkownik ST (067), lokalizacja, kod,
	/// typ i grupa elementów, numer inwentarzowy, nazwa i opcje; Wyświetl (065).
	/// </summary>
	[Controller(typeof(StanKartotekiFiltrController))]
	[Presenter(typeof(StanKartotekiFiltrPresenter))]
	public sealed class UC_StanKartotekiFiltr : UC_Bazowa, IStanKartotekiFiltrView
	{
		private IContainer components;
		private TableLayoutPanel tableLayoutPanel;
		private RadioButton rbtUzytkZalogowany;
		private RadioButton rbtUzytkPodlegly;
		private UC_UzytkownicySTWybor ucUzytkownicySTWybor;
		private Label labOrganizacjeLookup;
		private UC_OrganizacjeLookup ucOrganizacjeLookup;
		private CheckEdit cbxUwzgledniajPodrzedneLok;
		private UC_SKodowRodzaj ucSKodowRodzaj;
		private UC_SKodowLookup ucSKodowLookup;
		private Label labTypyElementow;
		private UC_TypyElementowLookup ucTypyElementowLookup;
		private Label labGrupyElementow;
		private UC_GrupyElementowLookup ucGrupyElementowLookup;
		private Label labNumerInwentarzowy;
		private TextEdit edbNumerInwentarzowy;
		private Label labNazwa;
		private TextEdit edbNazwa;
		private Label labNumerKodu;
		private TextEdit edbNumerKodu;
		private Label labPunktyZewnetrzne;
		private ComboBox cbxPunktyZewnetrzne;
		private Label labSortowanie;
		private ComboBox cbxSortowanieST;
		private CheckEdit cbxTylkoElementyDoPrzekazania;
		private Label labIloscWierszy;
		private NumericUpDown edbIloscWierszy;
		private Label labZalogowanyUzytkownik;
		private SimpleButton btnWyswietl;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public UC_StanKartotekiFiltr()
		{
			InitializeComponent();
			// Jak w UC_WyposazenieFiltr: musi być po InitializeComponent, które tworzy ucUzytkownicySTWybor.
			ucUzytkownicySTWybor.edbUzytkownikST.Properties.PopupControl = UCPrzygotujWyswietlanieLookup(new UC_UzytkownicySTPrzeglad(), 650, 400);
		}

		protected override void OnFormLoad()
		{
			RejestrujKontrolke("065", btnWyswietl);
			RejestrujKontrolke("066", rbtUzytkZalogowany);
			RejestrujKontrolke("067", rbtUzytkPodlegly);
		}

		EnumFiltrUzytkZalogowanyPodlegly IStanKartotekiFiltrView.FiltrUzytkZalogowanyPodlegly
		{
			// Only the subordinate button decides: when it is not checked, the value is
			// UzytkZalogowany.
			get { return rbtUzytkPodlegly.Checked ? EnumFiltrUzytkZalogowanyPodlegly.UzytkPodlegly : EnumFiltrUzytkZalogowanyPodlegly.UzytkZalogowany; }
			set
			{
				// Both buttons are set explicitly; a value matching neither unchecks both, after
				// which the getter reports UzytkZalogowany.
				rbtUzytkZalogowany.Checked = value == EnumFiltrUzytkZalogowanyPodlegly.UzytkZalogowany;
				rbtUzytkPodlegly.Checked = value == EnumFiltrUzytkZalogowanyPodlegly.UzytkPodlegly;
			}
		}

		/// <summary>
		/// Kolejność pozycji listy odpowiada wartościom EnumStanKartotekiSortowanieSt.
		/// </summary>
		EnumStanKartotekiSortowanieSt IStanKartotekiFiltrView.SortowanieST { get { return (EnumStanKartotekiSortowanieSt)cbxSortowanieST.SelectedIndex; } }

		string IStanKartotekiFiltrView.ZalogowanyUzytkownik { set { labZalogowanyUzytkownik.Text = value; } }

		/// <summary>
		/// EditValue starts as an empty string, as in UC_WyposazenieFiltr, so the presenter may Trim it.
		/// </summary>
		string IStanKartotekiFiltrView.NumerInwentarzowy { get { return (string)edbNumerInwentarzowy.EditValue; } set { edbNumerInwentarzowy.EditValue = value; } }
		string IStanKartotekiFiltrView.Nazwa { get { return (string)edbNazwa.EditValue; } set { edbNazwa.EditValue = value; } }
		string IStanKartotekiFiltrView.NumerKodu { get { return (string)edbNumerKodu.EditValue; } set { edbNumerKodu.EditValue = value; } }

		/// <summary>
		/// Pozycje listy: bez filtrowania, tylko punkty zewnętrzne, bez punktów zewnętrznych.
		/// </summary>
		FiltrPunktowZewnetrznych IStanKartotekiFiltrView.FiltrPunktowZewnetrznych
		{
			get
			{
				// Index 2 combines both flags, PunktyZewnetrzne | NieUwzgledniaj, rather than
				// having a value of its own; index 0 and any other index give Brak.
				switch (cbxPunktyZewnetrzne.SelectedIndex)
				{
					case 1: return FiltrPunktowZewnetrznych.PunktyZewnetrzne;
					case 2: return FiltrPunktowZewnetrznych.PunktyZewnetrzne | FiltrPunktowZewnetrznych.NieUwzgledniaj;
					default: return FiltrPunktowZewnetrznych.Brak;
				}
			}
		}

		/// <summary>
		/// Both check boxes start with EditValue false, so these casts find a bool.
		/// </summary>
		bool IStanKartotekiFiltrView.UwzgledniajPodrzedneLok { get { return (bool)cbxUwzgledniajPodrzedneLok.EditValue; } }
		bool IStanKartotekiFiltrView.TylkoElementyDoPrzekazania { get { return (bool)cbxTylkoElementyDoPrzekazania.EditValue; } }
		/// <summary>
		/// Value is a decimal limited to 0..100000, so the cast to int cannot overflow; 0 means all
		/// rows, as the label says.
		/// </summary>
		int IStanKartotekiFiltrView.IloscWierszy { get { return (int)edbIloscWierszy.Value; } }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static Label NowaEtykieta(string nazwa, string tekst)
		{
			// Right-anchored, auto-sized labels sit against the editor in the next cell.
			return new Label { Anchor = AnchorStyles.Right, AutoSize = true, Name = nazwa, Text = tekst };
		}

		/// <summary>
		/// Four fixed columns of 160 and 306 pixels add up to 932, the panel's width. Eight
		/// auto-sized rows hold the label and editor pairs, with the Wyświetl button in the last
		/// cell.
		/// </summary>
		private void InitializeComponent()
		{
			tableLayoutPanel = new TableLayoutPanel();
			rbtUzytkZalogowany = new RadioButton();
			rbtUzytkPodlegly = new RadioButton();
			ucUzytkownicySTWybor = new UC_UzytkownicySTWybor();
			labOrganizacjeLookup = NowaEtykieta("labOrganizacjeLookup", "Lokalizacja:");
			ucOrganizacjeLookup = new UC_OrganizacjeLookup();
			cbxUwzgledniajPodrzedneLok = new CheckEdit();
			ucSKodowRodzaj = new UC_SKodowRodzaj();
			ucSKodowLookup = new UC_SKodowLookup();
			labTypyElementow = NowaEtykieta("labTypyElementow", "Typ elementu:");
			ucTypyElementowLookup = new UC_TypyElementowLookup();
			labGrupyElementow = NowaEtykieta("labGrupyElementow", "Grupa elementów:");
			ucGrupyElementowLookup = new UC_GrupyElementowLookup();
			labNumerInwentarzowy = NowaEtykieta("labNumerInwentarzowy", "Nr inwentarzowy:");
			edbNumerInwentarzowy = new TextEdit();
			labNazwa = NowaEtykieta("labNazwa", "Nazwa:");
			edbNazwa = new TextEdit();
			labNumerKodu = NowaEtykieta("labNumerKodu", "Nr kodu:");
			edbNumerKodu = new TextEdit();
			labPunktyZewnetrzne = NowaEtykieta("labPunktyZewnetrzne", "Punkty zewnętrzne:");
			cbxPunktyZewnetrzne = new ComboBox();
			labSortowanie = NowaEtykieta("labSortowanie", "Sortuj ST wg:");
			cbxSortowanieST = new ComboBox();
			cbxTylkoElementyDoPrzekazania = new CheckEdit();
			labIloscWierszy = NowaEtykieta("labIloscWierszy", "Ilość wierszy (0 - wszystkie):");
			edbIloscWierszy = new NumericUpDown();
			labZalogowanyUzytkownik = new Label();
			btnWyswietl = new SimpleButton();
			tableLayoutPanel.SuspendLayout();
			((ISupportInitialize)cbxUwzgledniajPodrzedneLok.Properties).BeginInit();
			((ISupportInitialize)edbNumerInwentarzowy.Properties).BeginInit();
			((ISupportInitialize)edbNazwa.Properties).BeginInit();
			((ISupportInitialize)edbNumerKodu.Properties).BeginInit();
			((ISupportInitialize)cbxTylkoElementyDoPrzekazania.Properties).BeginInit();
			((ISupportInitialize)edbIloscWierszy).BeginInit();
			SuspendLayout();
			// 
			// tableLayoutPanel
			// 
			tableLayoutPanel.AutoSize = true;
			tableLayoutPanel.ColumnCount = 4;
			tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
			tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 306F));
			tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
			tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 306F));
			tableLayoutPanel.Controls.Add(rbtUzytkZalogowany, 0, 0);
			tableLayoutPanel.Controls.Add(labZalogowanyUzytkownik, 1, 0);
			tableLayoutPanel.Controls.Add(rbtUzytkPodlegly, 2, 0);
			tableLayoutPanel.Controls.Add(ucUzytkownicySTWybor, 3, 0);
			tableLayoutPanel.Controls.Add(labOrganizacjeLookup, 0, 1);
			tableLayoutPanel.Controls.Add(ucOrganizacjeLookup, 1, 1);
			tableLayoutPanel.Controls.Add(cbxUwzgledniajPodrzedneLok, 2, 1);
			tableLayoutPanel.Controls.Add(ucSKodowRodzaj, 0, 2);
			tableLayoutPanel.Controls.Add(ucSKodowLookup, 1, 2);
			tableLayoutPanel.Controls.Add(labNumerKodu, 2, 2);
			tableLayoutPanel.Controls.Add(edbNumerKodu, 3, 2);
			tableLayoutPanel.Controls.Add(labTypyElementow, 0, 3);
			tableLayoutPanel.Controls.Add(ucTypyElementowLookup, 1, 3);
			tableLayoutPanel.Controls.Add(labGrupyElementow, 2, 3);
			tableLayoutPanel.Controls.Add(ucGrupyElementowLookup, 3, 3);
			tableLayoutPanel.Controls.Add(labNumerInwentarzowy, 0, 4);
			tableLayoutPanel.Controls.Add(edbNumerInwentarzowy, 1, 4);
			tableLayoutPanel.Controls.Add(labNazwa, 2, 4);
			tableLayoutPanel.Controls.Add(edbNazwa, 3, 4);
			tableLayoutPanel.Controls.Add(labPunktyZewnetrzne, 0, 5);
			tableLayoutPanel.Controls.Add(cbxPunktyZewnetrzne, 1, 5);
			tableLayoutPanel.Controls.Add(labSortowanie, 2, 5);
			tableLayoutPanel.Controls.Add(cbxSortowanieST, 3, 5);
			tableLayoutPanel.Controls.Add(cbxTylkoElementyDoPrzekazania, 1, 6);
			tableLayoutPanel.Controls.Add(labIloscWierszy, 2, 6);
			tableLayoutPanel.Controls.Add(edbIloscWierszy, 3, 6);
			tableLayoutPanel.Controls.Add(btnWyswietl, 3, 7);
			tableLayoutPanel.Location = new Point(0, 0);
			tableLayoutPanel.Name = "tableLayoutPanel";
			tableLayoutPanel.RowCount = 8;
			for (int i = 0; i < 8; i++) tableLayoutPanel.RowStyles.Add(new RowStyle());
			tableLayoutPanel.Size = new Size(932, 220);
			tableLayoutPanel.TabIndex = 0;
			// 
			// rbtUzytkZalogowany
			// 
			rbtUzytkZalogowany.Anchor = AnchorStyles.Right;
			rbtUzytkZalogowany.AutoSize = true;
			rbtUzytkZalogowany.Checked = true;
			rbtUzytkZalogowany.Name = "rbtUzytkZalogowany";
			rbtUzytkZalogowany.Text = "Użytkownik zalogowany:";
			// 
			// labZalogowanyUzytkownik
			// 
			labZalogowanyUzytkownik.Anchor = AnchorStyles.Left;
			labZalogowanyUzytkownik.AutoSize = true;
			labZalogowanyUzytkownik.Name = "labZalogowanyUzytkownik";
			// 
			// rbtUzytkPodlegly
			// 
			rbtUzytkPodlegly.Anchor = AnchorStyles.Right;
			rbtUzytkPodlegly.AutoSize = true;
			rbtUzytkPodlegly.Name = "rbtUzytkPodlegly";
			rbtUzytkPodlegly.Text = "Użytkownik podległy:";
			// 
			// lookupy
			// 
			ucUzytkownicySTWybor.Name = "ucUzytkownicySTWybor";
			ucUzytkownicySTWybor.Size = new Size(300, 21);
			ucOrganizacjeLookup.Name = "ucOrganizacjeLookup";
			ucOrganizacjeLookup.Size = new Size(300, 21);
			ucSKodowRodzaj.Anchor = AnchorStyles.Right;
			ucSKodowRodzaj.Name = "ucSKodowRodzaj";
			ucSKodowLookup.Name = "ucSKodowLookup";
			ucSKodowLookup.Size = new Size(300, 21);
			ucTypyElementowLookup.Name = "ucTypyElementowLookup";
			ucTypyElementowLookup.Size = new Size(300, 21);
			ucGrupyElementowLookup.Name = "ucGrupyElementowLookup";
			ucGrupyElementowLookup.Size = new Size(300, 21);
			// 
			// cbxUwzgledniajPodrzedneLok
			// 
			cbxUwzgledniajPodrzedneLok.Anchor = AnchorStyles.Left;
			cbxUwzgledniajPodrzedneLok.EditValue = false;
			cbxUwzgledniajPodrzedneLok.Name = "cbxUwzgledniajPodrzedneLok";
			cbxUwzgledniajPodrzedneLok.Properties.AutoWidth = true;
			cbxUwzgledniajPodrzedneLok.Properties.Caption = "uwzględniaj lokalizacje podrzędne";
			cbxUwzgledniajPodrzedneLok.Size = new Size(183, 19);
			// 
			// pola tekstowe
			// 
			edbNumerInwentarzowy.EditValue = "";
			edbNumerInwentarzowy.Name = "edbNumerInwentarzowy";
			edbNumerInwentarzowy.Size = new Size(300, 20);
			edbNazwa.EditValue = "";
			edbNazwa.Name = "edbNazwa";
			edbNazwa.Properties.MaxLength = 70;
			edbNazwa.Size = new Size(300, 20);
			edbNumerKodu.EditValue = "";
			edbNumerKodu.Name = "edbNumerKodu";
			edbNumerKodu.Size = new Size(300, 20);
			// 
			// cbxPunktyZewnetrzne
			// 
			cbxPunktyZewnetrzne.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxPunktyZewnetrzne.Items.AddRange(new object[] { "bez filtrowania", "tylko punkty zewnętrzne", "bez punktów zewnętrznych" });
			cbxPunktyZewnetrzne.Name = "cbxPunktyZewnetrzne";
			cbxPunktyZewnetrzne.SelectedIndex = 0;
			cbxPunktyZewnetrzne.Size = new Size(300, 21);
			// 
			// cbxSortowanieST
			// 
			cbxSortowanieST.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxSortowanieST.Items.AddRange(new object[] { "numeru inwentarzowego", "nazwy" });
			cbxSortowanieST.Name = "cbxSortowanieST";
			cbxSortowanieST.SelectedIndex = 0;
			cbxSortowanieST.Size = new Size(300, 21);
			// 
			// cbxTylkoElementyDoPrzekazania
			// 
			cbxTylkoElementyDoPrzekazania.Anchor = AnchorStyles.Left;
			cbxTylkoElementyDoPrzekazania.EditValue = false;
			cbxTylkoElementyDoPrzekazania.Name = "cbxTylkoElementyDoPrzekazania";
			cbxTylkoElementyDoPrzekazania.Properties.AutoWidth = true;
			cbxTylkoElementyDoPrzekazania.Properties.Caption = "tylko elementy do przekazania";
			cbxTylkoElementyDoPrzekazania.Size = new Size(183, 19);
			// 
			// edbIloscWierszy
			// 
			edbIloscWierszy.Maximum = 100000;
			edbIloscWierszy.Name = "edbIloscWierszy";
			edbIloscWierszy.Size = new Size(80, 20);
			// 
			// btnWyswietl
			// 
			btnWyswietl.Name = "btnWyswietl";
			btnWyswietl.Size = new Size(75, 23);
			btnWyswietl.Text = "Wyświetl";
			// 
			// UC_StanKartotekiFiltr
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			Controls.Add(tableLayoutPanel);
			Name = "UC_StanKartotekiFiltr";
			Size = new Size(935, 223);
			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			((ISupportInitialize)cbxUwzgledniajPodrzedneLok.Properties).EndInit();
			((ISupportInitialize)edbNumerInwentarzowy.Properties).EndInit();
			((ISupportInitialize)edbNazwa.Properties).EndInit();
			((ISupportInitialize)edbNumerKodu.Properties).EndInit();
			((ISupportInitialize)cbxTylkoElementyDoPrzekazania.Properties).EndInit();
			((ISupportInitialize)edbIloscWierszy).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
