using System;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Container class for data transfer: CHARAKTERYSTYKA
	/// </summary>
	[Serializable]
	public class Charakterystyka
	{
        #region Opis prywatnych stanów obiektu

		private System.Guid _IdCharakterystyki;
		private String _Opis;

        #endregion Opis prywatnych stanów obiektu

		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="Charakterystyka"/> object.
		/// </summary>
		public Charakterystyka()
		{
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Filled by the default GetList mapping, so the property names have to match what that
		/// mapping expects from the procedure's result columns.
		/// </summary>
		public System.Guid IdCharakterystyki
		{
            get { return _IdCharakterystyki; }
            set { _IdCharakterystyki = value; }
		}

		public String Opis
		{
			get
			{
				return _Opis;
			}	
			set
			{
				_Opis = value;
			}
		}

		#endregion Public Properties
	}
}
