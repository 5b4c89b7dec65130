using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.FileImportExport;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Reads an S-code for a company; the company is needed for PSD data.
    /// </summary>
    public interface ISKodRepository
    {
        /// <summary>
        /// Operacja wczytania informacji o określonym s-kodzie.
        /// </summary>
        /// <param name="idFirmy">Firma użytkownika (potrzebna z uwagi na odczyt PSD).</param>
        /// <param name="symbol">Symbol.</param>
        /// <returns>Informacje o symbolu.</returns>
        SKod WczytajSKod(Guid idFirmy, String symbol);
    }
}
