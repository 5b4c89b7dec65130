/*
 * Form for issuing a protocol: the constructor attaches a popup to the user picker, load registers
 * the issue and cancel buttons under codes, and the view-interface setter writes the location
 * description into a label.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    [Controller(typeof(WystawianieProtokoluPrzekazaniaController))]
    [Presenter(typeof(WystawianieProtokoluPrzekazaniaPresenter))]
    public sealed partial class UC_WystawianieProtokoluPrzekazania : UC_Bazowa, IWystawianieProtokoluPrzekazaniaView
    {
        public UC_WystawianieProtokoluPrzekazania()
        {
            InitializeComponent();
            // The popup is built from a new review control sized 650 by 400.
            ucUzytkownicySTWybor.edbUzytkownikST.Properties.PopupControl =
                UCPrzygotujWyswietlanieLookup(new UC_UzytkownicySTPrzeglad(), 650, 400);
        }

        protected override void OnFormLoad()
        {
            RejestrujKontrolke("074", btnWystaw);
            RejestrujKontrolke("075", btnAnuluj);
        }

        string IWystawianieProtokoluPrzekazaniaView.LokalizacjaOpis
        { 
            set
            {
                // The designer hides this label, so the text is kept but not shown unless the
                // label is made visible.
                labOrganizacjeLookup.Text = value;
            }
        }
    }
}
