/*
 * Typed list of GrupaSrodkow, serialized under the non-nullable XML root GrupySrodkow.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    [XmlRoot(ElementName = "GrupySrodkow", IsNullable = false)]
    public class GrupySrodkow : List<GrupaSrodkow>
    {
    }
}
