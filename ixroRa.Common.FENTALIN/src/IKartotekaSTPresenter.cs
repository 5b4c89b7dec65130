/*
 * Presenter contract with a read-only WyborST, a write-only DostepnyWyborST, and a Func event that
 * returns List<SrodekTrwaly>.
 */
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public interface IKartotekaSTPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Func<List<SrodekTrwaly>> OnWybierz;

        bool WyborST { get; }

        bool DostepnyWyborST { set; }
    }
}
