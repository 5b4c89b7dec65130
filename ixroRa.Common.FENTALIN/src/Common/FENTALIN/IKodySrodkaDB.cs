using System;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Codes of an asset. The XML variant is filtered by the foreman's IdKthAlt and formatted as
    /// the format argument asks.
    /// </summary>
    public interface IKodySrodkaDB : IServiceBazowy
    {
        /// <summary>
        /// Wczytanie kodów dla S-Środka.
        /// </summary>
        /// <param name="idSrodka">S-Środka.</param>
        /// <returns>Lista kodów.</returns>
        KodySrodka WczytajKodySrodka(Guid idSrodka);

        /// <summary>
        /// Wczytuje kody ST w formacie XML.
        /// </summary>
        /// <param name="idKthAlt">ID_KTH_ALT brygadzisty</param>
        /// <param name="format">Format wiadomośći wynikowej</param>
        /// <returns>Listę kodów w formacie <paramref name="format"/></returns>
        string ZwrocKodyStXML(Guid idKthAlt, string format);
    }

}
