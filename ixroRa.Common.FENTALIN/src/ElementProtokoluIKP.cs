using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Dodatkowe pola nieprzechowywane na liście
    /// </summary>
    [Serializable]
    public class ElementProtokoluIKP : ElementProtokoluBazowyIKP
    {}
}
