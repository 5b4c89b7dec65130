/*
 * Supplies the list base class with reading, creating and deleting of stock confirmations, all
 * through the stock-card store service.
 */
namespace ixroRa.WinApplication.ViewModels {
    using System;
    using System.Collections.Generic;
    using DevExpress.Mvvm.DataAnnotations;
    using DevExpress.Mvvm.POCO;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    [POCOViewModel()]
    public class PotwierdzeniaStanuSWListaViewModel : ListViewModel<PotwierdzenieStanuSW>
    {
        [ServiceProperty()]
        public virtual IStanKartotekiSWDB _StanKartotekiSWDB
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        protected override IEnumerable<PotwierdzenieStanuSW> GetEntities()
        {
            return this._StanKartotekiSWDB.WczytajPotwierdzeniaStanuSW();
        }

        protected override PotwierdzenieStanuSW CreateEntity()
        {
            // A new row starts with id 0, the current firm from ParametryST, an empty name and
            // Aktywne set to true.
            return new PotwierdzenieStanuSW()
            {
                IdPotwierdzeniaStanuSW = 0,
                IdFirmy = base.ParametryST.IdFirmy,
                Nazwa = string.Empty,
                Aktywne = true
            };
        }

        /// <summary>
        /// The error is shown and false is returned, so the caller learns that the delete did not
        /// take place.
        /// </summary>
        protected override bool DeleteEntity()
        {
            try
            {
                this._StanKartotekiSWDB.Usun(this.SelectedEntity);
                return true;
            }
            catch (Exception ex)
            {
                base.ObsluzBlad(ex);
                return false;
            }
        }

        protected override void Konfiguruj()
        {
            ListViewParameter<PotwierdzenieStanuSW> parameter = GetParameter<ListViewParameter<PotwierdzenieStanuSW>>();
            // When a selected entity is passed in, the refresh reselects the row with the same id.
            // It matches by id rather than by reference because the rows are read again.
            if (parameter.SelectedEntity == null)
                Refresh();
            else
                Refresh(se => se.IdPotwierdzeniaStanuSW == parameter.SelectedEntity.IdPotwierdzeniaStanuSW);
        }
    }
}
