/*
 * Typed access to session parameters on top of abstract read, write and delete primitives supplied
 * by a subclass. A missing parameter is signalled by null from OdczytajParametr, while DBNull
 * marks a stored empty value. The indexer reports a missing value through
 * BladOdczytuParametruSesji, and the two-argument indexer substitutes a default instead. The
 * IParametryBazowe properties cast stored values directly to their declared types.
 */
using System;
using System.Security;
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public abstract class ParametryBazowe : IParametryBazowe
    {
        /// <summary>
        /// Must return null when the parameter does not exist; IstniejeParametr and the indexers
        /// rely on that.
        /// </summary>
        protected abstract object OdczytajParametr(string nazwaParametru);

        protected abstract void ZapiszParametr(string nazwaParametru, object value);

        protected abstract void BladOdczytuParametruSesji(string nazwaParametru);

        public abstract void UsunParametr(string nazwaParametru);

        public abstract void UsunWszystkieParametry();

        public abstract void SprawdzParametry();

        /// <summary>
        /// DBNull becomes null, and a missing parameter also yields null through the cast; any
        /// other non-string value makes the cast throw.
        /// </summary>
        public string GetStr(string nazwa)
        {
            object value = OdczytajParametr(nazwa);
            if (value != System.DBNull.Value) return (string)value;
            return null;
        }

        public Nullable<Guid> GetUid(string nazwa)
        {
            object value = OdczytajParametr(nazwa);
            if (value != System.DBNull.Value) return (Nullable<Guid>)value;
            return null;
        }

        /// <summary>
        /// When the value is missing, the error hook runs first and null is returned only if the
        /// hook does not throw.
        /// </summary>
        public object this[string nazwa]
        {
            get
            {
                object value = OdczytajParametr(nazwa);
                if (value == null) BladOdczytuParametruSesji(nazwa);
                return value;
            }
            set
            {
                ZapiszParametr(nazwa, value);
            }
        }

        /// <summary>
        /// Reads the parameter twice, once to test for it and once through the checking indexer, so
        /// the error hook never runs here.
        /// </summary>
        public object this[string nazwaParametru, object wartoscJesliBrak]
        {
            get
            {
                if (IstniejeParametr(nazwaParametru))
                    return this[nazwaParametru];
                else
                    return wartoscJesliBrak;
            }
        }

        public void UsunParametrJesliIstnieje(string nazwaParametru)
        {
            if (IstniejeParametr(nazwaParametru))
                UsunParametr(nazwaParametru);
        }

        public bool IstniejeParametr(string nazwaParametru)
        {
            return OdczytajParametr(nazwaParametru) != null;
        }

        #region IParametryBazowe Members

        public abstract string Login { get; }
        public abstract string HasloStr { get; }

        public int GridFontSize
        {
            // Falls back to a boxed 8; a stored value must be a boxed int for the unboxing cast to
            // succeed.
            get { return (int)this[Stale.WA_GRID_FONT_SIZE, 8]; }
        }

		public string Serwer { get { return (string)this[Stale.SERWER]; } }

		public string Baza { get { return (string)this[Stale.BAZA]; } }

		/// <summary>
		/// Both credential properties always return null here.
		/// </summary>
		public SecureString Haslo { get { return null; } }

        public SqlCredential Credential { get { return null; } }

        public Nullable<Guid> IdUzytkownika { get { return ObiektDB.AsNullable<Guid>(this[Stale.ID_UZYTKOWNIKA]); } }

        public Nullable<Guid> IdKthAltUzytkownika { get { return new Nullable<Guid>((Guid)this[Stale.ID_KTH_ALT_UZYTKOWNIKA]); } }

        public string LoginUzytkownika { get { return (string)this[Stale.UZY_LOGIN]; } }

        /// <summary>
        /// Missing address yields an empty string instead of the read-error path.
        /// </summary>
        public string EMailUzytkownika { get { return (string)this[Stale.UZY_ADRES_EMAIL, String.Empty]; } }

        public Guid IdFirmy { get { return (Guid)this[Stale.ID_FIRMY]; } }

        public Guid IdKthAltFirmy { get { return (Guid)this[Stale.ID_KTH_ALT_FIRMY]; } }

        public string NazwaFirmy { get { return (string)this[Stale.NAZWA_FIRMY]; } }

        public string AdresFirmy { get {  return (string)this[Stale.ADRES_FIRMY]; } }

        public Guid IdOrganizacjiOddzialu { get { return (Guid)this[Stale.ID_ORGANIZACJI_ODDZIALU]; } }

        public Int32 Rok { get { return (Int32)this[Stale.ROK]; } }

        public Int32 Miesiac { get { return (Int32)this[Stale.MIESIAC]; } }

        #endregion
    }
}
