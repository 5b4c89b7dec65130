namespace ixroRa.Common.Models
{
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using ixroRa.Common.Framework;
    using ixroRa.Common.FENTALIN;
    using ixroRa.Common.Utils;
    using ixroRa.Common.Utils.DB;

    /// <summary>
    /// Obsługa dostępu do grup środków trwałych na poziomie bazy danych.
    /// </summary>
    public sealed class GrupySrodkowDB : BaseDAL, IGrupySrodkowDB, IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// Wczytuje grupy środków będące potomkami podanej grupy.
        /// </summary>
        /// <param name="idGrupySrPrzodka"><see cref="GrupaSrodkow.IdGrupaSr"/> grupy będącej przodkiem wczytywanych grup.</param>
        /// <param name="zwrocWszystkichPotomkow">Czy mają być zwrócone wszystkie poziomy potomków tej grupy, czy też tylko jej bezpośredni potomkowie.</param>
        /// <param name="zwrocIkony">Czy zwrócić informację na temat ikon do grup?</param>
        /// <returns>Wczytane grupy jako <see cref="GrupySrodkow"/>.</returns>
        GrupySrodkow IGrupySrodkowDB.WczytajGrupySrodkowPotomne(System.Guid idGrupySrPrzodka,
                                                                bool zwrocWszystkichPotomkow,
                                                                bool zwrocIkony)
        {
            // Every lookup is filtered by the current company from ParametryST, so that value must
            // be set before any call. The same ancestor id returns only direct children when
            // zwrocWszystkichPotomkow is false and every level below it when true.
            return StoredProc("www_S_GRUPY_SRODKOW_LISTA",
                              Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                              Parameter("@P_ID_GRUPY_SR_PRZODKA", idGrupySrPrzodka, SqlDbType.UniqueIdentifier),
                              Parameter("@P_ZWROC_WSZYSTKICH_POTOMKOW", zwrocWszystkichPotomkow, SqlDbType.Bit),
                              Parameter("@P_ZWROC_IKONY", zwrocIkony, SqlDbType.Bit)
                             ).GetList<GrupaSrodkow, GrupySrodkow>();
        }

        #region WczytajGrupeSrodkow
        /// <summary>
        /// Wczytuje dane grupy środków trwałych
        /// </summary>
        /// <param name="idGrupySr">Identyfikator grupy.</param>
        /// <param name="numer">Numer grupy.</param>
        private GrupaSrodkow WczytajGrupeSrodkow(System.Guid? idGrupySr, string numer)
        {
            // Exactly one of the id and the number is meant to carry the lookup; SingleOrDefault
            // returns null when nothing matches and throws if the procedure returns more than one
            // row.
            return StoredProc("www_S_GRUPY_SRODKOW_REKORD",
                Parameter("@P_ID_FIRMY", ParametryST.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_ID_GRUPY_SR", idGrupySr, SqlDbType.UniqueIdentifier),
                Parameter("@P_NUMER", numer, System.Data.SqlDbType.VarChar, 20)
                ).GetList<GrupaSrodkow>().SingleOrDefault();
        }

        /// <summary>
        /// Wczytuje dane grupy środków trwałych
        /// </summary>
        /// <param name="idGrupySr">Id grupy środków</param>
        GrupaSrodkow IGrupySrodkowDB.WczytajGrupeSrodkow(System.Guid idGrupySr)
        {
            // An empty number is passed with the id, so the lookup relies on the id alone.
            return WczytajGrupeSrodkow(idGrupySr, string.Empty);
        }

        /// <summary>
        /// Wczytuje dane grupy środków trwałych
        /// </summary>
        /// <param name="numer">Numer grupy środków</param>
        GrupaSrodkow IGrupySrodkowDB.WczytajGrupeSrodkow(string numer)
        {
            // A null id is sent to the procedure, so the lookup relies on the number, which is
            // sent as varchar(20).
            return WczytajGrupeSrodkow(null, numer);
        }
        #endregion

        /// <summary>
        /// Only a setter is exposed through this interface; reads go through the base class
        /// property.
        /// </summary>
        IParametryAplikacji ISupportAppParameters.ParametryST
        {
            set
            {
                base.ParametryST = value;
            }
        }
    }
}
