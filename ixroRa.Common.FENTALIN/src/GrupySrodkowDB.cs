/*
 * Reads GrupaSrodkow rows through stored procedures, each scoped to the session's IdFirmy: one
 * call lists the groups under a parent, and two others fetch a single group by Guid or by Numer
 * through one shared private helper.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class GrupySrodkowDB : ObiektDB, IGrupySrodkowDB, IServiceBazowy
    {
        public GrupySrodkowDB(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        #region Implementacja interfejsu IGrupySrodkowDB

        /// <summary>
        /// Both flags go to the procedure unchanged; no filtering is done on the C# side.
        /// </summary>
        GrupySrodkow IGrupySrodkowDB.WczytajGrupySrodkowPotomne(Guid idGrupySrPrzodka, bool zwrocWszystkichPotomkow, bool zwrocIkony)
        {
            return GetList<GrupaSrodkow, GrupySrodkow>(
                "dbo.www_S_GRUPY_SRODKOW_LISTA",
                Parametr("@P_ID_FIRMY", _Sesja.Parametry.IdFirmy()),
                Parametr("@P_ID_GRUPY_SR_PRZODKA", idGrupySrPrzodka),
                Parametr("@P_ZWROC_WSZYSTKICH_POTOMKOW", zwrocWszystkichPotomkow),
                Parametr("@P_ZWROC_IKONY", zwrocIkony));
        }

        private GrupaSrodkow WczytajGrupeSrodkow(Guid? idGrupySr, string numer)
        {
            // SingleOrDefault returns null when no row comes back and throws
            // InvalidOperationException if more than one row is returned.
            return GetList<GrupaSrodkow, GrupySrodkow>(
                    "dbo.www_S_GRUPY_SRODKOW_REKORD",
                    Parametr("@P_ID_FIRMY", _Sesja.Parametry.IdFirmy()),
                    Parametr("@P_ID_GRUPY_SR", idGrupySr),
                    Parametr("@P_NUMER", numer))
                .SingleOrDefault();
        }

        GrupaSrodkow IGrupySrodkowDB.WczytajGrupeSrodkow(Guid idGrupySr)
        {
            // Sends String.Empty as the number, while the number overload sends a null identifier
            // instead.
            return WczytajGrupeSrodkow(idGrupySr, String.Empty);
        }

        GrupaSrodkow IGrupySrodkowDB.WczytajGrupeSrodkow(string numer)
        {
            return WczytajGrupeSrodkow(null, numer);
        }

        #endregion
    }
}
