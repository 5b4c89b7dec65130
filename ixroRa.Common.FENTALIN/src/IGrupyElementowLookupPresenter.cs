/*
 * Presenter contract that displays groups for a type Guid and exposes a group Guid and name
 * read-only.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IGrupyElementowLookupPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        Guid IdSGrupyElementow { get;}

        string NazwaGrupyElementow { get;}

        void WyswietlGrupyElementow(Guid idSTypuElementu);
    }
}
