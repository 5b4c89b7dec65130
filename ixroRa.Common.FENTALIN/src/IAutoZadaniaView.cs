/*
 * Declares the view that lists automatic tasks and raises an event asking for one task's detail
 * rows as a non-generic list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Widok Harmonogramu/Zadań Auto
    /// </summary>
    public interface IAutoZadaniaView : IWidokBazowy
    {
        void WyswietlAutoZadania(List<AutoZadanie> autoZadania);
        event Func<AutoZadanie, IList> OnWyswietlSzczegolyZadania;
    }
}
