/*
 * Controller contract that emits SElementowFiltrEventArgs, the same event its presenter declares.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
  public interface ISElementowFiltrController : IControllerBazowy, IObiektCtrlPres
  {
    event Action<SElementowFiltrEventArgs> OnWyswietlSElementow;
  }
}
