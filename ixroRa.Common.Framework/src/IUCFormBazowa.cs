/*
 * Base form contract exposing its controls and the session, controller and presenter it works
 * with.
 */
using System.Collections.Generic;

namespace ixroRa.Common.Framework
{
    public interface IUCFormBazowa
    {
        System.Collections.IEnumerable Kontrolki { get; }

        ISesjaBazowa Sesja { get; }
        IControllerBazowy Controller { get; }
        IPresenterBazowy Presenter { get; }

    }
}
