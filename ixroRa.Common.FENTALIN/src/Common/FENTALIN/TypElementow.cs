using System;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Container class for data transfer: TypElementow
	/// </summary>
	public class TypElementow
	{
        #region Opis prywatnych stanów obiektu

		private System.Guid _IdSTypuElementu;
		private String _Symbol;
		private String _Nazwa;

        #endregion Opis prywatnych stanów obiektu

		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="TypElementow"/> object.
		/// </summary>
		public TypElementow()
		{
		}

		#endregion Constructors

		#region Public Properties (3)

		/// <summary>
		/// Plain data holder; the id names the element type used as a filter when loading element
		/// groups.
		/// </summary>
		public System.Guid IdSTypuElementu
		{
			get
			{
				return _IdSTypuElementu;
			}	
			set
			{
				_IdSTypuElementu = value;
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
