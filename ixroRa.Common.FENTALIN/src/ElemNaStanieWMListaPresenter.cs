/*
 * Loads the stock of a virtual warehouse for a filter, shows it, and opens a protocol for an
 * element when the view asks. WyswietlElementyNaStanieWM queries the database only when the filter
 * has a warehouse id; otherwise it shows an empty collection. It saves the filter in the view
 * state under the view's id, so a later re-sort can replay the same query with the current sort
 * parameters. After each display it raises AfterWyswietlElementyNaStanieWM with the collection
 * that was shown.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
	#region ElemNaStanieWMListaPresenter

	public sealed class ElemNaStanieWMListaPresenter : PresenterBazowy<IElemNaStanieWMListaView>, IElemNaStanieWMListaPresenter
	{
		#region Properties

		[ServiceDependency]
		public IElementyNaStanieWMDB _ElementyNaStanieWMDB { get; set; }

		
		
		[ServiceDependency]
		public IKodyZakupuDB KodyZakupuDB { get; set; }

		#endregion


		#region Metody

		public override void Initialize()
		{
			// Sorting support is optional. Without it the re-sort handler is never wired and the
			// query gets null sort parameters.
			if (this._Widok.ObslugaSortowania != null)
			{
				this._Widok.ObslugaSortowania.OnSortuj += new Action(this.ObslugaSortowania_OnSortuj);
			}

			this._Widok.OnWyswietlKodyElementuNaStanieWM += (idWirtualnegoMagazynu, idZakupu) =>
			{
				// Loads the codes for a single purchase on the given warehouse, passing 'N' and
				// nulls for the other arguments.
				return this.KodyZakupuDB.WczytajKodyElementowProtokolu(null, idWirtualnegoMagazynu, idZakupu, 'N', null);
			};


			// Wyświetlenie protokołu z danym elementem.
			this._Widok.OnWyswietlProtokol += (ElementNaStanieWM elementNaStanieWM) =>
			{
				if (elementNaStanieWM != null)
				{
								this.ViewManager.Load("ProtokolPrzeglad", elementNaStanieWM.IdProtokolu);
				}
			};

			// Wyświetlenie protokołu wydania z danym elementem.
			this._Widok.OnWyswietlProtokolWydania += (ElementNaStanieWM elementNaStanieWM) =>
			{
				if (elementNaStanieWM != null)
				{
								// The release protocol is opened only when the element has a
								// buffer protocol id; otherwise the request does nothing.
								if (elementNaStanieWM.IdProtokoluBufor != null)
								{
						this.ViewManager.Load("ProtokolPrzeglad", elementNaStanieWM.IdProtokoluBufor.Value);
									}
								}
			};

		}

		#endregion

		#region IElemNaStanieWMListaPresenter Members

		private event Action<ElementyNaStanieWM> _AfterWyswietlElementyNaStanieWM;
		event Action<ElementyNaStanieWM> IElemNaStanieWMListaPresenter.AfterWyswietlElementyNaStanieWM
		{
			add { _AfterWyswietlElementyNaStanieWM += value; }
			remove { _AfterWyswietlElementyNaStanieWM -= value; }
		}


		ElementyNaStanieWM IElemNaStanieWMListaPresenter.WybraneElementyNaStanieWM
		{
			get
			{
				// Wraps the view's current selection in a new collection on each read.
				return new ElementyNaStanieWM(this._Widok.WybraneElementyNaStanieWM);
			}
		}


		void IElemNaStanieWMListaPresenter.WyswietlElementyNaStanieWM(ElemNaStanieWMFiltrEventArgs e)
		{
					ElementyNaStanieWM elementyNaStanieWM;

						if (e.IdWirtualnegoMagazynu != null)
						{
							elementyNaStanieWM = this._ElementyNaStanieWMDB.WczytajStanWirtualnegoMagazynu(e.IdWirtualnegoMagazynu.Value, e.IdOrganizacji, e.NumerProtokolu, e.TylkoElementyDoPrzekazania, wczytajKodyElemNaStanieWM: true, e: this._Widok.ObslugaSortowania?.ParametrySortowania);
						}
						else
						{
							elementyNaStanieWM = new ElementyNaStanieWM();
						}

			// The filter is stored before display so that ObslugaSortowania_OnSortuj can find it
			// later.
			this._Widok.StanWidoku[this._Widok.IdWidoku] = e;
					this._Widok.WyswietlElementyNaStanieWM(elementyNaStanieWM);

			_AfterWyswietlElementyNaStanieWM?.Invoke(elementyNaStanieWM);
		}

		#endregion

		#region Obsluga sortowania

		private void ObslugaSortowania_OnSortuj()
		{
						// Relies on an earlier WyswietlElementyNaStanieWM call having stored the
						// filter. The query then re-runs and picks up the new sort parameters.
						var e = (ElemNaStanieWMFiltrEventArgs)this._Widok.StanWidoku[this._Widok.IdWidoku];
						
						((IElemNaStanieWMListaPresenter)this).WyswietlElementyNaStanieWM(e);
				}

		#endregion
	}

	#endregion
}
