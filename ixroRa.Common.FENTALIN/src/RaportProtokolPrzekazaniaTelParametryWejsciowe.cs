/*
 * Describes the input for the report named "ProtokolPrzekazaniaTel" by passing one protocol id to
 * the base parameter set under the key ID_PROTOKOLU.
 */
using System;
using System.Runtime.Serialization;

namespace ixroRa.Common.FENTALIN
{
  [Serializable]
  public class RaportProtokolPrzekazaniaTelParametryWejsciowe : ixroRa.Common.Framework.ParametryWejscioweRaportu
  {
    public RaportProtokolPrzekazaniaTelParametryWejsciowe(Guid idProtokolu)
      : base("ProtokolPrzekazaniaTel")
    {
      // Guid.ToString() uses the default "D" format, 32 hex digits in hyphenated 8-4-4-4-12
      // groups.
      this.Add("ID_PROTOKOLU", idProtokolu.ToString());
    }

    // konstruktor deserializacyjny, wymagany bo klasa pochodzi od ISerializable
    protected RaportProtokolPrzekazaniaTelParametryWejsciowe(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      // nic nie trzeba robic
    }
  }
}
