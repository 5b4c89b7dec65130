/*
 * Filter view contract for protocols awaiting acceptance; each DateTime bound is paired with a
 * bool telling whether that bound was chosen, so read the flag before the date.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyDoAkceptacjiFiltrView : IWidokBazowy
  {
    EnumAkceptacjaProtokoluFiltr AkceptacjaProtokolu { get; }
    bool OdDatyWybrano { get; }
    DateTime OdDatyProtokolu { get; set; }
    bool DoDatyWybrano { get; }
    DateTime DoDatyProtokolu { get; set; }
    string NumerProtokolu { get; set; }
    int IloscWierszy { get; }
  }
}
