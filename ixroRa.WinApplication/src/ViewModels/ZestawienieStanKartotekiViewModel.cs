/*
 * Produces a card-stock statement and marks each row with whether the user's card is empty.
 * Generuj reads all rows and queries the empty state for each user while advancing the wait-form
 * progress. It collects failures for single rows in BledyDB instead of stopping, warns when there
 * were any, and shows the rows in the generic export form.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.Models;
    using ixroRa.Common.FENTALIN;
    using ixroRa.Common.Utils;
    using ixroRa.WinApplication.Framework;

    [POCOViewModel()]
    public class ZestawienieStanKartotekiViewModel : BaseViewModel
    {
        [ServiceProperty()]
        public virtual IZestawienieStanKartotekiDB _ZestawienieStanKartotekiDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        [ServiceProperty()]
        public virtual IUzytkownicyStDB _UzytkownicyStDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual BindingList<string> BledyDB { get; set; }

        public ZestawienieStanKartotekiViewModel()
        {
            this.BledyDB = new BindingList<string>();
        }

        [Command()]
        public void Generuj()
        {
            // Cleared first so that the bound error list shows only the failures of this run.
            this.BledyDB.Clear();
            WaitFormService.ShowWaitForm();
            List<ZestawienieStanKartotekiDane> dane;
            try
            {
                dane = this._ZestawienieStanKartotekiDB.WczytajZestawienie();
                base.WaitFormService.SetProgressMaximum(dane.Count);
                foreach (ZestawienieStanKartotekiDane zestawienieStanKartotekiDane in dane)
                {
                    // A failure for one user is recorded and the loop goes on, and that row keeps
                    // whatever PustyStan it had.
                    try
                    {
                        bool pustyStanKartoteki = this._UzytkownicyStDB.PustyStanKartotekiUzytkownika(zestawienieStanKartotekiDane.IdUzytkownikaST);
                        // WyroznikTN.ToString turns the flag into the text stored in the row.
                        zestawienieStanKartotekiDane.PustyStan = WyroznikTN.ToString(pustyStanKartoteki);
                    }
                    catch (Exception ex)
                    {
                        // Each message names the row by SYNORIX and full name, followed by the
                        // exception text.
                        this.BledyDB.Add(string.Format("SYNORIX {0} ({1} {2}): {3}", zestawienieStanKartotekiDane.SYNORIX, zestawienieStanKartotekiDane.Imie, zestawienieStanKartotekiDane.Nazwisko, ex.Message));
                    }
                    // Progress advances for every row, failed or not, so it reaches the maximum
                    // set from dane.Count.
                    WaitFormService.SetProgress();
                }
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }

            if (this.BledyDB.Count > 0)
                _MessageBoxService.ShowError("Podczas tworzenia zestawienia wystąpiły błędy.");

            // Rows are exported even when errors occurred, after the error message has been shown.
            base.WindowService.Show("Framework.Form_Eksport", /*KeyForm*/null, dane, null);
        }
    }
}
