/*
 * Collects filter criteria for a protocol list and exposes them through IProtokolyFiltrView for
 * the presenter to read. Most choices are combo-box indexes, so the item order in
 * InitializeComponent defines their values, and reordering items changes their meaning. The scope
 * is one of three radio buttons. The created, transferred and received flags count only while the
 * presenter keeps them enabled, and each date limit applies only while its box is ticked. The
 * whole layout is a six-column table built in code.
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
	/// Filtr listy protokołów UC_ProtokolyPrzeglad: zakres (wirtualny magazyn / zalogowany / użytkownik
	/// ST, polecenie 028), grupa i rodzaj, lokalizacja, daty, numer, statusy; Wyświetl (026).
	/// Listy wyboru podają indeks w kolejności, w jakiej ProtokolyDB i ProtokolyListaPresenter je czytają.
	/// </summary>
	[Controller(typeof(ProtokolyFiltrController))]
	[Presenter(typeof(ProtokolyFiltrPresenter))]
	public sealed class UC_ProtokolyFiltr : UC_Bazowa, IProtokolyFiltrView
	{
		private IContainer components;
		private TableLayoutPanel tableLayoutPanel;
		private RadioButton rbtFiltrWM;
		private UC_WirtualneMagazynyLookup ucWirtualneMagazynyLookup;
		private RadioButton rbtFiltrUzytkZalog;
		private RadioButton rbtFiltrUSt;
		private UC_UzytkownicySTWybor ucUzytkownicySTWybor;
		private CheckBox cbxUtworzyl;
		private CheckBox cbxPrzekazal;
		private CheckBox cbxPrzyjal;
		private UC_GrupyProtokolowLookup ucGrupyProtokolowLookup;
		private UC_RodzajeProtokolowLookup ucRodzajeProtokolowLookup;
		private ComboBox cbxFiltrLokalizacja;
		private UC_OrganizacjeLookup ucOrganizacjeLookup;
		private CheckBox cbxUwzgledniajPodrzedneLok;
		private TextBox edbLokPrzyjmujacyPSD;
		private CheckBox cbxOdDaty;
		private DateTimePicker edbOdDaty;
		private CheckBox cbxDoDaty;
		private DateTimePicker edbDoDaty;
		private TextBox edbNumerProtokolu;
		private ComboBox cbxAkceptacja;
		private ComboBox cbxStatusProtokolu;
		private ComboBox cbxStatusDruku;
		private ComboBox cbxStatusSkanu;
		private ComboBox cbxFiltrDokST;
		private ComboBox cbxFiltrRozlicz;
		private NumericUpDown edbIloscWierszy;
		private SimpleButton btnWyswietl;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public UC_ProtokolyFiltr()
		{
			InitializeComponent();
			// Gives the ST user picker a 650×400 popup holding a UC_UzytkownicySTPrzeglad; this
			// must come after InitializeComponent, which creates ucUzytkownicySTWybor.
			ucUzytkownicySTWybor.edbUzytkownikST.Properties.PopupControl = UCPrzygotujWyswietlanieLookup(new UC_UzytkownicySTPrzeglad(), 650, 400);
		}

		/// <summary>
		/// Dokument inwentaryzacji ustawiany przez UC_ProtokolyPrzeglad; null - bez ograniczenia.
		/// </summary>
		public Guid? IdDokumentuInwent { get; set; }

		protected override void OnFormLoad()
		{
			// The three scope radio buttons share one code, and the display button has its own.
			RejestrujKontrolke("026", btnWyswietl);
			RejestrujKontrolke("028", rbtFiltrWM);
			RejestrujKontrolke("028", rbtFiltrUzytkZalog);
			RejestrujKontrolke("028", rbtFiltrUSt);
		}

		#region IProtokolyFiltrView

		EnumWMUStUzytkZalogFiltr IProtokolyFiltrView.FiltrWMUStUzytkZalog
		{
			get
			{
				// WM is checked first; when neither WM nor USt is checked, the logged-in scope is
				// returned, which is also the starting state since rbtFiltrUzytkZalog begins
				// checked.
				if (rbtFiltrWM.Checked) return EnumWMUStUzytkZalogFiltr.ewuuFiltrWM;
				if (rbtFiltrUSt.Checked) return EnumWMUStUzytkZalogFiltr.ewuuFiltrUSt;
				return EnumWMUStUzytkZalogFiltr.ewuuFiltrUzytkZalog;
			}
			set
			{
				// Sets all three, so a known value leaves exactly one checked; an unknown value
				// unchecks them all, and the getter then reports the logged-in scope.
				rbtFiltrWM.Checked = value == EnumWMUStUzytkZalogFiltr.ewuuFiltrWM;
				rbtFiltrUzytkZalog.Checked = value == EnumWMUStUzytkZalogFiltr.ewuuFiltrUzytkZalog;
				rbtFiltrUSt.Checked = value == EnumWMUStUzytkZalogFiltr.ewuuFiltrUSt;
			}
		}

		/// <summary>
		/// True when this window browses only WM: the WM filter is chosen.
		/// </summary>
		bool IProtokolyFiltrView.FiltrWMUStUzytkZalogAuto { set { if (value) rbtFiltrWM.Checked = true; } }

		EnumUtworzylPrzekazalPrzyjalFiltr IProtokolyFiltrView.FiltrUtworzylPrzekazalPrzyjal
		{
			get
			{
				// Ticked boxes combine with |, so Utworzyl and Przyjal ticked give Utworzyl |
				// Przyjal. A ticked but disabled box is ignored, and none ticked gives Nic.
				EnumUtworzylPrzekazalPrzyjalFiltr filtr = EnumUtworzylPrzekazalPrzyjalFiltr.Nic;
				if (cbxUtworzyl.Enabled && cbxUtworzyl.Checked) filtr |= EnumUtworzylPrzekazalPrzyjalFiltr.Utworzyl;
				if (cbxPrzekazal.Enabled && cbxPrzekazal.Checked) filtr |= EnumUtworzylPrzekazalPrzyjalFiltr.Przekazal;
				if (cbxPrzyjal.Enabled && cbxPrzyjal.Checked) filtr |= EnumUtworzylPrzekazalPrzyjalFiltr.Przyjal;
				return filtr;
			}
		}

		EnumUtworzylPrzekazalPrzyjalFiltr IProtokolyFiltrView.FiltrUtworzylPrzekazalPrzyjalDostepny
		{
			set
			{
				// All three start disabled, so until the presenter sets this, the getter always
				// returns Nic.
				cbxUtworzyl.Enabled = (value & EnumUtworzylPrzekazalPrzyjalFiltr.Utworzyl) != 0;
				cbxPrzekazal.Enabled = (value & EnumUtworzylPrzekazalPrzyjalFiltr.Przekazal) != 0;
				cbxPrzyjal.Enabled = (value & EnumUtworzylPrzekazalPrzyjalFiltr.Przyjal) != 0;
			}
		}

		/// <summary>
		/// The index is cast straight to the enum, so the order of cbxAkceptacja's items must
		/// follow the enum's numbering.
		/// </summary>
		EnumAkceptacjaProtokoluFiltr IProtokolyFiltrView.AkceptacjaProtokolu { get { return (EnumAkceptacjaProtokoluFiltr)cbxAkceptacja.SelectedIndex; } }

		/// <summary>
		/// Changes only the caption; the selection is untouched.
		/// </summary>
		string IProtokolyFiltrView.FiltrUzytkownikZalogowany { set { rbtFiltrUzytkZalog.Text = "Zalogowany: " + value; } }

		/// <summary>
		/// Index 0 is "wszystkie" in these lists and is preselected by NowaLista.
		/// </summary>
		int IProtokolyFiltrView.FiltrDokST { get { return cbxFiltrDokST.SelectedIndex; } }
		int IProtokolyFiltrView.FiltrRozlicz { get { return cbxFiltrRozlicz.SelectedIndex; } }
		/// <summary>
		/// Both date boxes start ticked, so both limits are on by default.
		/// </summary>
		bool IProtokolyFiltrView.OdDatyWybrano { get { return cbxOdDaty.Checked; } }
		/// <summary>
		/// The getter drops the time of day; the setter stores the value as given.
		/// </summary>
		DateTime IProtokolyFiltrView.OdDatyProtokolu { get { return edbOdDaty.Value.Date; } set { edbOdDaty.Value = value; } }
		bool IProtokolyFiltrView.DoDatyWybrano { get { return cbxDoDaty.Checked; } }
		DateTime IProtokolyFiltrView.DoDatyProtokolu { get { return edbDoDaty.Value.Date; } set { edbDoDaty.Value = value; } }
		string IProtokolyFiltrView.NumerProtokolu { get { return edbNumerProtokolu.Text; } set { edbNumerProtokolu.Text = value; } }
		int IProtokolyFiltrView.StatusProtokolu { get { return cbxStatusProtokolu.SelectedIndex; } }
		int IProtokolyFiltrView.StatusDruku { get { return cbxStatusDruku.SelectedIndex; } }
		int IProtokolyFiltrView.StatusSkanu { get { return cbxStatusSkanu.SelectedIndex; } }
		/// <summary>
		/// Here index 0 is the transferring location rather than "all", so a fresh filter always
		/// picks a location mode.
		/// </summary>
		int IProtokolyFiltrView.FiltrLokalizacja { get { return cbxFiltrLokalizacja.SelectedIndex; } }
		bool IProtokolyFiltrView.UwzgledniajPodrzedneLok { get { return cbxUwzgledniajPodrzedneLok.Checked; } }

		/// <summary>
		/// Empty text sends no PSD filter (null, DBNull in ProtokolyDB).
		/// </summary>
		string IProtokolyFiltrView.LokPrzyjmujacyPSD { get { return edbLokPrzyjmujacyPSD.Text.Trim() == string.Empty ? null : edbLokPrzyjmujacyPSD.Text.Trim(); } }

		/// <summary>
		/// The limits 0 and 100000 fit int, so the cast cannot overflow; the label says 0 means all
		/// rows.
		/// </summary>
		int IProtokolyFiltrView.IloscWierszy { get { return (int)edbIloscWierszy.Value; } }

		#endregion

		protected override void Dispose(bool disposing)
		{
			// Disposes the container only when one was created, then lets the base dispose the
			// rest.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Drop-down-only style keeps the index on one of the given items, and preselecting 0 means
		/// a fresh list never reports -1.
		/// </summary>
		private static ComboBox NowaLista(string nazwa, params object[] pozycje)
		{
			ComboBox cbx = new ComboBox { Name = nazwa, DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(150, 21) };
			cbx.Items.AddRange(pozycje);
			cbx.SelectedIndex = 0;
			return cbx;
		}

		/// <summary>
		/// Right-anchored so each label sits against the control in the next column.
		/// </summary>
		private static Label NowaEtykieta(string tekst)
		{
			return new Label { Anchor = AnchorStyles.Right, AutoSize = true, Text = tekst };
		}

		/// <summary>
		/// Controls are placed by (column, row) in a table of six columns and seven rows; cell (5,
		/// 0) holds a flow panel with the three role boxes, and the display button sits alone at
		/// (5, 6). All radio buttons share the table as parent, so checking one unchecks the
		/// others. Layout is suspended while adding so that the table lays out once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			tableLayoutPanel = new TableLayoutPanel();
			rbtFiltrWM = new RadioButton { Name = "rbtFiltrWM", Text = "Wirtualny magazyn:", AutoSize = true, Anchor = AnchorStyles.Left };
			ucWirtualneMagazynyLookup = new UC_WirtualneMagazynyLookup { Name = "ucWirtualneMagazynyLookup", Size = new Size(300, 21) };
			rbtFiltrUzytkZalog = new RadioButton { Name = "rbtFiltrUzytkZalog", Text = "Zalogowany:", AutoSize = true, Anchor = AnchorStyles.Left, Checked = true };
			rbtFiltrUSt = new RadioButton { Name = "rbtFiltrUSt", Text = "Użytkownik ST:", AutoSize = true, Anchor = AnchorStyles.Left };
			ucUzytkownicySTWybor = new UC_UzytkownicySTWybor { Name = "ucUzytkownicySTWybor", Size = new Size(300, 21) };
			cbxUtworzyl = new CheckBox { Name = "cbxUtworzyl", Text = "utworzył", AutoSize = true, Enabled = false };
			cbxPrzekazal = new CheckBox { Name = "cbxPrzekazal", Text = "przekazał", AutoSize = true, Enabled = false };
			cbxPrzyjal = new CheckBox { Name = "cbxPrzyjal", Text = "przyjął", AutoSize = true, Enabled = false };
			ucGrupyProtokolowLookup = new UC_GrupyProtokolowLookup { Name = "ucGrupyProtokolowLookup", Size = new Size(300, 21) };
			ucRodzajeProtokolowLookup = new UC_RodzajeProtokolowLookup { Name = "ucRodzajeProtokolowLookup", Size = new Size(300, 21) };
			cbxFiltrLokalizacja = NowaLista("cbxFiltrLokalizacja", "lokalizacja przekazująca", "lokalizacja przyjmująca", "bez lokalizacji");
			ucOrganizacjeLookup = new UC_OrganizacjeLookup { Name = "ucOrganizacjeLookup", Size = new Size(300, 21) };
			cbxUwzgledniajPodrzedneLok = new CheckBox { Name = "cbxUwzgledniajPodrzedneLok", Text = "uwzględniaj lokalizacje podrzędne", AutoSize = true };
			edbLokPrzyjmujacyPSD = new TextBox { Name = "edbLokPrzyjmujacyPSD", Size = new Size(150, 20) };
			cbxOdDaty = new CheckBox { Name = "cbxOdDaty", Text = "od dnia:", AutoSize = true, Checked = true, Anchor = AnchorStyles.Right };
			edbOdDaty = new DateTimePicker { Name = "edbOdDaty", Format = DateTimePickerFormat.Short, Size = new Size(150, 20) };
			cbxDoDaty = new CheckBox { Name = "cbxDoDaty", Text = "do dnia:", AutoSize = true, Checked = true, Anchor = AnchorStyles.Right };
			edbDoDaty = new DateTimePicker { Name = "edbDoDaty", Format = DateTimePickerFormat.Short, Size = new Size(150, 20) };
			edbNumerProtokolu = new TextBox { Name = "edbNumerProtokolu", Size = new Size(150, 20) };
			cbxAkceptacja = NowaLista("cbxAkceptacja", "wszystkie", "zaakceptowane", "bez akceptacji", "nie podlegające akceptacji", "odrzucone");
			cbxStatusProtokolu = NowaLista("cbxStatusProtokolu", "wszystkie", "zatwierdzone", "niezatwierdzone", "anulowane");
			cbxStatusDruku = NowaLista("cbxStatusDruku", "wszystkie", "wydrukowane", "niewydrukowane");
			cbxStatusSkanu = NowaLista("cbxStatusSkanu", "wszystkie", "zeskanowane", "niezeskanowane");
			cbxFiltrDokST = NowaLista("cbxFiltrDokST", "wszystkie", "całkowicie powiązane z dokumentami ST", "niepowiązane lub powiązane częściowo");
			cbxFiltrRozlicz = NowaLista("cbxFiltrRozlicz", "wszystkie", "rozliczone", "nierozliczone");
			edbIloscWierszy = new NumericUpDown { Name = "edbIloscWierszy", Maximum = 100000, Size = new Size(80, 20) };
			btnWyswietl = new SimpleButton { Name = "btnWyswietl", Text = "Wyświetl", Size = new Size(75, 23) };
			FlowLayoutPanel pnlUtworzylPrzekazalPrzyjal = new FlowLayoutPanel { AutoSize = true };
			pnlUtworzylPrzekazalPrzyjal.Controls.AddRange(new Control[] { cbxUtworzyl, cbxPrzekazal, cbxPrzyjal });
			tableLayoutPanel.SuspendLayout();
			SuspendLayout();
			// 
			// tableLayoutPanel
			// 
			tableLayoutPanel.AutoSize = true;
			tableLayoutPanel.ColumnCount = 6;
			tableLayoutPanel.Controls.Add(rbtFiltrWM, 0, 0);
			tableLayoutPanel.Controls.Add(ucWirtualneMagazynyLookup, 1, 0);
			tableLayoutPanel.Controls.Add(rbtFiltrUSt, 2, 0);
			tableLayoutPanel.Controls.Add(ucUzytkownicySTWybor, 3, 0);
			tableLayoutPanel.Controls.Add(rbtFiltrUzytkZalog, 4, 0);
			tableLayoutPanel.Controls.Add(pnlUtworzylPrzekazalPrzyjal, 5, 0);
			tableLayoutPanel.Controls.Add(NowaEtykieta("Grupa:"), 0, 1);
			tableLayoutPanel.Controls.Add(ucGrupyProtokolowLookup, 1, 1);
			tableLayoutPanel.Controls.Add(NowaEtykieta("Rodzaj:"), 2, 1);
			tableLayoutPanel.Controls.Add(ucRodzajeProtokolowLookup, 3, 1);
			tableLayoutPanel.Controls.Add(NowaEtykieta("Lokalizacja PSD:"), 4, 1);
			tableLayoutPanel.Controls.Add(edbLokPrzyjmujacyPSD, 5, 1);
			tableLayoutPanel.Controls.Add(cbxFiltrLokalizacja, 0, 2);
			tableLayoutPanel.Controls.Add(ucOrganizacjeLookup, 1, 2);
			tableLayoutPanel.Controls.Add(cbxUwzgledniajPodrzedneLok, 2, 2);
			tableLayoutPanel.Controls.Add(NowaEtykieta("Numer:"), 4, 2);
			tableLayoutPanel.Controls.Add(edbNumerProtokolu, 5, 2);
			tableLayoutPanel.Controls.Add(cbxOdDaty, 0, 3);
			tableLayoutPanel.Controls.Add(edbOdDaty, 1, 3);
			tableLayoutPanel.Controls.Add(cbxDoDaty, 2, 3);
			tableLayoutPanel.Controls.Add(edbDoDaty, 3, 3);
			tableLayoutPanel.Controls.Add(NowaEtykieta("Akceptacja:"), 4, 3);
			tableLayoutPanel.Controls.Add(cbxAkceptacja, 5, 3);
			tableLayoutPanel.Controls.Add(NowaEtykieta("Status:"), 0, 4);
			tableLayoutPanel.Controls.Add(cbxStatusProtokolu, 1, 4);
			tableLayoutPanel.Controls.Add(NowaEtykieta("Wydruk:"), 2, 4);
			tableLayoutPanel.Controls.Add(cbxStatusDruku, 3, 4);
			tableLayoutPanel.Controls.Add(NowaEtykieta("Skan:"), 4, 4);
			tableLayoutPanel.Controls.Add(cbxStatusSkanu, 5, 4);
			tableLayoutPanel.Controls.Add(NowaEtykieta("Dokumenty ST:"), 0, 5);
			tableLayoutPanel.Controls.Add(cbxFiltrDokST, 1, 5);
			tableLayoutPanel.Controls.Add(NowaEtykieta("Rozliczenie:"), 2, 5);
			tableLayoutPanel.Controls.Add(cbxFiltrRozlicz, 3, 5);
			tableLayoutPanel.Controls.Add(NowaEtykieta("Ilość wierszy (0 - wszystkie):"), 4, 5);
			tableLayoutPanel.Controls.Add(edbIloscWierszy, 5, 5);
			tableLayoutPanel.Controls.Add(btnWyswietl, 5, 6);
			tableLayoutPanel.Location = new Point(0, 0);
			tableLayoutPanel.Name = "tableLayoutPanel";
			tableLayoutPanel.RowCount = 7;
			tableLayoutPanel.TabIndex = 0;
			// 
			// UC_ProtokolyFiltr
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			Controls.Add(tableLayoutPanel);
			Name = "UC_ProtokolyFiltr";
			Size = new Size(1000, 200);
			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
