/*
 * Presenter contract with a parameterless event, a read-write Komisja and a write-only
 * KomisjaTylkoDoOdczytu; unlike the lookup controller's int id, it holds a Komisja object.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IKomisjeWyborPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action OnWyborKomisji;

        Komisja Komisja { get; set; }

        bool KomisjaTylkoDoOdczytu { set; }
    }
}
