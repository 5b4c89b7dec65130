/*
 * KierowcyListaParameter carries the vehicle into the driver view. The list loads that vehicle's
 * driver assignments and creates new ones that start now and have no end date.
 */
using DevExpress.Mvvm.DataAnnotations;
using System;
using ixroRa.WinApplication.DAL;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using System.Collections.Generic;
using DevExpress.Mvvm.POCO;

namespace ixroRa.WinApplication.ViewModels
{
    public class KierowcyListaParameter : ListViewParameter<PrzydzialKierowcy>
    {
        public SrodekTransportu SrodekTransportu { get; set; }
    }

    [POCOViewModel]
    public class KierowcyListaViewModel : DetailsViewModel<SrodekTransportu, PrzydzialKierowcy>
    {
        [ServiceProperty]
        public virtual IGospodarkaTransportowaDB _GospodarkaTransportowaDB { get { throw new NotSupportedException(); } }

        public override PrzydzialKierowcy Locate(PrzydzialKierowcy entity)
        {
            // An unsaved assignment has id 0, so it is found by its driver's IdUzytkownikaST
            // instead; entity.UzytkownikST must then be non-null.
            if (entity.IdPrzydzialuKierowcy == 0)
            {
                return Locate(p => p.UzytkownikST.IdUzytkownikaST == entity.UzytkownikST.IdUzytkownikaST);
            }

            return Locate(p => p.IdPrzydzialuKierowcy == entity.IdPrzydzialuKierowcy);
        }

        protected override IEnumerable<PrzydzialKierowcy> GetEntities()
        {
            return _GospodarkaTransportowaDB.WczytajPrzydzialyKierowcy(Master.IdSrodkaTransportu);
        }

        protected override PrzydzialKierowcy CreateEntity()
        {
            return new PrzydzialKierowcy
            {
                IdSrodkaTransportu = Master.IdSrodkaTransportu,
                OdDnia = DateTime.Now,
                DoDnia = null
            };
        }
    }
}
