/*
 * Service contract with three operations keyed by an int document kind: fetch one page, list
 * documents between two dates, and update a date range, returning an int and errors as an out
 * string.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IKOLScanService : IServiceBase, IServiceBazowy, ISupportAppParameters
    {
        /// <summary>
        /// Page bytes and page count come back through out parameters, while onZapiszStatusSkanu is
        /// passed as a bool callback.
        /// </summary>
        void SkanDokumentu(long numerDokumentu, int rodzajDokumentu, int nrStrony, bool bladJakoJpeg, bool brakJakoJpeg, Action<bool> onZapiszStatusSkanu, out byte[] skan, out int iloscStron);

        string SkanListaDokumentow(int rodzajDokumentu, DateTime dataOd, DateTime dataDo);

        int Aktualizuj(int rodzajDokumentu, DateTime dataOd, DateTime dataDo, out string bledy);
    }
}
