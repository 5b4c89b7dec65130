/*
 * Defines the GrupaSrodkow record and its GrupySrodkow list for XML, where the Guid parent link
 * and the bool flag travel as strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN {
  /// <summary>
  /// Opis grupy środków trwałych.
  /// </summary>
  [Serializable]
  public class GrupaSrodkow {
    [XmlAttribute]
    public Guid IdGrupySr { get; set; }

    [XmlIgnore]
    public Guid IdGrupySrPrzodka { get; set; }

    [XmlAttribute(AttributeName = "IdGrupySrPrzodka")]
    public string IdGrupySrPrzodkaStr {
      // An empty Guid is written as an empty string, and null or empty text reads back as
      // Guid.Empty; any other text that is not a Guid makes new Guid throw FormatException.
      get { return IdGrupySrPrzodka == Guid.Empty ? String.Empty : IdGrupySrPrzodka.ToString(); }
      set { IdGrupySrPrzodka = String.IsNullOrEmpty(value) ? Guid.Empty : new Guid(value); }
		}

    [XmlIgnore]
    public Guid IdFirmy { get; set; }

    [XmlAttribute]
    public string Numer { get; set; }

    [XmlAttribute]
    public string Nazwa { get; set; }
    
    [XmlIgnore]
    public bool MaPotomkow { get; set; }

    [XmlAttribute(AttributeName = "MaPotomkow")]
    public string MaPotomkowStr {
      // Written as T or N; on reading, any value other than exactly T, including t or null, sets
      // false.
      get { return MaPotomkow ? "T" : "N"; }
      set { MaPotomkow = value == "T"; }
    }
		
    [XmlIgnore]
    public byte[] Ikona { get; set; }
  }


  /// <summary>
  /// Lista grup środków trwałych.
  /// </summary>		
  [Serializable]
  [XmlRoot("GrupySrodkow", IsNullable = false)]
  public class GrupySrodkow : List<GrupaSrodkow> {}
}
