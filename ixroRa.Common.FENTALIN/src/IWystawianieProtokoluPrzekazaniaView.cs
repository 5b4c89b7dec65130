/*
 * View that takes the location description as write-only text.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IWystawianieProtokoluPrzekazaniaView : IWidokBazowy
    {
        string LokalizacjaOpis { set; }
    }
}
