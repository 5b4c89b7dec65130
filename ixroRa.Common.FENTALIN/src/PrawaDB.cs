/*
 * Reads one named set of flags for the current company and user through a stored procedure, and
 * derives ZarzadzaniePSD from its Wykonanie flag.
 */
using System;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class PrawaDB : ObiektDB, IPrawaDB, IServiceBazowy
    {
        public PrawaDB(ISesjaBazowa sesja) : base(sesja)
        {
        }

        public Prawo OdczytajPrawo(string klucz)
        {
            return db.StoredProc("dbo.www_PRAWO_ODCZYTAJ_XML",
                Parametr("@P_ID_FIRMY", ParametryST.IdFirmy),
                Parametr("@P_ID_UZYTKOWNIKA", ParametryST.IdUzytkownika),
                Parametr("@P_KLUCZ", klucz),
                Parametr("@P_ODCZYTAJ_XML", false.ToChar()))
                .GetItem<Prawo>(
                    record => new Prawo
                    {
                        Odczyt = ((String)record["ODCZYT"]).ToBool(),
                        Zmiana = ((String)record["ZMIANA"]).ToBool(),
                        Dodawanie = ((String)record["DODAWANIE"]).ToBool(),
                        Usuwanie = ((String)record["USUWANIE"]).ToBool(),
                        Wykonanie = ((String)record["WYKONANIE"]).ToBool(),
                    });
        }

        public bool ZarzadzaniePSD
        {
            get
            {
                // Without a user id the result is false and no database call is made.
                if (!ParametryST.IdUzytkownika.HasValue)
                {
                    return false;
                }

                // Each read of this property queries the database again; nothing is cached.
                var prawoDoZarzadzania = OdczytajPrawo("KOLST#WWW#KARTOTEKI_PSD#ZARZADZANIE");

                return prawoDoZarzadzania.Wykonanie;
            }
        }
    }
}
