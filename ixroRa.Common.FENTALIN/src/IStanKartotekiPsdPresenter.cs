/*
 * Presenter contract with one parameterless PrzygotujWydruk method.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiPsdPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        void PrzygotujWydruk();
    }
}
