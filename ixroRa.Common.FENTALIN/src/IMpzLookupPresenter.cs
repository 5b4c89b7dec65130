/*
 * Presenter contract with a single nullable, read-write organization Guid.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IMpzLookupPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        Guid? IdOrganizacji { get; set; }
    }
}
