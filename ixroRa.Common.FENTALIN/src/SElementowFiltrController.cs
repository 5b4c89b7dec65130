/*
 * Ties the element filter to the type and group lookups. When a type is chosen, the group lookup
 * reloads the groups for that type. When the filter asks to show elements, the chosen type and
 * group ids are written into the event args before the args are forwarded to this controller's own
 * subscribers.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
	public sealed class SElementowFiltrController :
			ControllerBazowy, ISElementowFiltrController
	{
		[PresenterDependency]
		public ISElementowFiltrPresenter _PresenterSElementowFiltr { get; set; }

		[PresenterDependency]
		public ITypyElementowLookupPresenter _PresenterTypyElementowLookup { get; set; }

		[PresenterDependency]
		public IGrupyElementowLookupPresenter _PresenterGrupyElementowLookup { get; set; }

		public override void Initialize()
		{
			this._PresenterSElementowFiltr.OnWyswietlSElementow +=
					new Action<SElementowFiltrEventArgs>(this.PresenterSElementowFiltr_OnWyswietlSElementow);

			this._PresenterTypyElementowLookup.OnWybranoTypElementow +=
					new Action<Guid>(this.PresenterTypyElementowLookup_OnWybranoTypElementow);
		}

		#region ISElementowFiltrController Members

		private Action<SElementowFiltrEventArgs> _OnWyswietlSElementow;
		event Action<SElementowFiltrEventArgs> ISElementowFiltrController.OnWyswietlSElementow
		{
			add { this._OnWyswietlSElementow += value; }
			remove { this._OnWyswietlSElementow -= value; }
		}

		#endregion

		private void PresenterSElementowFiltr_OnWyswietlSElementow(SElementowFiltrEventArgs e)
		{
			// With no subscriber, the args are left untouched and nothing is forwarded.
			if (this._OnWyswietlSElementow != null)
			{
				// The ids are read at the moment of the request, so they reflect the lookups'
				// current selection, not the one at Initialize.
				e.IdSTypuElementu = this._PresenterTypyElementowLookup.IdSTypuElementu;
				e.IdSGrupyElementow = this._PresenterGrupyElementowLookup.IdSGrupyElementow;
				this._OnWyswietlSElementow(e);
			}
		}

		private void PresenterTypyElementowLookup_OnWybranoTypElementow(Guid idSTypuElementu)
		{
			// Through GrupyElementowLookupPresenter, this also enables command "048" only for a
			// non-empty type id.
			this._PresenterGrupyElementowLookup.WyswietlGrupyElementow(idSTypuElementu);
		}
	}
}
