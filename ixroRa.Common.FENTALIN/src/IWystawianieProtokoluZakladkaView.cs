/*
 * View of the protocol-issuing tab. Most of its properties are write-only display texts: group,
 * kind, content and the descriptions of the chosen WM, person and location. The recipient's
 * SYNORIX id, first name and surname, and the source tab, can also be read back.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Zakładka wystawiania protokołu: opisy zależne od rodzaju protokołu i dane przyjmującego.
    /// </summary>
    public interface IWystawianieProtokoluZakladkaView : IWidokBazowy
    {
        string GrupaProtokoluNazwa { set; }

        string RodzajProtokoluNazwa { set; }

        string TrescProtokolu { set; }

        string WMDlaWystawianegoProtokoluOpis { set; }

        string SYNORIXImieNazwiskoDlaWystawianegoProtokoluOpis { set; }

        string LokDlaWystawianegoProtokoluOpis { set; }

        /// <summary>
        /// Readable as well as writable, unlike the description setters above. The presenter
        /// exposes getters with the same names.
        /// </summary>
        string SYNORIXDlaWystawianegoProtokolu { get; set; }

        string ImieDlaWystawianegoProtokolu { get; set; }

        string NazwiskoDlaWystawianegoProtokolu { get; set; }

        string NazwaSkrDlaWystawianegoProtokolu { set; }

        EnumIndeksZakladkiWM ZakladkaElementowDoProtokolu { get; set; }

        /// <summary>
        /// Same signature as on the tab controller and the tab presenter.
        /// </summary>
        void IloscElementowDoProtokolu(EnumIndeksZakladkiWM enumIndeksZakladkiWM, int ilosc);
    }
}
