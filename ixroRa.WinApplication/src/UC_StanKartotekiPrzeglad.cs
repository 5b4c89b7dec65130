/*
 * Hosts the stock-record filter, three lists in tabs and a row of buttons that are bound to
 * command codes in OnFormLoad. The class keeps one piece of state, the confirmation prepared for
 * printing, and the presenter drives it through the view interface. PrzygotujWydrukPotwierdzenia
 * stores the confirmation and user ids and prints at once. PrzygotujWydrukStanuKartoteki resets
 * the id to 0, so btnDrukujPotwierdzenie does nothing until a new confirmation is prepared.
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
	/// Zakładka "Kartoteka" Form_StanKartoteki: filtr u góry, pod nim listy środków i elementów ST,
	/// elementów protokołów i wyposażenia; polecenia: wystaw protokół przekazania (069), dodaj do
	/// wybranego protokołu (070), drukuj stan (071, polecenie globalne listy środków), potwierdź stan
	/// kartoteki (072) i drukuj potwierdzenie (073).
	/// </summary>
	[Controller(typeof(StanKartotekiPrzegladController))]
	[Presenter(typeof(StanKartotekiPrzegladPresenter))]
	public sealed class UC_StanKartotekiPrzeglad : UC_Bazowa, IStanKartotekiPrzegladView
	{
		private IContainer components;
		private UC_StanKartotekiFiltr ucStanKartotekiFiltr;
		private TabControl tabControlListy;
		private TabPage tabSrodki;
		private TabPage tabElemProtokolow;
		private TabPage tabWyposazenie;
		private UC_StanKartotekiSrodkowLista ucStanKartotekiSrodkowLista;
		private UC_StanKartotekiElemProtokolowLista ucStanKartotekiElemProtokolowLista;
		private UC_StanKartotekiWyposazeniaLista ucStanKartotekiWyposazeniaLista;
		private FlowLayoutPanel pnlBtns;
		private SimpleButton btnWystawProtokolPrzekazania;
		private SimpleButton btnDodajDoWybranegoProtokolu;
		private SimpleButton btnDrukuj;
		private SimpleButton btnPotwierdz;
		private SimpleButton btnDrukujPotwierdzenie;
		private Label labTrescPotwierdzeniaStanu;

		/// <summary>
		/// Potwierdzenie przygotowane do wydruku przez PrzygotujWydrukPotwierdzenia; 0 - brak.
		/// </summary>
		private long _IdPotwierdzeniaStanu;
		/// <summary>
		/// These two ids are set only together with _IdPotwierdzeniaStanu and go into the report
		/// parameters; they stay set after a reset, but the zero id stops them being used.
		/// </summary>
		private Guid? _IdUzytkownikaST;
		private Guid? _IdUzytkownika;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public UC_StanKartotekiPrzeglad()
		{
			InitializeComponent();
		}

		protected override void OnFormLoad()
		{
			RejestrujKontrolke("069", btnWystawProtokolPrzekazania);
			RejestrujKontrolke("070", btnDodajDoWybranegoProtokolu);
			RejestrujKontrolkeGlobalnie("071", btnDrukuj);
			RejestrujKontrolke("072", btnPotwierdz);
			RejestrujKontrolke("073", btnDrukujPotwierdzenie);
		}

		#region IStanKartotekiPrzegladView

		string IStanKartotekiPrzegladView.TrescPotwierdzeniaStanu
		{
			// The label has only a setter and sits last in the button row; it autosizes, with a
			// top margin of 8 that lines its text up with the 23-pixel buttons.
			set { labTrescPotwierdzeniaStanu.Text = value; }
		}

		/// <summary>
		/// Nowy filtr to inny stan kartoteki, więc wcześniej przygotowane potwierdzenie nie jest już drukowane.
		/// </summary>
		void IStanKartotekiPrzegladView.PrzygotujWydrukStanuKartoteki(StanKartotekiFiltrEventArgs e)
		{
			_IdPotwierdzeniaStanu = 0;
		}

		void IStanKartotekiPrzegladView.PrzygotujWydrukPotwierdzenia(long idPotwierdzeniaStanu, Guid? idUzytkownikaST, Guid? idUzytkownika)
		{
			_IdPotwierdzeniaStanu = idPotwierdzeniaStanu;
			_IdUzytkownikaST = idUzytkownikaST;
			_IdUzytkownika = idUzytkownika;
			// Printing starts straight away on the same path as the button, so the button only
			// reprints the last prepared confirmation.
			DrukujPotwierdzenie();
		}

		#endregion

		/// <summary>
		/// Raport stanu kartoteki z numerem potwierdzenia, jak polecenie 071 listy środków bez potwierdzenia.
		/// </summary>
		private void DrukujPotwierdzenie()
		{
			// A value of 0 means no confirmation has been prepared, or a new filter has cleared
			// it; a click in that state does nothing.
			if (_IdPotwierdzeniaStanu == 0) return;
			// The report view is opened by name through the session's IViewManager, with the user
			// ids and the confirmation number as its input.
			Sesja.ServiceManager.GetService<IViewManager>().Load("RaportWin", new RaportStanKartotekiParametryWejsciowe(_IdUzytkownikaST, _IdUzytkownika, _IdPotwierdzeniaStanu));
		}

		private void btnDrukujPotwierdzenie_Click(object sender, EventArgs e)
		{
			DrukujPotwierdzenie();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only the name, text and size are set, with a fixed height of 23; of the buttons made
		/// here, only btnDrukujPotwierdzenie gets a Click handler in this class.
		/// </summary>
		private static SimpleButton NowyPrzycisk(string nazwa, string tekst, int szerokosc)
		{
			return new SimpleButton { Name = nazwa, Text = tekst, Size = new Size(szerokosc, 23) };
		}

		/// <summary>
		/// The tabs start at y=226 and are 300 high, so they end at 526; the button panel starts at
		/// 529, is 29 high and ends at 558, inside the control's height of 561.
		/// </summary>
		private void InitializeComponent()
		{
			ucStanKartotekiFiltr = new UC_StanKartotekiFiltr();
			tabControlListy = new TabControl();
			tabSrodki = new TabPage();
			tabElemProtokolow = new TabPage();
			tabWyposazenie = new TabPage();
			ucStanKartotekiSrodkowLista = new UC_StanKartotekiSrodkowLista();
			ucStanKartotekiElemProtokolowLista = new UC_StanKartotekiElemProtokolowLista();
			ucStanKartotekiWyposazeniaLista = new UC_StanKartotekiWyposazeniaLista();
			pnlBtns = new FlowLayoutPanel();
			btnWystawProtokolPrzekazania = NowyPrzycisk("btnWystawProtokolPrzekazania", "Wystaw protokół przekazania", 170);
			btnDodajDoWybranegoProtokolu = NowyPrzycisk("btnDodajDoWybranegoProtokolu", "Dodaj do wybranego protokołu", 170);
			btnDrukuj = NowyPrzycisk("btnDrukuj", "Drukuj", 75);
			btnPotwierdz = NowyPrzycisk("btnPotwierdz", "Potwierdź stan kartoteki", 150);
			btnDrukujPotwierdzenie = NowyPrzycisk("btnDrukujPotwierdzenie", "Drukuj potwierdzenie", 130);
			labTrescPotwierdzeniaStanu = new Label();
			tabControlListy.SuspendLayout();
			tabSrodki.SuspendLayout();
			tabElemProtokolow.SuspendLayout();
			tabWyposazenie.SuspendLayout();
			pnlBtns.SuspendLayout();
			SuspendLayout();
			// 
			// ucStanKartotekiFiltr
			// 
			ucStanKartotekiFiltr.AutoSize = true;
			ucStanKartotekiFiltr.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ucStanKartotekiFiltr.Location = new Point(0, 0);
			ucStanKartotekiFiltr.Name = "ucStanKartotekiFiltr";
			ucStanKartotekiFiltr.TabIndex = 0;
			// 
			// tabControlListy
			// 
			tabControlListy.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tabControlListy.Controls.Add(tabSrodki);
			tabControlListy.Controls.Add(tabElemProtokolow);
			tabControlListy.Controls.Add(tabWyposazenie);
			tabControlListy.Location = new Point(0, 226);
			tabControlListy.Name = "tabControlListy";
			tabControlListy.SelectedIndex = 0;
			tabControlListy.Size = new Size(816, 300);
			tabControlListy.TabIndex = 1;
			// 
			// tabSrodki
			// 
			tabSrodki.Controls.Add(ucStanKartotekiSrodkowLista);
			tabSrodki.Name = "tabSrodki";
			tabSrodki.Padding = new Padding(3);
			tabSrodki.Text = "Środki i elementy ST";
			ucStanKartotekiSrodkowLista.Dock = DockStyle.Fill;
			ucStanKartotekiSrodkowLista.Name = "ucStanKartotekiSrodkowLista";
			// 
			// tabElemProtokolow
			// 
			tabElemProtokolow.Controls.Add(ucStanKartotekiElemProtokolowLista);
			tabElemProtokolow.Name = "tabElemProtokolow";
			tabElemProtokolow.Padding = new Padding(3);
			tabElemProtokolow.Text = "Elementy protokołów";
			ucStanKartotekiElemProtokolowLista.Dock = DockStyle.Fill;
			ucStanKartotekiElemProtokolowLista.Name = "ucStanKartotekiElemProtokolowLista";
			// 
			// tabWyposazenie
			// 
			tabWyposazenie.Controls.Add(ucStanKartotekiWyposazeniaLista);
			tabWyposazenie.Name = "tabWyposazenie";
			tabWyposazenie.Padding = new Padding(3);
			tabWyposazenie.Text = "Wyposażenie";
			ucStanKartotekiWyposazeniaLista.Dock = DockStyle.Fill;
			ucStanKartotekiWyposazeniaLista.Name = "ucStanKartotekiWyposazeniaLista";
			// 
			// pnlBtns
			// 
			pnlBtns.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlBtns.Controls.Add(btnWystawProtokolPrzekazania);
			pnlBtns.Controls.Add(btnDodajDoWybranegoProtokolu);
			pnlBtns.Controls.Add(btnDrukuj);
			pnlBtns.Controls.Add(btnPotwierdz);
			pnlBtns.Controls.Add(btnDrukujPotwierdzenie);
			pnlBtns.Controls.Add(labTrescPotwierdzeniaStanu);
			pnlBtns.Location = new Point(0, 529);
			pnlBtns.Name = "pnlBtns";
			pnlBtns.Size = new Size(816, 29);
			pnlBtns.TabIndex = 2;
			btnDrukujPotwierdzenie.Click += new EventHandler(btnDrukujPotwierdzenie_Click);
			labTrescPotwierdzeniaStanu.AutoSize = true;
			labTrescPotwierdzeniaStanu.Margin = new Padding(3, 8, 3, 3);
			labTrescPotwierdzeniaStanu.Name = "labTrescPotwierdzeniaStanu";
			// 
			// UC_StanKartotekiPrzeglad
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(pnlBtns);
			Controls.Add(tabControlListy);
			Controls.Add(ucStanKartotekiFiltr);
			Name = "UC_StanKartotekiPrzeglad";
			Size = new Size(816, 561);
			tabControlListy.ResumeLayout(false);
			tabSrodki.ResumeLayout(false);
			tabElemProtokolow.ResumeLayout(false);
			tabWyposazenie.ResumeLayout(false);
			pnlBtns.ResumeLayout(false);
			pnlBtns.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
