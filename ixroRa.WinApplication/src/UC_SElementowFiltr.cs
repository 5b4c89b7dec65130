/*
 * Element-dictionary filter view with type and group lookups, name and characteristic text boxes,
 * and a Wyświetl button. Through ISElementowFiltrView it exposes only the two texts, read from and
 * written to the editors' EditValue, and it registers the button on load.
 */
namespace ixroRa.WinApplication {
    using System.Windows.Forms;
    using ixroRa.Common.Framework;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// Filtr wyświetlający elementy ze słownika
    /// </summary>
    [Controller(typeof(SElementowFiltrController))]
	[Presenter(typeof(SElementowFiltrPresenter))]
	public sealed partial class UC_SElementowFiltr : UC_Bazowa, ISElementowFiltrView {
        //var
        string ISElementowFiltrView.NazwaElementu {
            // The designer starts EditValue as an empty string.
            get { return (string)edbNazwaElem.EditValue; }
            set { edbNazwaElem.EditValue = value; }
        }
        string ISElementowFiltrView.Charakterystyka {
            get { return (string)edbCharakterystyka.EditValue; }
            set { edbCharakterystyka.EditValue = value; }
        }
        //fun
		public UC_SElementowFiltr() { InitializeComponent(); }
        protected override void OnFormLoad() {
            RejestrujKontrolke("050", btnWyswietl);
        }
    }
}
