/*
 * Shows the automatic tasks read from the task store and lets the user purge finished ones or look
 * at one task's details. The service properties are overridden by the DevExpress POCO proxy, which
 * replaces the throwing getters with the injected services. Konfiguruj loads the list, and
 * WyswietlSzczegolyZadania fills the event args the view passes in.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using System.Collections.Generic;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.Models;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;
    using AutoZadanie = ixroRa.Common.FENTALIN.AutoZadanie;

    [POCOViewModel()]
    public class AutoZadaniaViewModel : BaseViewModel
    {
        [ServiceProperty()]
        public virtual IAutoZadaniaDB _AutoZadaniaDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        [ServiceProperty()]
        public virtual IProtokolyDB _ProtokolyDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public virtual List<AutoZadanie> AutoZadania { get; set; }

        protected override void Konfiguruj()
        {
            this.AutoZadania = this._AutoZadaniaDB.WczytajAutoZadania();
        }

        [Command()]
        public void UsunWykonaneZadania()
        {
            this._AutoZadaniaDB.UsunWykonaneZadania();
            // Deleting first and then reading again makes the bound list match the store.
            // Assigning a new list to the virtual property lets the POCO proxy raise a change
            // notification.
            this.AutoZadania = this._AutoZadaniaDB.WczytajAutoZadania();
        }

        [Command()]
        public void WyswietlSzczegolyZadania(AutoZadanieSzczegolyEventArgs args)
        {
            try
            {
                // Only command 1 carries details: its Dane is XML whose root holds an ID_PROTOKOLU
                // element with a Guid, and that protocol is loaded as a one-item list. Every other
                // command gets null details.
                if (args.AutoZadanie.Polecenie == 1)
                {
                    System.Xml.Linq.XDocument xdks = System.Xml.Linq.XDocument.Parse(args.AutoZadanie.Dane);
                    Guid idProtokolu = new Guid(xdks.Root.Element("ID_PROTOKOLU").Value);
                    Protokol protokol = this._ProtokolyDB.WczytajProtokol(idProtokolu);
                    args.Szczegoly = new List<Protokol> { protokol };
                }
                else
                    args.Szczegoly = null;
            }
            catch (Exception ex)
            {
                // Malformed XML, a missing element or a bad Guid ends up here, and Szczegoly is
                // left as it was, because it is assigned last.
                base.ObsluzBlad(ex);
            }
        }
    }
}
