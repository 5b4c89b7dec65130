/*
 * Holds an optional start and end date for a filter; OpisDatOdDo builds their description with
 * Uzytki.OpisDatOdDo, handing it both dates and the text "wszystkie".
 */
using System;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel()]
    public class ZakresDatViewModel : BaseViewModel
    {
        public virtual DateTime? DataOd { get; set; }

        public virtual DateTime? DataDo { get; set; }

        #region Methods

        public string OpisDatOdDo()
        {
            return Uzytki.OpisDatOdDo(this.DataOd, this.DataDo, "wszystkie");
        }

        #endregion Methods
    }
}
