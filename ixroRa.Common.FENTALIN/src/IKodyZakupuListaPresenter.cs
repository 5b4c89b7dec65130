/*
 * Presenter contract whose display method returns KodyZakupu and which also exposes a read-only
 * KodyZakupu property.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IKodyZakupuListaPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        KodyZakupu KodyZakupu { get;}

        KodyZakupu WyswietlKodyZakupu(Guid? idZakupu, Guid? idGrupySr, Guid idSElementu, bool wyposazenie);
    }
}
