/*
 * View contract whose PrzygotujWydruk takes the type that the presenter's AktywnyFiltr holds, and
 * whose OnDodajNadwyzke has the same signature as the presenter's event.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSalonikuView : IWidokBazowy
    {
        event Action<PotwierdzenieStanuSWNadwyzka> OnDodajNadwyzke;

        void Informacja(string opis, string info, int nr);

        void WyswietlPolecenia(StanKartotekiSalonikuTrybPracy trybPracy, bool stanDlaPartnera, bool stanDlaMR);

        void PrzygotujWydruk(StanKartotekiSalonikuFiltrEventArgs e);
    }
}
