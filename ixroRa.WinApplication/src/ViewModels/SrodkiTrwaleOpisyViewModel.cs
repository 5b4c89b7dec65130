/*
 * Shows the description entries of one fixed asset, loaded through _SrodkiTrwaleOpisyDB into a
 * list bound to the view. Wyswietl reloads only when the requested id differs from the one already
 * shown, and a null id leaves the list empty.
 */
using System;
using System.ComponentModel;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Models;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ISrodkiTrwaleOpisyDB = ixroRa.Common.Models.ISrodkiTrwaleOpisyDB;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class SrodkiTrwaleOpisyViewModel : BaseViewModel
    {
        #region Variables

        [ServiceProperty]
        public virtual ISrodkiTrwaleOpisyDB _SrodkiTrwaleOpisyDB { get { throw new NotSupportedException(); } } // injected by IoC

        /// <summary>
        /// The id whose entries OpisSTLista holds; null while nothing is loaded.
        /// </summary>
        private Guid? IdSrodka { get; set; }

        public virtual OpisST OpisST { get; set; }
        public virtual BindingList<OpisST> OpisSTLista { get; set; }

        #endregion Variables

        #region Konstruktor

        public SrodkiTrwaleOpisyViewModel() : base()
        {
            // Created once, then only cleared and refilled, so bindings keep the same list
            // instance.
            OpisSTLista = new BindingList<OpisST>();
        }

        #endregion Konstruktor

        [Command(false)]
        public void Wyswietl(Guid? idSrodka)
        {
            // Asking again for the current id, for example when the tab is re-entered for the same
            // vehicle, costs no database call.
            if (IdSrodka != idSrodka)
            {
                // Cleared first so a failed load leaves no id; the next call with the same id then
                // retries. The previous vehicle's description goes with its list.
                IdSrodka = null;
                OpisSTLista.Clear();
                OpisST = null;

                // A null id ends with an empty list and no selected entry.
                if (idSrodka != null)
                {
                    OpisyST lista = _SrodkiTrwaleOpisyDB.WczytajOpisy((Guid)idSrodka);

                    IdSrodka = idSrodka;
                    OpisSTLista.AddRange(lista);
                }
            }
        }
    } // SrodkiTrwaleOpisyViewModel class

}
