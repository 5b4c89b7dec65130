namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Baza klas opisujących polecenia widoku; każda klasa pochodna podaje identyfikator polecenia w stałej Id.
    /// </summary>
    public abstract class Polecenie
    {
    }
}
