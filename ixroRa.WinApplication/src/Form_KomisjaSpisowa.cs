/*
 * Gives a presenter access to this dialog's ten text editors through the view interface, each
 * property reading or writing one editor's EditValue directly. OK raises the filled-in event
 * through the base form's WywolajZdarzenie, and the dialog closes with OK only when that call
 * returns true. Anuluj is the CancelButton, so it and Esc close the dialog with Cancel without
 * raising the event.
 */
namespace ixroRa.WinApplication {
    using System;
    using System.Windows.Forms;
    using ixroRa.Common.Framework;
    using ixroRa.Common.FENTALIN;
    using DevExpress.XtraEditors;
    using ixroRa.WinApplication.Framework;

	[Presenter(typeof(KomisjaSpisowaPresenter))]
	public sealed partial class Form_KomisjaSpisowa : Form_Bazowa, IKomisjaSpisowaView {

		public Form_KomisjaSpisowa() {
			InitializeComponent();
		}

		#region IKomisjaSpisowaView Members

		/// <summary>
		/// Private backing event, because an explicitly implemented interface event cannot be
		/// raised from inside the class; handlers added through the interface land here.
		/// </summary>
		private event Action _OnWypelnionoKomisjeSpisowa;

		event Action IKomisjaSpisowaView.OnWypelnionoKomisjeSpisowa {
			add { _OnWypelnionoKomisjeSpisowa += value; }
			remove { _OnWypelnionoKomisjeSpisowa -= value; }
		}

	    string IKomisjaSpisowaView.PrzewodniczacyImie { 
			// EditValue is typed object, so the cast gives null for an empty editor and expects a
			// string otherwise; the other nine getters follow the same rule.
			get { return (string)edbPrzewodniczacyImie.EditValue; }
			set { edbPrzewodniczacyImie.EditValue = value; }
		}

	    string IKomisjaSpisowaView.PrzewodniczacyNazwisko { 
			get { return (string)edbPrzewodniczacyNazwisko.EditValue; }
			set { edbPrzewodniczacyNazwisko.EditValue = value; }
		}

	    string IKomisjaSpisowaView.Czlonek1Imie { 
			get { return (string)edbCzlonek1Imie.EditValue; } 
			set { edbCzlonek1Imie.EditValue = value; }
		}

	    string IKomisjaSpisowaView.Czlonek1Nazwisko { 
			get { return (string)edbCzlonek1Nazwisko.EditValue; }
			set { edbCzlonek1Nazwisko.EditValue = value; }
		}

	    string IKomisjaSpisowaView.Czlonek2Imie { 
			get { return (string)edbCzlonek2Imie.EditValue; } 
			set { edbCzlonek2Imie.EditValue = value; }
		}

	    string IKomisjaSpisowaView.Czlonek2Nazwisko { 
			get { return (string)edbCzlonek2Nazwisko.EditValue; }
			set { edbCzlonek2Nazwisko.EditValue = value; }
		}

	    string IKomisjaSpisowaView.Czlonek3Imie { 
			get { return (string)edbCzlonek3Imie.EditValue; } 
			set { edbCzlonek3Imie.EditValue = value; }
		}

	    string IKomisjaSpisowaView.Czlonek3Nazwisko { 
			get { return (string)edbCzlonek3Nazwisko.EditValue; }
			set { edbCzlonek3Nazwisko.EditValue = value; }
		}

	    string IKomisjaSpisowaView.OdpowiedzialnyImie { 
			get { return (string)edbOdpowiedzialnyImie.EditValue; }
			set { edbOdpowiedzialnyImie.EditValue = value; }
		}

	    string IKomisjaSpisowaView.OdpowiedzialnyNazwisko { 
			get { return (string)edbOdpowiedzialnyNazwisko.EditValue; }
			set { edbOdpowiedzialnyNazwisko.EditValue = value; }
		}

	    /// <summary>
	    /// This form has no such option: setting it does nothing and reading it always gives false.
	    /// </summary>
	    bool IKomisjaSpisowaView.WyborAnkietyWyswietlany { set { } }
		bool IKomisjaSpisowaView.WyborAnkiety { get { return false; } }

		/// <summary>
		/// Deliberately empty in this view, so calls from the presenter have no visible effect.
		/// </summary>
		void IKomisjaSpisowaView.Informacja(string opis, string info, int nr) {
		}
		#endregion

		#region Handlery
		private void btnDalej_Click(object sender, EventArgs e) {
			// If WywolajZdarzenie returns false, DialogResult stays unset and the form stays open
			// for correction.
			if(WywolajZdarzenie(_OnWypelnionoKomisjeSpisowa))
				DialogResult = DialogResult.OK;
		}
		#endregion

	}
}
