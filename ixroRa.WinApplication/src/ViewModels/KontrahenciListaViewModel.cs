/*
 * Searches counterparties using the SYNORIX, name, full name and NIP filters and shows them as a
 * list with adding and deleting disabled. Konfiguruj turns on a row limit of 100 before the first
 * load.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class KontrahenciListaViewModel : ListViewModel<Kontrahent>
	{
		#region Usługi
		[ServiceProperty]
		public virtual IKontrahenciDB _KontrahenciDB { get { throw new NotSupportedException(); } }
		#endregion Usługi

		public virtual string SYNORIX { get; set; }
		public virtual string Nazwa { get; set; }
		public virtual string NazwaPelna { get; set; }
		public virtual string NIP { get; set; }

        public virtual bool OgraniczajIloscKth { get; set; }
        public virtual decimal MaxIloscKth { get; set; }

        public static KontrahenciListaViewModel Create()
		{
			return ViewModelSource.Create<KontrahenciListaViewModel>();
		}

        protected override void Konfiguruj()
        {
            this.OgraniczajIloscKth = true;
            this.MaxIloscKth = 100;
        }

        protected override IEnumerable<Kontrahent> GetEntities()
		{
            // A MaxIloscKth of 99.7 becomes 99 because Decimal.ToInt32 truncates. Switching
            // OgraniczajIloscKth off passes 0 to the database call.
            int maxIloscKth = this.OgraniczajIloscKth ? Decimal.ToInt32(this.MaxIloscKth) : 0;

			return _KontrahenciDB.WczytajKontrahentow(SYNORIX, Nazwa, NazwaPelna, NIP, maxIloscKth);
		}

		protected override bool CanDodaj()
		{
			return false;
		}

		protected override bool CanUsun()
		{
			return false;
		}
	}
}
