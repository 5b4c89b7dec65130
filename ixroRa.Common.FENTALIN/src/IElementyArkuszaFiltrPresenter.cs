/*
 * Presenter contract with a parameterless event, a read-write EnumElementyArkuszaFiltr value, and
 * read-only StartRowLp and MaximumRows ints.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementyArkuszaFiltrPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action OnWyswietlElementyArkusza;

        EnumElementyArkuszaFiltr ElementyArkuszaFiltr { get; set; }

        int StartRowLp { get; }

        int MaximumRows { get;}
    }
}
