/*
 * Application exception that carries the TypOknaDialogowego to show it with. That value survives
 * serialization because it is stored under the key TypOknaDialogowego and restored by the
 * deserialization constructor.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
namespace ixroRa.Common.Framework
{
  [Serializable()]
  public class Wyjatek  : ApplicationException
  {
      private readonly TypOknaDialogowego _TypOknaDialogowego;
    public Wyjatek(string komunikat, TypOknaDialogowego typOknaDialogowego)
      : base(komunikat)
    {
      _TypOknaDialogowego = typOknaDialogowego;
    }
    public TypOknaDialogowego TypOknaDialogowego
    {
      get { return _TypOknaDialogowego; }
    }
    /// <summary>
    /// Deserialization constructor. It reads the key as Int32 and casts it back to the enum, so the
    /// key must match the one written in GetObjectData.
    /// </summary>
    protected Wyjatek(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      _TypOknaDialogowego = (TypOknaDialogowego)info.GetInt32("TypOknaDialogowego");
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Base data is written first so that the message and the other exception fields are kept
      // alongside the dialog type.
      base.GetObjectData(info, context);
      info.AddValue("TypOknaDialogowego", _TypOknaDialogowego);
    }
  }
}
