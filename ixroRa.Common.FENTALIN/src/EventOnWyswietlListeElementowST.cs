/*
 * Delegate type taking a SrodekTrwaly and a bool and returning ElementyST.
 */
namespace ixroRa.Common.FENTALIN
{
    public delegate ElementyST EventOnWyswietlListeElementowST(SrodekTrwaly srodekTrwaly, bool wybranoST);
}
