/*
 * Controller of the protocol-issuing tab. It raises OnWystawProtokol or OnAnuluj, tracks which
 * EnumIndeksZakladkiWM tab supplies the elements, takes those elements write-only, and receives
 * element counts per tab.
 */
using System;

using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IWystawianieProtokoluZakladkaController : IControllerBazowy
    {
        event Action<WystawianieProtokoluZakladkaEventArgs> OnWystawProtokol;
        event Action OnAnuluj;
        EnumIndeksZakladkiWM ZakladkaElementowDoProtokolu { get; set; }
        ElementyProtokolu ElementyDoProtokolu { set; }
        void IloscElementowDoProtokolu(EnumIndeksZakladkiWM enumIndeksZakladkiWM, int ilosc);
    }
}
