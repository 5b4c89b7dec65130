/*
 * Supplies the element group lookup. The selected group's id and name are read straight from the
 * view. Showing groups for an element type loads them through the injected group store and passes
 * them to the view. SElementowFiltrController calls WyswietlGrupyElementow each time a type is
 * chosen.
 */
using System;
using ixroRa.Common.Framework;


namespace ixroRa.Common.FENTALIN
{
	public sealed class GrupyElementowLookupPresenter :
			PresenterBazowy<IGrupyElementowLookupView>, IGrupyElementowLookupPresenter
	{
		[ServiceDependency]
		public IGrupyElementowDB _GrupyElementowDB { get; set; }

		public override void Initialize()
		{
		}

		#region IGrupyElementowLookupPresenter Members

		Guid IGrupyElementowLookupPresenter.IdSGrupyElementow
		{
			get { return this._Widok.IdSGrupyElementow; }
		}

		string IGrupyElementowLookupPresenter.NazwaGrupyElementow
		{
			get { return this._Widok.NazwaGrupyElementow; }
		}

		void IGrupyElementowLookupPresenter.WyswietlGrupyElementow(Guid idSTypuElementu)
		{
			// Guid.Empty disables command "048", but the groups are still loaded below with that
			// id.
			base.Polecenie("048").Enabled = idSTypuElementu != Guid.Empty;

			var grupyElementow = this._GrupyElementowDB.WczytajGrupyElementow(idSTypuElementu);

			this._Widok.WyswietlGrupyElementow(grupyElementow);
		}

		#endregion
	}
}
