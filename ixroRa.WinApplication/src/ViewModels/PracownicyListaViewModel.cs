/*
 * Lists Kontrahent records returned by WczytajPracownikow, filtered by SYNORIX, Imie, Nazwisko and
 * PESEL and optionally capped in count. Adding and deleting are turned off, and details open in
 * the contractor detail form.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using System.Collections.Generic;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.Models;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;
    using IKontrahenciDB = ixroRa.Common.Models.IKontrahenciDB;

    [POCOViewModel()]
    public class PracownicyListaViewModel : ListViewModel<Kontrahent>
    {
        [ServiceProperty()]
        public virtual IKontrahenciDB _KontrahenciDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual string SYNORIX { get; set; }

        public virtual string Imie { get; set; }

        public virtual string Nazwisko { get; set; }

        public virtual string PESEL { get; set; }

        public virtual bool OgraniczajIloscKth { get; set; }

        public virtual decimal MaxIloscKth { get; set; }

        protected override void Konfiguruj()
        {
            // Defaults: the cap is on at 100.
            this.OgraniczajIloscKth = true;
            this.MaxIloscKth = 100;
        }

        protected override IEnumerable<Kontrahent> GetEntities()
        {
            // MaxIloscKth is a decimal, and decimal.ToInt32 truncates toward zero, so 99.7 becomes
            // 99; a value outside the int range throws OverflowException. With the cap off, 0 is
            // passed.
            int maxIloscKth = this.OgraniczajIloscKth ? decimal.ToInt32(this.MaxIloscKth) : 0;
            return this._KontrahenciDB.WczytajPracownikow(this.SYNORIX, this.Imie, this.Nazwisko, this.PESEL, maxIloscKth);
        }

        protected override bool CanDodaj()
        {
            return false;
        }

        protected override bool CanUsun()
        {
            return false;
        }

        protected override String DetailPageKey()
        {
            // Details open in the contractor detail form, so this list has no form of its own.
            return "Form_KontrahenciSzczegoly";
        }
    }
}
