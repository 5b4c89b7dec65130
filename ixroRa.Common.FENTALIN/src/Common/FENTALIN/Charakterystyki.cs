/*
 * Typed list of Charakterystyka that XML-serializes under a non-nullable root element named
 * Charakterystyki.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    [XmlRoot( ElementName = "Charakterystyki", IsNullable = false )]
	public class Charakterystyki
		: List<Charakterystyka>
    {
    }
}
