using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Opis listy elementów magazynowych przypisanych
    /// do środka trwałego.
    /// </summary>
    [Serializable]
    [XmlRoot("ElementyStNaStanieMagazynu")]
    public class ElementyStNaStanieMagazynu : List<ElementStNaStanieMagazynu>
    { }
}
