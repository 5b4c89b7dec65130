using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;
using System.Data;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Bazowe mapowanie rekordu na firmę
    /// </summary>
    /// <typeparam name="T">Typ firmy</typeparam>
    public abstract class FirmaRowMapper<T> : Framework.IRowMapper<T> where T : Firma
    {
        /// <summary>
        /// Utworzenie obiektu firmy
        /// </summary>
        protected abstract T CreateEntity();

        /// <summary>
        /// Mapowanie rekordu na firmę
        /// </summary>
        /// <param name="record">Rekord danych</param>
        /// <returns>Firma</returns>
        public T MapRow(IDataRecord record)
        {
            // Subclasses supply the instance, so FirmaSrvDB can receive its database before the
            // fields are filled.
            T firma = CreateEntity();
            // Direct casts require non-null columns; a DBNull in any of these throws
            // InvalidCastException.
            firma.IdFirmy = (Guid)record["ID_FIRMY"];
            firma.IdFirmyInt = (int)record["ID_FIRMY_INT"];
            firma.IdKontrahenta = (string)record["ID_KONTRAHENTA"];
            firma.IdKthAlt = (Guid)record["ID_KTH_ALT"];
            firma.Nazwa = (string)record["NAZWA_PELNA_1"];
            // The address is ADRES_2 then ADRES_1, e.g. "Warszawa" and "Prosta 1" give "Warszawa,
            // Prosta 1".
            firma.Adres = string.Format("{0}, {1}", (string)record["ADRES_2"], (string)record["ADRES_1"]);
            return firma;
        }
    }

    /// <summary>
    /// Mapowanie rekordu na firmę
    /// </summary>
    public sealed class FirmaRowMapper : FirmaRowMapper<Firma>
    {
        protected override Firma CreateEntity()
        {
            return new Firma();
        }
    }

    /// <summary>
    /// Mapowanie rekordu na firmę z informacją o bazie danych
    /// </summary>
    public sealed class FirmaSrvDbRowMapper : FirmaRowMapper<FirmaSrvDB>
    {
        /// <summary>
        /// Baza danych firmy
        /// </summary>
        private readonly BazaDanych _BazaDanych;

        public FirmaSrvDbRowMapper(BazaDanych bazaDanych)
        {
            _BazaDanych = bazaDanych;
        }

        protected override FirmaSrvDB CreateEntity()
        {
            // Every mapped company is bound to the database this mapper was created with.
            return new FirmaSrvDB(_BazaDanych);
        }
    }
}
