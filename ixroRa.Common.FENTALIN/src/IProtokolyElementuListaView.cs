/*
 * View contract that binds an IListSource and raises show or print requests with a protocol Guid.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyElementuListaView : IWidokBazowy
  {
    event Action<Guid> OnWyswietlProtokol;
    event Action<Guid> OnDrukujProtokol;

    void WyswietlProtokolyElementu(System.ComponentModel.IListSource protokoly);
  }
}
