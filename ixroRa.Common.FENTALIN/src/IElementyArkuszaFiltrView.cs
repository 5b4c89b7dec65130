/*
 * View contract declaring the same four members as IElementyArkuszaFiltrPresenter, each with
 * matching accessors.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementyArkuszaFiltrView : IWidokBazowy
    {
        event Action OnWyswietlElementyArkusza;

        EnumElementyArkuszaFiltr ElementyArkuszaFiltr { get; set; }

        int StartRowLp { get; }

        int MaximumRows { get; }
    }
}
