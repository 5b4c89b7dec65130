/*
 * Holds one element group row, with no checks in its properties. GrupyElementowDB fills every
 * property from the columns ID_S_GRUPY_ELEMENTOW, OPIS_GRUPY, SYMBOL and NAZWA, and GrupyElementow
 * is the list form.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Container class for data transfer: GrupaElementow
	/// </summary>
	public class GrupaElementow
	{
        #region Opis prywatnych stanów obiektu

		/// <summary>
		/// Starts as Guid.Empty until a value is set; the string fields start as null.
		/// </summary>
		private System.Guid _IdSGrupyElementow;
		private String _OpisGrupy;
		private String _Symbol;
		private String _Nazwa;

        #endregion Opis prywatnych stanów obiektu

		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="GrupaElementow"/> object.
		/// </summary>
		public GrupaElementow()
		{
		}

		#endregion Constructors

		#region Public Properties (4)

		public System.Guid IdSGrupyElementow
		{
			get
			{
				return _IdSGrupyElementow;
			}	
			set
			{
				_IdSGrupyElementow = value;
			}
		}

		public String OpisGrupy
		{
			get
			{
				return _OpisGrupy;
			}	
			set
			{
				_OpisGrupy = value;
			}
		}

		public String Symbol
		{
			get
			{
				return _Symbol;
			}	
			set
			{
				_Symbol = value;
			}
		}

		public String Nazwa
		{
			get
			{
				return _Nazwa;
			}	
			set
			{
				_Nazwa = value;
			}
		}

		#endregion Public Properties
	}
}
