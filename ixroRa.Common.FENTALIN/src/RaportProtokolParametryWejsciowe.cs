using System;
using System.Runtime.Serialization;

namespace ixroRa.Common.FENTALIN
{
  [Serializable]
  public class RaportProtokolParametryWejsciowe : ixroRa.Common.Framework.ParametryWejscioweRaportu
  {
    public RaportProtokolParametryWejsciowe(Guid idProtokolu)
      : base("Protokol")
    {
      this.Add("ID_PROTOKOLU", idProtokolu.ToString());
    }

    // protokol odblokowania zawiera ponizsze parametry
    public RaportProtokolParametryWejsciowe(Guid idProtokolu, Int32 lpOdblokowania)
      : this(idProtokolu)
    {
      // This runs after the chained constructor, so an unlock report carries both ID_PROTOKOLU and
      // LP; the number is stored as text, e.g. 2 becomes "2".
      this.Add("LP", System.Convert.ToString(lpOdblokowania));
    }

    // konstruktor deserializacyjny, wymagany bo klasa pochodzi od ISerializable
    protected RaportProtokolParametryWejsciowe(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // nic nie trzeba robic
    }

  }
}
