/*
 * Builds the RaportBadaniaTechniczne report from an optional DataWaznosciOd–DataWaznosciDo range.
 * Unset bounds become null, and a reversed range is rejected with a message. The rows are then
 * loaded through _GospodarkaTransportowaDB and returned raw for export, or bound to a report
 * object with the company name and address from ParametryST.
 */
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Raporty;
using System;

namespace ixroRa.WinApplication.ViewModels {

    [POCOViewModel]
    public class RaportBadaniaTechniczneViewModel : RaportParametryViewModel {

        #region Services

        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        #endregion

        public virtual DateTime DataWaznosciOd { get; set; }
        public virtual DateTime DataWaznosciDo { get; set; }

        protected override object UtworzRaport(bool export) {
            // DateTime.MinValue is what an unset DateTime property holds, so it is treated as an
            // empty bound and passed on as null.
            var dataWaznosciOd = (DataWaznosciOd != DateTime.MinValue) ? new DateTime?(DataWaznosciOd) : null;
            var dataWaznosciDo = (DataWaznosciDo != DateTime.MinValue) ? new DateTime?(DataWaznosciDo) : null;

            if (dataWaznosciOd != null && dataWaznosciDo != null) {
                // Only the date parts are compared, so a start at 18:00 and an end at 08:00 on the
                // same day still pass.
                if (dataWaznosciOd.Value.Date > dataWaznosciDo.Value.Date) {
                    _MessageBoxService.ShowInformation("Niepoprawny przedział czasu.");
                    return null;
                }
            }

            // IsBusy is cleared in finally so a failing load does not leave the view busy; the
            // exception still propagates to the caller.
            IsBusy = true;
            
            var dane = default(System.Collections.Generic.List<BadanieTechniczneDaneRaportu>);
            try {
                dane = _GospodarkaTransportowaDB.WczytajBadaniaTechniczne(dataWaznosciOd, dataWaznosciDo);
            }
            finally { 
                IsBusy = false; 
            }

            // For export the plain row list is returned and no report object is built.
            if(export) {
                return dane;
            }

            var raport = new RaportBadaniaTechniczne() {
                NazwaFirmy = { Value = ParametryST.NazwaFirmy },
                AdresFirmy = { Value = ParametryST.AdresFirmy },
                DataWaznosciOd = { Value = dataWaznosciOd },
                DataWaznosciDo = { Value = dataWaznosciDo },
                dsRaportBadaniaTechniczne = { DataSource = dane }
            };
            return raport;
        }

    }
}
