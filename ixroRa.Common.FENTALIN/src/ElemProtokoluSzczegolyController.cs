/*
 * Sits between the element-details presenter and the purchase-codes list presenter.
 * DodanieElementu and EdycjaElementu first load the codes list for the element and store it in the
 * args. They then hand the args to the details presenter, which uses the code count to set up the
 * view. The presenter's OK, cancel and refresh events are raised again to this controller's
 * subscribers. On OK the args get the codes the codes presenter holds at that moment; on refresh
 * the codes are set to null.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
	#region ElemProtokoluSzczegolyController

	public sealed class ElemProtokoluSzczegolyController : ControllerBazowy, IElemProtokoluSzczegolyController
	{
		#region Properties

		[PresenterDependency]
		public IKodyZakupuListaPresenter _PresenterKodyZakupuLista { get; set; }

		
		[PresenterDependency]
		public IElemProtokoluSzczegolyPresenter _PresenterElemProtokoluSzczegoly { get; set; }

		#endregion


		#region Metody

		public override void Initialize()
		{
			base.AutoStart = false;

			this._PresenterElemProtokoluSzczegoly.OnOK += new Action<ElemProtokoluSzczegolyEventArgs>(PresenterElemProtokoluSzczegoly_OnOK);
			this._PresenterElemProtokoluSzczegoly.OnAnuluj += new Action(this.PresenterElemProtokoluSzczegoly_OnAnuluj);
			this._PresenterElemProtokoluSzczegoly.OnOdswiez += new Action<ElemProtokoluSzczegolyEventArgs>(PresenterElemProtokoluSzczegoly_OnOdswiez);
		}

		#endregion
		#region IElemProtokoluSzczegolyController Members

		private event Action<ElemProtokoluSzczegolyEventArgs> _OnOK;
		event Action<ElemProtokoluSzczegolyEventArgs> IElemProtokoluSzczegolyController.OnOK
		{
			add { _OnOK += value; }
			remove { _OnOK -= value; }
		}


		private event Action _OnAnuluj;
		event Action IElemProtokoluSzczegolyController.OnAnuluj
		{
			add { _OnAnuluj += value; }
			remove { _OnAnuluj -= value; }
		}


		private event Action<ElemProtokoluSzczegolyEventArgs> _OnOdswiez;
		event Action<ElemProtokoluSzczegolyEventArgs> IElemProtokoluSzczegolyController.OnOdswiez
		{
			add { _OnOdswiez += value; }
			remove { _OnOdswiez -= value; }
		}


		void IElemProtokoluSzczegolyController.DodanieElementu(Guid? idGrupySr, ElemProtokoluSzczegolyEventArgs e)
		{
			// A new element has no purchase yet, so null is passed. KodyZakupu must be set before
			// the presenter call, because the presenter reads its Count to choose the quantity and
			// the state of command "023".
			e.KodyZakupu = this._PresenterKodyZakupuLista.WyswietlKodyZakupu(null, idGrupySr, e.IdSElementu, e.Wyposazenie);
			this._PresenterElemProtokoluSzczegoly.DodanieElementu(e);
		}

		void IElemProtokoluSzczegolyController.EdycjaElementu(Guid? idGrupySr, ElemProtokoluSzczegolyEventArgs e)
		{
			// Editing passes the element's own purchase id, so the list can show the codes already
			// tied to that purchase.
			e.KodyZakupu = this._PresenterKodyZakupuLista.WyswietlKodyZakupu(e.IdZakupu, idGrupySr, e.IdSElementu, e.Wyposazenie);
			this._PresenterElemProtokoluSzczegoly.EdycjaElementu(e);
		}

		#endregion
		#region Złapanie zdarzenia na Presenterze z PolecenMeni

		/// <summary>
		/// Zatwierdzenie danych dla elementu.
		/// </summary>
		/// <seealso cref="ElemProtokoluSzczegolyController"/>
		/// <param name="e">Dane elementu</param>
		
		private void PresenterElemProtokoluSzczegoly_OnOK(ElemProtokoluSzczegolyEventArgs e)
		{
						if (this._OnOK != null)
						{
				// Replaces the codes loaded at open with those the codes presenter holds when OK
				// is confirmed.
				e.KodyZakupu = this._PresenterKodyZakupuLista.KodyZakupu;

				this._OnOK(e);
            }
		}

		
		/// <summary>
		/// Anulowanie danych dla elementu.
		/// </summary>
		/// <seealso cref="ElemProtokoluSzczegolyController"/>
		
		private void PresenterElemProtokoluSzczegoly_OnAnuluj()
		{
						if (this._OnAnuluj != null)
						{
				this._OnAnuluj();
				}
		}

		
		/// <summary>
		/// Odświeżenie widoku.
		/// </summary>
		/// <seealso cref="ElemProtokoluSzczegolyController"/>
		/// <param name="e">Dane elementu</param>
		
		private void PresenterElemProtokoluSzczegoly_OnOdswiez(ElemProtokoluSzczegolyEventArgs e)
		{
						if (this._OnOdswiez != null)
						{
				// Subscribers of the refresh get args with no codes. The presenter raises this
				// only for an element without a purchase id.
				e.KodyZakupu = null;

				this._OnOdswiez(e);
            }
		}

		#endregion
	}
	#endregion
}
