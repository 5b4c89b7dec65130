/*
 * Loads the TypWlasnosci list and tracks which entries are chosen, as boxed Guid ids in
 * WybraneTypyWlasnosci. The choice is turned into an id list for queries and into a
 * comma-separated caption of names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel()]
    public class TypyWlasnosciFiltrViewModel : BaseViewModel
    {
        [ServiceProperty()]
        public virtual ITypyWlasnosciDAL _TypyWlasnosciDAL { get { throw new NotSupportedException(); } }

        public virtual BindingList<TypWlasnosci> TypyWlasnosci { get; set; }

        public virtual List<Object> WybraneTypyWlasnosci { get; set; }

        public TypyWlasnosciFiltrViewModel()
        {
            this.TypyWlasnosci = new BindingList<TypWlasnosci>();
        }

        protected override void Konfiguruj()
        {
            // Each call appends to the list created in the constructor, so a repeated Konfiguruj
            // would add the types again.
            this.TypyWlasnosci.AddRange(this._TypyWlasnosciDAL.WczytajTypyWlasnosci());
        }

        #region Methods

        public List<Guid> IdTypuWlasnosciLista()
        {
            // Returns null when no selection list is set; every item must be a boxed Guid, or Cast
            // throws InvalidCastException.
            return this.WybraneTypyWlasnosci?.Cast<Guid>().ToList();
        }

        public string OpisWybranychTypowWlasnosci()
        {
            if (this.WybraneTypyWlasnosci == null || this.WybraneTypyWlasnosci.Count == 0)
            {
                return "wszystkie";
            }
            else
            {
                // Names follow the order of TypyWlasnosci, not the order of the choice, and ids
                // missing from it are dropped: chosen B then A, listed A then B, gives "A, B".
                var wybraneTypyWlasnosciNazwy = this.TypyWlasnosci.Join(this.WybraneTypyWlasnosci,
                                                                        tw => tw.IdTypuWlasnosci,
                                                                        id => id,
                                                                        (tw, id) => tw.Nazwa);

                return String.Join(", ", wybraneTypyWlasnosciNazwy);
            }
        }

        #endregion Methods
    }
}
