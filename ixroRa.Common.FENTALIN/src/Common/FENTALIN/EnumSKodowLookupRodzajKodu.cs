using ixroRa.Common.Utils;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Kinds of code offered in a lookup.
    /// </summary>
    public enum EnumSKodowLookupRodzajKodu
    {
        sklKodST,

        /// <summary>
        /// S-Element.
        /// </summary>
        sklKodElementuST,

        /// <summary>
        /// Wszystkie kody.
        /// </summary>
        sklWszystkieKody
    }
}
