/*
 * View contract exposing the selected Guid, displaying a FirmySrvDB list, and showing a BazaDanych
 * together with an error string.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IFirmyListaView : IWidokBazowy
    {
        Guid IdFirmyWybrana { get;}

        void WyswietlFirmy(FirmySrvDB firmy);

        void WyswietlBladDostepuDoBazy(BazaDanych bazaDanych, string blad);
    }
}
