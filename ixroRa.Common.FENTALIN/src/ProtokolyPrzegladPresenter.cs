/*
 * Connects the protocol overview view to its owner through events. The view's SYNORIX update
 * request is relayed outward, and commands "039" and "038" raise OnHistoria and OnSkan.
 * PrzygotujOpcjeDlaProtokolu sets the view's options for the current protocol. Each raise is
 * skipped when nobody has subscribed.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
	public sealed class ProtokolyPrzegladPresenter :
			PresenterBazowy<IProtokolyPrzegladView>, IProtokolyPrzegladPresenter
	{
		public override void Initialize()
		{
			this._Widok.OnAktualizujSYNORIX += idKontrahenta =>
			{
				// The event is read when the view fires, not in Initialize, so handlers added
				// after Initialize are still reached.
				if (this.OnAktualizujSYNORIX != null)
				{
					this.OnAktualizujSYNORIX(idKontrahenta);
				}
			};
		}

		#region IProtokolyPrzegladPresenter Members

		public event Action<string> OnAktualizujSYNORIX;
		public event Action OnHistoria;
		public event Action OnSkan;

		string IProtokolyPrzegladPresenter.PowodOdrzucenia
		{
			get { return this._Widok.PowodOdrzucenia; }
		}

		Guid? IProtokolyPrzegladPresenter.IdOrganizacjiAkceptacji
		{
			get
			{
				// Guid.Empty in the view means no organization was chosen and is reported as null.
				if (this._Widok.IdOrganizacjiAkceptacji == Guid.Empty)
				{
					return null;
				}
				else
				{
					return this._Widok.IdOrganizacjiAkceptacji;
				}
			}
		}

		void IProtokolyPrzegladPresenter.PrzygotujOpcjeDlaProtokolu(Protokol protokol)
		{
			// Reset before the null check, so the acceptance organization is cleared even when no
			// protocol is given.
			this._Widok.IdOrganizacjiAkceptacji = Guid.Empty;
			if (protokol == null)
			{
				this._Widok.AktualizacjaSYNORIX = false;
				return;
			}

			this._Widok.AktualizacjaSYNORIX = protokol.DostepnaAktualizacjaSYNORIX(this._Sesja.Parametry.IdFirmy());
		}

		#endregion

		[Command("039")]
		private void ProtokolyHistoria()
		{
			if (this.OnHistoria != null)
			{
				this.OnHistoria();
			}
		}

		[Command("038")]
		private void ProtokolySkan()
		{
			if (this.OnSkan != null)
			{
				this.OnSkan();
			}
		}
	}
}
