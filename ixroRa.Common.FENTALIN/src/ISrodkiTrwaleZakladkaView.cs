/*
 * View contract holding three read-write bool flags that the presenter contract exposes read-only.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ISrodkiTrwaleZakladkaView : IWidokBazowy
    {
        bool AutoWyswietlElementyST { get; set; }
        bool UwzgledniajTylkoElemSTLokFiltr { get; set; }
        bool UwzgledniajTylkoElemSTUSTFiltr { get; set; }
    }
}
