using System;
using System.Runtime.Serialization;

namespace ixroRa.Common.FENTALIN
{
  [Serializable]
  public class RaportProtokolZwrotuTelParametryWejsciowe : ixroRa.Common.Framework.ParametryWejscioweRaportu
  {
    public RaportProtokolZwrotuTelParametryWejsciowe(Guid idProtokolu)
      : base("ProtokolZwrotuTel")
    {
      // The key is the same ID_PROTOKOLU used by the handover and general protocol sets; only the
      // base name differs.
      this.Add("ID_PROTOKOLU", idProtokolu.ToString());
    }

    // konstruktor deserializacyjny, wymagany bo klasa pochodzi od ISerializable
    protected RaportProtokolZwrotuTelParametryWejsciowe(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      // nic nie trzeba robic
    }
  }
}
