/*
 * Thin presenter for the review view: on Run it loads the confirmation text from _ServiceKonfigST
 * into the view, and it forwards printout preparation to the view. For the confirmation printout
 * it adds the session's ST user id and ixroRa user id; each is passed as null when the session
 * holds DBNull.
 */
using DevExpress.XtraReports.UI;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN.synorixWebService;
using System;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiPrzegladPresenter : PresenterBazowy<IStanKartotekiPrzegladView>, IStanKartotekiPrzegladPresenter
    {
        #region Pola i właściwości

        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST
        {
            get;
            set;
        }


        #endregion

        #region Metody

        public override void Initialize()
        {
        }

        public override void Run()
        {
            base.Run();
            _Widok.TrescPotwierdzeniaStanu = _ServiceKonfigST.TrescPotwierdzeniaStanuKartoteki();
        }

        #endregion

        #region IStanKartotekiPrzegladPresenter Members

        void IStanKartotekiPrzegladPresenter.PrzygotujWydrukStanuKartoteki(StanKartotekiFiltrEventArgs e)
        {
            _Widok.PrzygotujWydrukStanuKartoteki(e);
        }

        /// <summary>
        /// These are the same two session ids the controller compares with the filter before it
        /// offers confirmation.
        /// </summary>
        void IStanKartotekiPrzegladPresenter.PrzygotujWydrukPotwierdzenia(long idPotwierdzeniaStanu)
        {
            _Widok.PrzygotujWydrukPotwierdzenia(idPotwierdzeniaStanu
                                              , (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST] == DBNull.Value) ? (Guid?)null : (Guid)_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST]
                                              , (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA] == DBNull.Value) ? (Guid?)null : (Guid)_Sesja.Parametry[Stale.ID_UZYTKOWNIKA]
                                               );
        }

        #endregion
    }
}
