/*
 * Reads the current user's permission flags for a key through a stored procedure and derives the
 * PSD-management right from them. PrawaDB takes the company and user identity from ParametryST,
 * which callers can supply through the explicit ISupportAppParameters setter before either member
 * is used.
 */
using System;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using System.Data;
using ixroRa.Common.Utils.FileImportExport;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    public interface IPrawaDB : IServiceBazowy
    {
        /// <summary>
        /// Odczytuje prawo zalogowanego użytkownika dla podanego klucza.
        /// </summary>
        /// <param name="klucz">Klucz prawa.</param>
        /// <returns>Prawo.</returns>
        Prawo OdczytajPrawo(string klucz);

        /// <summary>
        /// Prawo do zarządzania kartotekami PSD.
        /// </summary>
        bool ZarzadzaniePSD { get; }
    }

    public sealed class PrawaDB : BaseDAL, IPrawaDB, ISupportAppParameters
    {

        public Prawo OdczytajPrawo(string klucz)
        {
            // The XML-read flag is passed as false converted to one char. Each returned row
            // becomes a Prawo by converting its five string columns with ToBool.
            var list = StoredProc("www_PRAWO_ODCZYTAJ_XML",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika, SqlDbType.UniqueIdentifier),
                Parameter("@P_KLUCZ", klucz, SqlDbType.VarChar, 255),
                Parameter("@P_ODCZYTAJ_XML", false.ToChar(), SqlDbType.Char, 1))
                .GetList<Prawo>(r => new Prawo
                {
                    Odczyt = ((string)r["ODCZYT"]).ToBool(),
                    Zmiana = ((string)r["ZMIANA"]).ToBool(),
                    Dodawanie = ((string)r["DODAWANIE"]).ToBool(),
                    Usuwanie = ((string)r["USUWANIE"]).ToBool(),
                    Wykonanie = ((string)r["WYKONANIE"]).ToBool()
                });

            // Both zero rows and several rows are errors reported with the count, so the caller
            // never receives a default or an arbitrary row.
            if (list.Count != 1) throw new ApplicationException(string.Format("Odczyt prawa nie powiódł się. Ilość wierszy: {0}.", list.Count));

            return list.Single();
        }

        public bool ZarzadzaniePSD
        {
            get
            {
                // Without a logged-in user the right is denied and the database is not queried.
                if (!ParametryST.IdUzytkownika.HasValue) return false;
                // Only the Wykonanie flag of this key counts; the other four flags are ignored.
                return OdczytajPrawo("KOLST#WWW#KARTOTEKI_PSD#ZARZADZANIE").Wykonanie;
            }
        }

        /// <summary>
        /// Explicit and write-only, so the parameters can be set only through the interface; they
        /// are stored in the base class.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set { base.ParametryST = value; }
        }
    }
}
