/*
 * Keeps the protocol tab's mode, either editing or browsing, in the view state under this
 * presenter's Id. Przegladaj and Edytuj write the mode, BrakDodawanegoEdytowanegoProtokolu reads
 * it back, and Deactivate sets it to null. A close request from the view is passed on to whoever
 * subscribed through the interface event.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
	public sealed class ProtokolZakladkaPresenter : PresenterBazowy<IProtokolZakladkaView>, IProtokolZakladkaPresenter
	{
		/// <summary>
		/// The order matters: pzsProtokolEdytowany is the first member, so its value is 0, and the
		/// check in BrakDodawanegoEdytowanegoProtokolu relies on that.
		/// </summary>
		private enum EnumProtokolZakladkaStan
		{
			pzsProtokolEdytowany,
			pzsProtokolPrzegladany
		}

		private event Action _OnZamknijSElementow;

		event Action IProtokolZakladkaPresenter.OnZamknijSElementow
		{
			add
			{
				_OnZamknijSElementow += value;
			}
			remove
			{
				_OnZamknijSElementow -= value;
			}
		}

		public override void Initialize()
		{
			_Widok.OnZamknijSElementow += Widok_OnZamknijSElementow;
		}

		public override void Deactivate()
		{
			_Widok.StanWidoku[Id] = null;
			base.Deactivate();
		}

		void IProtokolZakladkaPresenter.Przegladaj()
		{
			_Widok.StanWidoku[Id] = EnumProtokolZakladkaStan.pzsProtokolPrzegladany;
		}

		void IProtokolZakladkaPresenter.Edytuj()
		{
			_Widok.StanWidoku[Id] = EnumProtokolZakladkaStan.pzsProtokolEdytowany;
		}

		/// <summary>
		/// Returns false only when the stored mode is editing (value 0). It returns true when
		/// browsing or when no mode has been stored yet.
		/// </summary>
		bool IProtokolZakladkaPresenter.BrakDodawanegoEdytowanegoProtokolu()
		{
			if (_Widok.StanWidoku.Istnieje(Id))
			{
				return (EnumProtokolZakladkaStan)_Widok.StanWidoku[Id] != 0;
			}
			return true;
		}

		/// <summary>
		/// Passes the view's close request on only when something has subscribed.
		/// </summary>
		private void Widok_OnZamknijSElementow()
		{
			if (_OnZamknijSElementow != null)
			{
				_OnZamknijSElementow();
			}
		}
	}
}
