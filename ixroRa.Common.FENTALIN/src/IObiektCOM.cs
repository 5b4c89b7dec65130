namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Wspólny interfejs obiektów udostępnianych przez COM (ObiektCOM, IDelphiCOM).
    /// </summary>
    public interface IObiektCOM
    {
    }
}
