/*
 * Lists every trip purpose returned by WczytajCelePrzejazdow and creates new ones tied to the firm
 * from ParametryST, with all text fields starting as empty strings rather than null.
 */
using ixroRa.WinApplication.Models;
using ixroRa.WinApplication.Framework;
using DevExpress.Mvvm.DataAnnotations;
using ixroRa.WinApplication.DAL;
using System;
using System.Collections.Generic;
using DevExpress.Mvvm.POCO;


namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class CelePrzejazdowListaViewModel : ListViewModel<CelPrzejazdu>
    {
        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        public override CelPrzejazdu Locate(CelPrzejazdu entity)
        {
            // Matching by IdCeluPrzejazdu instead of by reference lets an entity from an earlier
            // load be found again in a freshly loaded list.
            return Locate(c => c.IdCeluPrzejazdu == entity.IdCeluPrzejazdu);
        }

        protected override IEnumerable<CelPrzejazdu> GetEntities()
        {
            return _GospodarkaTransportowaDB.WczytajCelePrzejazdow();
        }

        protected override CelPrzejazdu CreateEntity()
        {
            return new CelPrzejazdu
            {
                IdFirmy = this.ParametryST.IdFirmy,
                OpisCelu = string.Empty,
                KontoKsiegowe = string.Empty,
                KodMpk = string.Empty
            };
        }
    }
}
