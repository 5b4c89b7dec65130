/*
 * Presenter contract with one parameterless UkryjFiltr method, which the view also declares.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSalonikuFiltrPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        void UkryjFiltr();
    }
}
