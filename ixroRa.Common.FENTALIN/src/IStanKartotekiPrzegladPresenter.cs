/*
 * Presenter contract with two PrzygotujWydruk methods: one takes StanKartotekiFiltrEventArgs, the
 * other a long idPotwierdzeniaStanu.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiPrzegladPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        void PrzygotujWydrukStanuKartoteki(StanKartotekiFiltrEventArgs e);

        void PrzygotujWydrukPotwierdzenia(long idPotwierdzeniaStanu);
    }
}
