/*
 * Holds SrodekTrwaly entities chosen in a separate window. One command opens that window with
 * selection enabled and stores the chosen entities, and the other clears them. Konfiguruj does
 * nothing here.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using System.Collections.Generic;

namespace ixroRa.WinApplication
{
    [POCOViewModel()]
    public class SrodkiTrwaleWyborViewModel : BaseViewModel
    {
        public virtual List<SrodekTrwaly> WybraneST { get; set; }

        [Command(false)]
        protected override void Konfiguruj()
        {
        }

        [Command]
        public void WyswietlKartotekeST()
        {
            CheckedListParameter<SrodekTrwaly> parameter = new CheckedListParameter<SrodekTrwaly>
            {
                EnableSelection = true
            };
            WindowService.Show("Form_SrodkiTrwale", null, parameter, this);
            // Result is read only after Show returns, and when it is false the earlier WybraneST
            // is kept unchanged.
            if (parameter.Result)
            {
                WybraneST = parameter.SelectedEntities;
            }
        }

        [Command]
        public void UsunWybraneST()
        {
            WybraneST = null;
        }
    }
}
