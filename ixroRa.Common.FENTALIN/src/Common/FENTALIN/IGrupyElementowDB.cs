using System;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Logika do obsługi bazy danych tabeli GrupyElementow.
    /// </summary>
    public interface IGrupyElementowDB : IServiceBazowy
    {
        /// <summary>
        /// Operacja wczytania grupy elementów.
        /// </summary>
        /// <param name="idSTypuElementu">Identyfikator zrupy elementów kartoteki ST.</param>
        /// <returns>Zestaw grup elementów.</returns>
        GrupyElementow WczytajGrupyElementow(Guid idSTypuElementu);
    }

}
