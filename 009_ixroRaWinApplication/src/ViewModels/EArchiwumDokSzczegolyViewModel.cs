/*
 * Shows one eArchive document with two child lists, its files and its attributes. Konfiguruj binds
 * both lists to the same Dok, so their edits land directly in its collections. Zapisz copies the
 * description back. For a not-yet-saved document (empty idDok) it sends the document to the
 * archive service with the document kind from the window parameter, the company's counterparty id
 * and the branch organization code. It then passes the entity to a parent that implements
 * IObslugaEArchiwumDok and closes the window.
 */
using System;
using System.Linq.Expressions;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using ixroRa.Common.Framework;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Models;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Services;

namespace ixroRa.WinApplication.ViewModels
{
	[POCOViewModel]
	public class EArchiwumDokSzczegolyViewModel : DetailViewModel<Dok>
	{
		#region Uslugi
		[ServiceProperty]
		public virtual IEArchiwumService _EArchiwumService { get { throw new NotSupportedException(); } }

		[ServiceProperty]
		public virtual IKontrahenciDB _KontrahenciDB { get { throw new NotSupportedException(); } }

		[ServiceProperty]
		public virtual IOrganizacjeDB _OrganizacjeDB { get { throw new NotSupportedException(); } }
		#endregion Uslugi

		public virtual string OpisDok { get; set; }

		public EArchiwumPlikiDokViewModel PlikiDokVM { get; private set; }

		public EArchiwumAtrybutyDokViewModel AtrybutyDokVM { get; private set; }

		public EArchiwumDokSzczegolyViewModel(IDetailUnitOfWork uow) : base(uow)
		{
			// The child view models are created once here and are pointed at the current entity
			// again in each Konfiguruj call.
			PlikiDokVM = EArchiwumPlikiDokViewModel.Create().SetParentViewModel(this);
			AtrybutyDokVM = EArchiwumAtrybutyDokViewModel.Create().SetParentViewModel(this);
		}

		protected override void Konfiguruj()
		{
			OpisDok = _Entity.opisDok;

            PlikiDokVM.Parameter = new ListViewParameter<PlikDok> { EnableSelection = false };
			PlikiDokVM.Master = _Entity;

            AtrybutyDokVM.Parameter = new ListViewParameter<AtrybutDok> { EnableSelection = false };
            AtrybutyDokVM.Master = _Entity;
		}

		[Command]
		public override void Zapisz()
		{
			IObslugaEArchiwumDok vmRodzic = ((ISupportParentViewModel)this).ParentViewModel as IObslugaEArchiwumDok;

			Kontrahent customerFirmy = _KontrahenciDB.WczytajKontrahenta(ParametryST.IdKthAltFirmy, false, true);
			Organizacja organizacjaOddzialu =
				this._OrganizacjeDB.WczytajOrganizacje(ParametryST.IdOrganizacjiOddzialu, string.Empty, null);

			this.IsBusy = true;
			try
			{
				_Entity.opisDok = OpisDok;

				if (this._Entity.idDok == Guid.Empty)
				{
					_EArchiwumService.DokDodaj(base.GetParameter<EArchiwumDokSzczegolyParameter>().IdRodzajuDok,
						customerFirmy.IdKontrahenta, organizacjaOddzialu.Kod, _Entity);
				}

				// A parent that does not implement the interface is skipped, and the window still
				// closes.
				vmRodzic?.ZapiszDaneDok(_Entity);
			}
			finally
			{
				this.IsBusy = false;
			}
			
			_CurrentWindowService.Close();
		}
	}
}
