/*
 * Detail view model for a fixed asset (SrodekTrwaly). Konfiguruj loads two key/value lookup lists
 * from the service. In any mode other than View, it makes the liquidation reasons read-only when
 * the asset has no liquidation date. Saving replaces the base save with a single call that updates
 * the JPK data of the current entity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using DevExpress.Mvvm.DataAnnotations;

using ixroRa.WinApplication.Framework;

using ixroRa.Common.FENTALIN;
using ixroRa.Common.Models;
using ISrodkiTrwaleDB = ixroRa.Common.Models.ISrodkiTrwaleDB;

namespace ixroRa.WinApplication.ViewModels
{
    /// <summary>
    /// ViewModel Środków trwałych (szczegóły wybranego środka trwałego).
    /// </summary>
    [POCOViewModel]
    public class SrodkiTrwaleSzczegolyViewModel : DetailViewModel<SrodekTrwaly>
    {
        #region "Pola"

        /// <summary>
        /// The POCO framework supplies the service; the getter body throws if the property is not
        /// overridden.
        /// </summary>
        [ServiceProperty]
        public virtual ISrodkiTrwaleDB SrodkiTrwaleDAL { get { throw new NotSupportedException(); } }

        /// <summary>
        /// Źródła danych.
        /// </summary>
        public virtual List<KeyValuePair<string, string>> RodzajeDokumentowNabycia { get; set; }
        public virtual List<KeyValuePair<string, string>> PrzyczynyLikwidacji { get; set; }

        /// <summary>
        /// Set only in edit modes; in View mode it keeps its default of false.
        /// </summary>
        public virtual bool PrzyczynyLikwidacjiTylkoDoOdczytu { get; set; }

        #endregion

        #region "Konstruktor"

        /// <summary>
        /// Konstruktor
        /// </summary>
        public SrodkiTrwaleSzczegolyViewModel()
        {
        }

        #endregion

        // inicjalizacja ViewModelu
        protected override void Konfiguruj()
        {
            // tworzenie źródeł danych
            RodzajeDokumentowNabycia = SrodkiTrwaleDAL.RodzajeDokumentowNabyciaLista();
            PrzyczynyLikwidacji = SrodkiTrwaleDAL.PrzyczynyLikwidacjiLista();

            // obsługa formatek JPK
            if (Mode != DetailViewMode.View)
            {
                // Without a liquidation date, the liquidation reason cannot be edited; once a date
                // exists it becomes editable.
                PrzyczynyLikwidacjiTylkoDoOdczytu = !_Entity.DataLikwidacji.HasValue;
            }
        }

        // aktualizuje rekord
        protected override void ZapiszRekord()
        {
            // wymuszony zapis rekordu - formatki JPK
            SrodkiTrwaleDAL.AktualizujDaneJPK(_Entity);
        }
    }
}
