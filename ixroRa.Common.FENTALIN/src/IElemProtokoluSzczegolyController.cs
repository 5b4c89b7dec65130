/*
 * Controller contract: OnOK and OnOdswiez carry ElemProtokoluSzczegolyEventArgs while OnAnuluj
 * carries nothing; DodanieElementu and EdycjaElementu take a nullable group Guid plus the same
 * arguments.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElemProtokoluSzczegolyController : IControllerBazowy, IObiektCtrlPres
    {
        event Action<ElemProtokoluSzczegolyEventArgs> OnOK;

        event Action OnAnuluj;

        event Action<ElemProtokoluSzczegolyEventArgs> OnOdswiez;

        void DodanieElementu(Guid? idGrupySr, ElemProtokoluSzczegolyEventArgs e);

        void EdycjaElementu(Guid? idGrupySr, ElemProtokoluSzczegolyEventArgs e);
    }
}
