/*
 * Lists examination kinds. Konfiguruj reads its ListViewParameter and refreshes the list,
 * positioned on that parameter's SelectedEntity. New kinds start with an empty name.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RodzajeBadanListaViewModel : ListViewModel<RodzajBadania>
    {
        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        public override RodzajBadania Locate(RodzajBadania entity)
        {
            // Matching by IdRodzajuBadania finds the same kind among reloaded objects.
            return base.Locate(r => r.IdRodzajuBadania == entity.IdRodzajuBadania);
        }

        protected override IEnumerable<RodzajBadania> GetEntities()
        {
            return _GospodarkaTransportowaDB.WczytajRodzajeBadan();
        }

        protected override RodzajBadania CreateEntity()
        {
            // An empty name rather than null keeps the later Trim in the details form from
            // throwing.
            return new RodzajBadania { Nazwa = string.Empty };
        }

        protected override void Konfiguruj()
        {
            var parametr = GetParameter<ListViewParameter<RodzajBadania>>();
            // The list loads here, opening on the preselected kind if there is one.
            Refresh(parametr.SelectedEntity);
        }
    }
}
