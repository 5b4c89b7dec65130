/*
 * Carries the data for issuing a protocol from a tab: kind, organization, virtual warehouse, ST
 * user, SYNORIX, first name, last name and elements to add, all fixed at construction. The three
 * id getters validate when read and throw Wyjatek with an informational dialog type if the value
 * is missing. A caller therefore learns of a missing choice only when it reads that id. The other
 * getters return exactly what was passed, null or empty strings included.
 */
using System;
using ixroRa.Common.Framework;


namespace ixroRa.Common.FENTALIN
{
	public class WystawianieProtokoluZakladkaEventArgs : EventArgs
	{
		private Guid _IdRodzajuDlaWystawianegoProtokolu;
		private Guid? _IdOrganizacjiDlaWystawianegoProtokolu;
		private Guid? _IdWirtualnegoMagazynuDlaWystawianegoProtokolu;
		private Guid? _IdUzytkownikaStDlaWystawianegoProtokolu;
		private string _SYNORIXDlaWystawianegoProtokolu;
		private string _ImieDlaWystawianegoProtokolu;
		private string _NazwiskoDlaWystawianegoProtokolu;
		private ElementyProtokolu _ElementyStProtokoluDoDodania;

		public WystawianieProtokoluZakladkaEventArgs(Guid idRodzajuDlaWystawianegoProtokolu, Guid? idOrganizacjiDlaWystawianegoProtokolu,
				Guid? idWirtualnegoMagazynuDlaWystawianegoProtokolu, Guid? idUzytkownikaStDlaWystawianegoProtokolu,
				string synorixDlaWystawianegoProtokolu, string imieDlaWystawianegoProtokolu, 
				string nazwiskoDlaWystawianegoProtokolu, ElementyProtokolu elementyStProtokoluDoDodania)
		{
			this._IdRodzajuDlaWystawianegoProtokolu = idRodzajuDlaWystawianegoProtokolu;
			this._IdOrganizacjiDlaWystawianegoProtokolu = idOrganizacjiDlaWystawianegoProtokolu;
			this._IdWirtualnegoMagazynuDlaWystawianegoProtokolu = idWirtualnegoMagazynuDlaWystawianegoProtokolu;
			this._IdUzytkownikaStDlaWystawianegoProtokolu = idUzytkownikaStDlaWystawianegoProtokolu;
			this._SYNORIXDlaWystawianegoProtokolu = synorixDlaWystawianegoProtokolu;
			this._ImieDlaWystawianegoProtokolu = imieDlaWystawianegoProtokolu;
			this._NazwiskoDlaWystawianegoProtokolu = nazwiskoDlaWystawianegoProtokolu;
			this._ElementyStProtokoluDoDodania = elementyStProtokoluDoDodania;
		}

		internal Guid IdRodzajuDlaWystawianegoProtokolu
		{
			get { return this._IdRodzajuDlaWystawianegoProtokolu; }
		}

		/// <summary>
		/// Exposed as a non-nullable Guid. Null throws, while Guid.Empty is returned unchanged.
		/// </summary>
		internal Guid IdOrganizacjiDlaWystawianegoProtokolu
		{
			get
			{
				if(this._IdOrganizacjiDlaWystawianegoProtokolu == null)
				{
					throw new Wyjatek("Nie wskazano lokalizacji.", TypOknaDialogowego.Informacja);
				}
				return this._IdOrganizacjiDlaWystawianegoProtokolu.Value;
			}
		}

		internal Guid IdWirtualnegoMagazynuDlaWystawianegoProtokolu
		{
			get
			{
				// Stricter than the organization and user getters, because Guid.Empty is rejected
				// too. Example: WystawianieProtokoluPrzekazaniaController passes null here, so
				// reading this property on its args throws.
				if (this._IdWirtualnegoMagazynuDlaWystawianegoProtokolu == null ||
						this._IdWirtualnegoMagazynuDlaWystawianegoProtokolu.Value  == Guid.Empty)
				{
					throw new Wyjatek("Nie wskazano wirtualnego magazynu.", TypOknaDialogowego.Informacja);
				}
				return this._IdWirtualnegoMagazynuDlaWystawianegoProtokolu.Value;
			}
		}

		internal Guid IdUzytkownikaStDlaWystawianegoProtokolu
		{
			get
			{
				// Only null is rejected; Guid.Empty passes through.
				if (this._IdUzytkownikaStDlaWystawianegoProtokolu == null)
				{
					throw new Wyjatek("Nie wskazano użytkownika.", TypOknaDialogowego.Informacja);
				}
				return this._IdUzytkownikaStDlaWystawianegoProtokolu.Value;
			}
		}

		/// <summary>
		/// Returned as given; WystawianieProtokoluPrzekazaniaController passes string.Empty, as it
		/// does for both names.
		/// </summary>
		internal string SYNORIXDlaWystawianegoProtokolu
		{
			get { return this._SYNORIXDlaWystawianegoProtokolu; }
		}

		internal string ImieDlaWystawianegoProtokolu
		{
			get { return this._ImieDlaWystawianegoProtokolu; }
		}

		internal string NazwiskoDlaWystawianegoProtokolu
		{
			get { return this._NazwiskoDlaWystawianegoProtokolu; }
		}

		/// <summary>
		/// May be null; WystawianieProtokoluPrzekazaniaController passes null.
		/// </summary>
		internal ElementyProtokolu ElementyStProtokoluDoDodania
		{
			get { return this._ElementyStProtokoluDoDodania; }
		}
	}
}
