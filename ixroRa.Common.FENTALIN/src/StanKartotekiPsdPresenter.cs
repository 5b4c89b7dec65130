/*
 * Shows the session's company name, server and database in the view when initialized, disables two
 * commands once the base run is done, and hands print preparation to the view.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiPsdPresenter : PresenterBazowy<IStanKartotekiPsdView>, IStanKartotekiPsdPresenter
    {
        #region IPresenterBazowy Members

        public override void Initialize()
        {
            // With company "A", server "S" and database "B" the text is "A (S.B)", shown with the
            // label "Firma:" and the argument 1.
            _Widok.Informacja("Firma:", string.Format("{0} ({1}.{2})",
                (string)_Sesja.Parametry[Framework.Stale.NAZWA_FIRMY],
                _Sesja.Parametry.Serwer, _Sesja.Parametry.Baza), 1);
        }

        public override void Run()
        {
            base.Run();
            // Setting these after base.Run means they stay disabled whatever the base run leaves
            // behind.
            _Sesja.CommandManager.Polecenie("092").Enabled = false;
            _Sesja.CommandManager.Polecenie("093").Enabled = false;
        }

        #endregion
        
        #region IStanKartotekiPsdPresenter Members

        void IStanKartotekiPsdPresenter.PrzygotujWydruk()
        {
            _Widok.PrzygotujWydruk();
        }

        #endregion

    }
    
}
