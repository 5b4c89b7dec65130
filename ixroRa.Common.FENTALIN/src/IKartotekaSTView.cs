/*
 * View contract with exactly the same three members and accessors as IKartotekaSTPresenter.
 */
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public interface IKartotekaSTView : IWidokBazowy
    {
        event Func<List<SrodekTrwaly>> OnWybierz;

        bool WyborST { get; }

        bool DostepnyWyborST { set; }
    }
}
