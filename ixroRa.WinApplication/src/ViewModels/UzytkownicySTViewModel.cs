/*
 * List and detail view models for UzytkownikST. The list filters by two optional yes/no values
 * taken from a UzytkownicySTParameter. The detail shows and saves only the Obiegowka flag of the
 * user's contractor record, through IKontrahenciDB by IdKthAlt.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using ixroRa.Common.Models;
using IKontrahenciDB = ixroRa.Common.Models.IKontrahenciDB;
using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel()]
    public class UzytkownicySTListaViewModel : ListViewModel<UzytkownikST>
    {
        #region ServiceProperties

        [ServiceProperty()]
        public virtual IUzytkownicyStDB _UzytkownicyStDB { get { throw new NotSupportedException(); } }

        #endregion ServiceProperties

        #region PublicProperties

        /// <summary>
        /// Typed as object but cast to bool? in GetEntities, so it must hold null or a boxed bool;
        /// the same holds for Obiegowka.
        /// </summary>
        public virtual Object Aktywny { get; set; }

        public virtual Object Obiegowka { get; set; }

        #endregion PublicProperties

        protected override IEnumerable<UzytkownikST> GetEntities()
        {
            // No position restriction: an empty Guid? is passed; no other filter, one page of all rows.
            return this._UzytkownicyStDB.WczytajUzytkownikowST(idStanowiska: new Guid?(),
                                                               aktywny: (bool?)this.Aktywny,
                                                               obiegowka: (bool?)this.Obiegowka,
                                                               imie: null, nazwisko: null, email: null, podwladniXML: null,
                                                               podwladniIXRORA: false, zespolOpiekunowPSD: false, sprawdzeniePrawaWM: false,
                                                               startRowIndex: 0, maximumRows: int.MaxValue);
        }

        protected override void Konfiguruj()
        {
            var pa = base.GetParameter<UzytkownicySTParameter>();
            // Without a parameter, both filters keep their current values, which are null at
            // first.
            if (pa != null)
            {
                this.Aktywny = pa.Aktywny;
                this.Obiegowka = pa.Obiegowka;
            }
        }
    }

    [POCOViewModel()]
    public class UzytkownicySTSzczegolyViewModel : DetailViewModel<UzytkownikST>
    {
        #region ServiceProperties

        [ServiceProperty()]
        public virtual IKontrahenciDB _KontrahenciDB { get { throw new NotSupportedException(); } }

        #endregion ServiceProperties

        #region PublicProperties

        /// <summary>
        /// Edited copy of the contractor's flag; it is written back only by Zapisz.
        /// </summary>
        public virtual bool Obiegowka { get; set; }

        #endregion PublicProperties

        #region Overrides

        protected override void Konfiguruj()
        {
            // The contractor is looked up by the user's IdKthAlt; a null Obiegowka shows as false.
            var kth = this._KontrahenciDB.WczytajKontrahenta(this._Entity.IdKthAlt, false, true);
            this.Obiegowka = kth.Obiegowka.GetValueOrDefault();
        }

        #endregion Overrides

        #region Commands

        [Command()]
        public override void Zapisz()
        {
            // Saving skips base.Zapisz: only the Obiegowka state is written, then Result is set
            // and the window closed, so other edits to the entity are not saved here.
            this._KontrahenciDB.ZmienStanObiegowki(this._Entity.IdKthAlt, this.Obiegowka);
            this.Result = true;
            this._CurrentWindowService.Close();
        }

        #endregion Commands
    }
}
