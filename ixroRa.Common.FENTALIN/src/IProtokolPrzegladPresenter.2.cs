/*
 * Presenter contract whose own member is just the reviewed protocol's Guid.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolPrzegladPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    Guid IdProtokolu { get; }
  }
}
