/*
 * Reads protocol kinds for an action and group, with a wszystkie flag.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IRodzajeProtokolowDB
  {
    RodzajeProtokolow WczytajRodzajeProtokolow(string akcja, Guid idGrupy, bool wszystkie);
  }
}
