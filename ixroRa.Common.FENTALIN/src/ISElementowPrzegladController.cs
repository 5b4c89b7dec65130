/*
 * Controller contract repeating the list presenter's OnWybranoSElement event and SElementWybrany
 * property.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
  public interface ISElementowPrzegladController : IControllerBazowy, IObiektCtrlPres
  {
    event Action OnWybranoSElement;

    SElement SElementWybrany { get; }
  }
}
