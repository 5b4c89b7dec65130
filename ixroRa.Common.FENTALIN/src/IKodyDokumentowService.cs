/*
 * Service contract whose single method takes int and long inputs, returns a string, and also
 * yields numerCRC and numer through out parameters.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public interface IKodyDokumentowService : IServiceBazowy, ISupportAppParameters
    {
        string NumerASCII(int rodzajDokumentu, int infoPrefiks, long nrDokumentu, int infoDokumentu, int nrDokumentuDlugosc, out string numerCRC, out string numer);
    }
}
