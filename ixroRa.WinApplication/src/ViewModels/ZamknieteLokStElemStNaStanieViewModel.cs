/*
 * Reads ZamknietaLokStElemStNaStanie rows for a PSD filter and an optional closed-unit flag, then
 * shows them in the generic export form.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using System.Collections.Generic;
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.Models;
    using ixroRa.WinApplication.Framework;

    [POCOViewModel()]
    public class ZamknieteLokStElemStNaStanieViewModel : BaseViewModel
    {
        [ServiceProperty()]
        public virtual IZamknieteLokStElemStNaStanieDB _ZamknieteLokStElemStNaStanieDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual string FiltrPSD { get; set; }

        /// <summary>
        /// Typed as object so that it can hold null, true or false. Generuj unboxes it to bool?,
        /// which throws InvalidCastException for any value of another type.
        /// </summary>
        public virtual object JednostkaZamknieta { get; set; }

        public ZamknieteLokStElemStNaStanieViewModel()
        {
            this.FiltrPSD = "NPSD";
            this.JednostkaZamknieta = null;
        }

        [Command()]
        public void Generuj()
        {
            WaitFormService.ShowWaitForm();
            List<ZamknietaLokStElemStNaStanie> dane;
            try
            {
                // A null JednostkaZamknieta is passed to the store as a null bool?.
                dane = this._ZamknieteLokStElemStNaStanieDB.WczytajZamknieteLokStElemStNaStanie(this.FiltrPSD, JednostkaZamknieta == null ? (bool?)null : (bool?)this.JednostkaZamknieta);
            }
            finally
            {
                WaitFormService.CloseWaitForm();
            }

            // The export form opens only after a successful read; if the read throws, the
            // exception leaves the command.
            base.WindowService.Show("Framework.Form_Eksport", /*KeyForm*/null, dane, null);
        }
    }
}
