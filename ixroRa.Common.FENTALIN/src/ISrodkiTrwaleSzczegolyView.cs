/*
 * View contract whose one method receives a full SrodekTrwalyExt rather than a Guid.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ISrodkiTrwaleSzczegolyView : IWidokBazowy
    {
        void WyswietlSzczegolyST(SrodekTrwalyExt srodekTrwaly);	
    }
}
