/*
 * Service contract: SprawdzHasloLDAP returns a bool plus an out note, and OdczytajPodwladnych
 * returns a string, optionally scoped by BazaDanych and Firma.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public interface IObslugaLDAPService : IServiceBazowy, ISupportAppParameters
    {
        bool SprawdzHasloLDAP(string login, string haslo, out string uwaga);

        string OdczytajPodwladnych(BazaDanych bazaDanych, Firma firma);

        string OdczytajPodwladnych();
    }
}
