/*
 * View contract whose only own member is OnZamknijSElementow, shared with the presenter.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolZakladkaView : IWidokBazowy
  {
    event Action OnZamknijSElementow;
  }
}
