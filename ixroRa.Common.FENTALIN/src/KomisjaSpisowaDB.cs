/*
 * Reads and saves the inventory committee of the current location, keyed by the inventory root,
 * year and organisation held in the session parameters. The save also sends the location id, the
 * current user and the modification counter SLI_LP_MODYFIKACJI from the session. After a
 * successful update, the save increments that counter in the session, so consecutive saves send
 * increasing values. The counter must therefore be present in the session as an int before the
 * first save.
 */
using System;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;
using System.Data.Common;
using ixroRa.Common.Exceptions;
using ixroRa.Common.Models;


namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Klasa odpowiedzialna za operacje na bazie komisji spisowej.
    /// </summary>
    public sealed class KomisjaSpisowaDB : ObiektDB, IKomisjaSpisowaDB
    {
        public KomisjaSpisowaDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        KomisjaSpisowa IKomisjaSpisowaDB.OdczytajKomisje()
        {
            // Maps a single record. The chairman's names and the sheet number are cast directly,
            // so a DBNull there throws InvalidCastException; the other names and dates go through
            // AsString and AsNullable. RokSpisuStr keeps the first four digits of ROK_FIRMA, so
            // 123456 becomes "1234", and a value with fewer than four characters makes Substring
            // throw ArgumentOutOfRangeException.
            return db.StoredProc("dbo.www_SPIS_LOKALIZACJE_INWENT_WWW_REKORD",
                                    Parametr("@P_ID_DOKUMENTU_INWENT_ROOT", _Sesja.Parametry[Stale.ID_DOKUMENTU_INWENT_ROOT]),
                                    Parametr("@P_ROK_FIRMA", _Sesja.Parametry[Stale.ROK_FIRMA]),
                                    Parametr("@P_ID_ORGANIZACJI", _Sesja.Parametry[Stale.ID_ORGANIZACJI])
             ).GetItem<KomisjaSpisowa>(record => new KomisjaSpisowa
             {
                 PrzewodniczacyImie = (string)record["SLI_PRZEWODNICZACY_IMIE"],
                 PrzewodniczacyNazwisko = (string)record["SLI_PRZEWODNICZACY_NAZWISKO"],
                 Czlonek1Imie = AsString(record["SLI_CZLONEK_1_IMIE"]),
                 Czlonek1Nazwisko = AsString(record["SLI_CZLONEK_1_NAZWISKO"]),
                 Czlonek2Imie = AsString(record["SLI_CZLONEK_2_IMIE"]),
                 Czlonek2Nazwisko = AsString(record["SLI_CZLONEK_2_NAZWISKO"]),
                 Czlonek3Imie = AsString(record["SLI_CZLONEK_3_IMIE"]),
                 Czlonek3Nazwisko = AsString(record["SLI_CZLONEK_3_NAZWISKO"]),
                 OdpowiedzialnyImie = AsString(record["SLI_ODPOWIEDZIALNY_MATERIALNIE_IMIE"]),
                 OdpowiedzialnyNazwisko = AsString(record["SLI_ODPOWIEDZIALNY_MATERIALNIE_NAZWISKO"]),
                 DataRozpoczecia = AsNullable<DateTime>(record["SLI_DATA_ROZPOCZECIA_SPISU"]),
                 DataZakonczenia = AsNullable<DateTime>(record["SLI_DATA_ZAKONCZENIA_SPISU"]),
                 NrArkuszaInt = (int)record["SLI_NUMER_ARKUSZA"],
                 RokSpisuStr = ((int)record["ROK_FIRMA"]).ToString().Substring(0, 4),
             }
           );
        }

        /// <summary>
        /// Unlike the read, the update also identifies the row by ID_SPISU_LOKALIZACJI_ALT and
        /// records who modified it, passing the counter value the session currently holds.
        /// </summary>
        void IKomisjaSpisowaDB.ZapiszKomisje(KomisjaSpisowa komisjaSpisowa)
        {
            Wykonaj("dbo.www_SPIS_LOKALIZACJE_INWENT_WWW_UPDATE",
                        Parametr("@P_ID_DOKUMENTU_INWENT_ROOT", _Sesja.Parametry[Stale.ID_DOKUMENTU_INWENT_ROOT]),
                        Parametr("@P_ROK_FIRMA", _Sesja.Parametry[Stale.ROK_FIRMA]),
                        Parametr("@P_ID_ORGANIZACJI", _Sesja.Parametry[Stale.ID_ORGANIZACJI]),
                        Parametr("@P_ID_SPISU_LOKALIZACJI_ALT", _Sesja.Parametry[Stale.ID_SPISU_LOKALIZACJI_ALT]),
                        Parametr("@P_SLI_PRZEWODNICZACY_IMIE", komisjaSpisowa.PrzewodniczacyImie),
                        Parametr("@P_SLI_PRZEWODNICZACY_NAZWISKO", komisjaSpisowa.PrzewodniczacyNazwisko),
                        Parametr("@P_SLI_CZLONEK_1_IMIE", komisjaSpisowa.Czlonek1Imie),
                        Parametr("@P_SLI_CZLONEK_1_NAZWISKO", komisjaSpisowa.Czlonek1Nazwisko),
                        Parametr("@P_SLI_CZLONEK_2_IMIE", komisjaSpisowa.Czlonek2Imie),
                        Parametr("@P_SLI_CZLONEK_2_NAZWISKO", komisjaSpisowa.Czlonek2Nazwisko),
                        Parametr("@P_SLI_CZLONEK_3_IMIE", komisjaSpisowa.Czlonek3Imie),
                        Parametr("@P_SLI_CZLONEK_3_NAZWISKO", komisjaSpisowa.Czlonek3Nazwisko),
                        Parametr("@P_SLI_ODPOWIEDZIALNY_MATERIALNIE_IMIE", komisjaSpisowa.OdpowiedzialnyImie),
                        Parametr("@P_SLI_ODPOWIEDZIALNY_MATERIALNIE_NAZWISKO", komisjaSpisowa.OdpowiedzialnyNazwisko),
                        Parametr("@P_ID_MODYFIKOWAL", _Sesja.Parametry[Stale.ID_UZYTKOWNIKA]),
                        Parametr("@P_LP_MODYFIKACJI", _Sesja.Parametry[Stale.SLI_LP_MODYFIKACJI])
            );
            // Runs only if Wykonaj returned without throwing, so a failed save leaves the counter
            // unchanged. The cast requires the stored value to be a boxed int.
            _Sesja.Parametry[Stale.SLI_LP_MODYFIKACJI] = (int)_Sesja.Parametry[Stale.SLI_LP_MODYFIKACJI] + 1;
       }


    }
}
