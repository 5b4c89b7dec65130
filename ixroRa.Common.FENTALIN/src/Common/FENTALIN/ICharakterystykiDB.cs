using System;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;
using arr = ixroRa.Common.Models.ParametryArchiwumReader;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Characteristics of an asset, or of an element of an asset, found by its id.
    /// </summary>
    public interface ICharakterystykiDB : IServiceBazowy
    {
        /// <summary>
        /// Operacja wczytania charakterystyk określonego ST [lub środka].
        /// </summary>
        /// <param name="idSElementu">Identyfikator ST [lub identyfikator elementu środka]</param>
        /// <returns>Zestwa charakterystyk określonego ST [lub środka]</returns>
        Charakterystyki WczytajCharakterystyki(Guid idSElementu);
    }

}
