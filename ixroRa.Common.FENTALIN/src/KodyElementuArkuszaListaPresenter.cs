/*
 * Manages the list of codes for one sheet element. WyswietlKodyElementuST loads the codes from the
 * database and shows them. When a scanned-code parameter exists, it puts that value into an empty
 * main-code row. KodyElementuArkusza reads the rows the user edited back into a new KodyZakupu
 * each time it is read.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// KodyElementuArkuszaListaPresenter
    /// </summary>
    public sealed class KodyElementuArkuszaListaPresenter : PresenterBazowy<IKodyElementuArkuszaListaView>, IKodyElementuArkuszaListaPresenter
    {
        #region Presenter, Services, Controllers

        /// <summary>
        /// Provides SymbolKoduGlownego, which identifies the main-code row to prefill.
        /// </summary>
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST
        {
            get;
            set;
        }

        [ServiceDependency]
        public IKodyElementuStDB _KodyElementuStDB
        {
            get;
            set;
        }

        #endregion


        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
        }

        #region Public

        #region IKodyElementuArkuszaListaPresenter

        #region Właściwości

        /// <summary>
        /// Builds a new list on every read from view rows 0 to IloscKodow-1, so it is empty when
        /// the view has no rows. NumerOld is carried along with the current Numer.
        /// </summary>
        KodyZakupu IKodyElementuArkuszaListaPresenter.KodyElementuArkusza
        {
            get
            {
                KodyZakupu kody = new KodyZakupu();

                for (int i = 0; i < _Widok.IloscKodow; i++)
                    kody.Add(new KodZakupu {
                        IdKodu = _Widok.IdKodu(i),
                        Numer = _Widok.KodNumer(i),
                        NumerOld = _Widok.KodNumerOld(i)
                    });

                return kody;
            }
        }
        #endregion

        #region Metody

        void IKodyElementuArkuszaListaPresenter.WyswietlKodyElementuST(Guid? idZakupuInwentWWW, Guid? idGrupySr)
        {
            // The table is shown before the prefill step, because SetKodNumer addresses view rows
            // by the same index i as the table rows.
            var kody = _KodyElementuStDB.WczytajKodyElementuST(idZakupuInwentWWW, idGrupySr);
            _Widok.WyswietlKodyElementuST(kody);

            // The prefill runs only while the session holds a scanned code for the element.
            if (_Sesja.Parametry.IstniejeParametr(StaleInwent.KOD_SKANU_ELEMENTU))
            {
                var symbolKoduGlownego = _ServiceKonfigST.SymbolKoduGlownego;

                for (var i = 0; i < kody.Rows.Count; i++)
                {
                    // Finds the first row whose SK_SYMBOL equals the main-code symbol.
                    if ((string)kody.Rows[i]["SK_SYMBOL"] == symbolKoduGlownego)
                    {
                        // Writes only into an empty number, so a number that is already saved or
                        // typed is kept.
                        if (string.IsNullOrEmpty(_Widok.KodNumer(i)))
                            _Widok.SetKodNumer(i, (string)((IParametryAplikacji)_Sesja.Parametry)[StaleInwent.KOD_SKANU_ELEMENTU]);

                        // Stops at the first main-code row, even when nothing was written to it.
                        break;
                    }
                }
            }
        }

        #endregion

        #endregion

        #endregion


    }
}
