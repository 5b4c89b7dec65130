/*
 * Sets the issuing tab's location caption: true shows a fixed caption, false clears it.
 * WystawianieProtokoluPrzekazaniaController turns it on when an ST user is chosen and off
 * otherwise.
 */
using ixroRa.Common.Framework;


namespace ixroRa.Common.FENTALIN
{
	public sealed class WystawianieProtokoluPrzekazaniaPresenter :
			PresenterBazowy<IWystawianieProtokoluPrzekazaniaView>, IWystawianieProtokoluPrzekazaniaPresenter
	{
		public override void Initialize()
		{
		}

		#region IWystawianieProtokoluPrzekazaniaPresenter Members

		bool IWystawianieProtokoluPrzekazaniaPresenter.LokalizacjaOpis
		{
			set
			{
				if (value)
				{
					this._Widok.LokalizacjaOpis = "Lokalizacja przyjmująca:";
				}
				else
				{
					this._Widok.LokalizacjaOpis = string.Empty;
				}
			}
		}

		#endregion
	}
}
