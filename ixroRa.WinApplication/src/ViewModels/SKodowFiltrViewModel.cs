/*
 * Filter holding one code chosen from the code dictionary. IdKoduST and IdKoduZT return its id on
 * the side picked by FiltrElemST and StaleST.ID_BRAK_LOOKUP on the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using Dravodor.Wspolne.Uzytki.UI;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel()]
    public class SKodowFiltrViewModel : BaseViewModel
    {
        #region Properties

        [ServiceProperty()]
        public virtual ISKodyDB SKodyDAL { get { throw new NotSupportedException(); } }

        public virtual bool FiltrElemST { get; set; }
       
        public virtual SKod SKod { get; set; }
        
        public virtual List<SKod> SKodLista { get; set; } 

        #endregion Properties

        #region BaseViewModel

        protected override void Konfiguruj()
        {
            this.SKodLista = this.SKodyDAL.WczytajSlownikKodowLookup(true, true, true, true, true, false);

            // The first loaded code is preselected; with an empty list SKod is null, and both id
            // methods then throw.
            this.SKod = this.SKodLista.FirstOrDefault();
        }

        #endregion BaseViewModel

        #region Methods

        public Guid IdKoduST()
        {
            // With FiltrElemST false and code X selected, IdKoduST gives X and IdKoduZT gives
            // ID_BRAK_LOOKUP; setting FiltrElemST true swaps them.
            return this.FiltrElemST ? StaleST.ID_BRAK_LOOKUP : this.SKod.IdKodu;
        }

        public Guid IdKoduZT()
        {
            return this.FiltrElemST ? this.SKod.IdKodu : StaleST.ID_BRAK_LOOKUP;
        }

        #endregion Methods
    }
}
