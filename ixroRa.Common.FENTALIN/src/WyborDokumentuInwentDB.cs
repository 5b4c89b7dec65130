/*
 * Reads inventory documents through stored procedures. It can pick exactly one inventory, either
 * the one with a given id or the single one the procedure returns when no id is given. It can also
 * list the documents under the inventory root stored in the session, or read one document by id.
 * Selection enforces exactly one match and throws ApplicationException with a Polish message
 * otherwise. The message depends on whether an id was supplied and, for several open inventories,
 * includes their count. Listing requires the session to hold the root id as a Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using System.Data;
using ixroRa.Common.Utils;


namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Klasa wyboru dokumentu inwentaryzacji
    /// </summary>
    public sealed class WyborDokumentuInwentDB : ObiektDB, IWyborDokumentuInwentDB
    {
        public WyborDokumentuInwentDB() : base() { }

        public WyborDokumentuInwentDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        // METODY INTERFEJSU

        Inwentaryzacja IWyborDokumentuInwentDB.WczytajInwentaryzacje(Guid? idDokumentuInwentRoot)
        {
            // RODZAJ_INWENT_WWW "K" maps to SpisNaPodstawieKartoteki; any other value, including
            // an unexpected code, maps to SpisIlosciowySElementow.
            List<Inwentaryzacja> inwentList = db.StoredProc("www_SPIS_WYBIERZ_INWENTARYZACJE",
                                    Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                                    Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", idDokumentuInwentRoot, SqlDbType.UniqueIdentifier)
            ).GetList<Inwentaryzacja>(record => new Inwentaryzacja
            {
                IdDokumentuInwentRoot = (Guid)record["ID_DOKUMENTU_INWENT_ROOT"],
                RokFirma = (int)record["ROK_FIRMA"],
                RodzajInwentaryzacjiWWW = ((string)record["RODZAJ_INWENT_WWW"] == "K") ?
                    RodzajInwentaryzacjiWWW.SpisNaPodstawieKartoteki : RodzajInwentaryzacjiWWW.SpisIlosciowySElementow,
                Nazwa = (string)record["NAZWA_INWENT"],
                StanNaDzien = (DateTime)record["STAN_NA_DZIEN"],
            }
            );

            // Outcome by row count and id. Zero rows gives "inventory not found" with an id, or
            // "no open inventory found" without one. One row is returned. Several rows with an id
            // give a read-failure message. Several rows without an id report the count, for
            // example "Odnaleziono otwartych inwentaryzacji: 2." followed by the rule that web
            // inventory needs exactly one open inventory.
            if (inwentList.Count == 0)
            {
                if (idDokumentuInwentRoot.HasValue)
                {
                    throw new ApplicationException("Nie odnaleziono inwentaryzacji.");
                }
                else
                {
                    throw new ApplicationException("Nie odnaleziono otwartej inwentaryzacji.");
                }
            }
            else if (inwentList.Count == 1)
            {
                return inwentList[0];
            }
            else
            {
                if (idDokumentuInwentRoot.HasValue)
                {
                    throw new ApplicationException("Odczyt danych inwentaryzacji nie powiódł się.");
                }
                else
                {
                    throw new ApplicationException(string.Format("Odnaleziono otwartych inwentaryzacji: {0}. {1}",
                                                                           inwentList.Count,
                                                                           "Spis przez WWW jest dostępny tylko jeśli jest otwarta jedna inwentaryzacja."));
                }
            }
        }

        /// <summary>
        /// The cast requires ID_DOKUMENTU_INWENT_ROOT in the session to be a Guid; if it is
        /// missing, this throws before the query runs.
        /// </summary>
        DokumentyInwent IWyborDokumentuInwentDB.WczytajListeDokumentowInwent()
        {
            return db.StoredProc("www_SPIS_DOKUMENTY_INWENT_LISTA",
                Parameter("@P_ID_DOKUMENTU_INWENT_ROOT", (Guid)_Sesja.Parametry[Stale.ID_DOKUMENTU_INWENT_ROOT], SqlDbType.UniqueIdentifier)
            ).GetList<DokumentInwent, DokumentyInwent>();
        }

        DokumentInwent IWyborDokumentuInwentDB.WczytajDokumentInwent(Guid idDokumentuInwent)
        {
            // SingleOrDefault returns null when the procedure returns no row and throws
            // InvalidOperationException when it returns more than one.
            return db.StoredProc("INWENTARYZACJE_DOKUMENTY_REKORD",
                    Parameter("@P_ID_DOKUMENTU_INWENT", idDokumentuInwent, SqlDbType.UniqueIdentifier)
            ).GetList<DokumentInwent>().SingleOrDefault();
        }
    }
}
