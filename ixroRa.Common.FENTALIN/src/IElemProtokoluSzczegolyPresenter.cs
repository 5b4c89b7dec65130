/*
 * Presenter counterpart of the controller with the same three events, but its DodanieElementu and
 * EdycjaElementu take only the event arguments, without the nullable Guid.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElemProtokoluSzczegolyPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        event Action<ElemProtokoluSzczegolyEventArgs> OnOK;

        event Action OnAnuluj;

        event Action<ElemProtokoluSzczegolyEventArgs> OnOdswiez;

        void DodanieElementu(ElemProtokoluSzczegolyEventArgs e);

        void EdycjaElementu(ElemProtokoluSzczegolyEventArgs e);
    }
}
