/*
 * Builds the RaportPolisyUbezpieczeniowe report for an optional WygasaOd–WygasaDo range, following
 * the same path as the other report view models. Unset bounds become null and a reversed range is
 * refused with a message. Otherwise the rows from WczytajElementyPolis are returned raw for
 * export, or bound to the report together with the company details.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Raporty;
using System;

namespace ixroRa.WinApplication.ViewModels {
    
    [POCOViewModel]
    public class RaportPolisyUbezpieczenioweViewModel : RaportParametryViewModel {

        #region Services

        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        #endregion

        public virtual DateTime WygasaOd { get; set; }
        public virtual DateTime WygasaDo { get; set; }

        protected override object UtworzRaport(bool export) {
            // A bound left at DateTime.MinValue counts as not chosen and is sent as null.
            var wygasaOd = (WygasaOd != DateTime.MinValue) ? new DateTime?(WygasaOd) : null;
            var wygasaDo = (WygasaDo != DateTime.MinValue) ? new DateTime?(WygasaDo) : null;

            if(wygasaOd != null && wygasaDo != null) {
                // Times of day are ignored; only the calendar days decide whether the range is
                // reversed.
                if(wygasaOd.Value.Date > wygasaDo.Value.Date) {
                    _MessageBoxService.ShowInformation("Niepoprawny przedział czasu.");
                    return null;
                }
            }

            // The finally block resets IsBusy even when WczytajElementyPolis throws.
            IsBusy = true;
            var dane = default(System.Collections.Generic.List<ElementPolisyDaneRaportu>);

            try {
                dane = _GospodarkaTransportowaDB.WczytajElementyPolis(wygasaOd, wygasaDo);
            }
            finally {
                IsBusy = false;
            }

            // Export callers get the list itself, without any report parameters.
            if(export) {
                return dane;
            }

            var raport = new RaportPolisyUbezpieczeniowe() {
                NazwaFirmy = { Value = ParametryST.NazwaFirmy },
                AdresFirmy = { Value = ParametryST.AdresFirmy },
                WygasaOd = { Value = wygasaOd },
                WygasaDo = { Value = wygasaDo },
                dsRaportPolisyUbezpieczeniowe = { DataSource = dane }
            };
            return raport;
        }

    }
}
