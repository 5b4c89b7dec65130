/*
 * A picker for a stock confirmation that can preselect the latest one from the stock-card store.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    [POCOViewModel()]
    public class PotwierdzeniaStanuSWWyborViewModel : PickViewModel<PotwierdzenieStanuSW>
    {
        [ServiceProperty()]
        public virtual IStanKartotekiSWDB _StanKartotekiSWDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public void WczytajOstatniePotwierdzenieStanuSW()
        {
            WaitFormService.ShowWaitForm();
            try
            {
                // Selected takes whatever the store returns, null included. The wait form is
                // closed in finally even when the read throws.
                base.Selected = this._StanKartotekiSWDB.WczytajOstatniePotwierdzenieStanuSW();
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }
        }
    }
}
