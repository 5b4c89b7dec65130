/*
 * Presenter contract exposing the Guid of the protocol whose history is shown.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface IProtokolyHistoriaPresenter : IPresenterBazowy, IObiektCtrlPres
  {
    Guid IdProtokolu { get; }
  }
}
