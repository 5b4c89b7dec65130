/*
 * Presenter of the protocol-issuing tab. It exposes the recipient's SYNORIX id, first name and
 * surname, and holds the elements and their source tab. For a protocol kind id,
 * WyswietlSzczegolyDlaWystawianegoProtokolu returns through out flags whether a WM, an ST user and
 * a location can be chosen.
 */
using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IWystawianieProtokoluZakladkaPresenter : IPresenterBazowy
    {
        string SYNORIXDlaWystawianegoProtokolu { get; }
        string ImieDlaWystawianegoProtokolu { get; }
        string NazwiskoDlaWystawianegoProtokolu { get; }
        EnumIndeksZakladkiWM ZakladkaElementowDoProtokolu { get; set; }
        ElementyProtokolu ElementyDoProtokolu { get; set; }
        void IloscElementowDoProtokolu(EnumIndeksZakladkiWM enumIndeksZakladkiWM, int ilosc);
        void WyswietlSzczegolyDlaWystawianegoProtokolu(Guid idRodzaju, out bool wyborWM, out bool wyborUzytkownikaST, out bool wyborLoklizacji);
        void WyswietlPartnera(Partner partner);
    }
}
