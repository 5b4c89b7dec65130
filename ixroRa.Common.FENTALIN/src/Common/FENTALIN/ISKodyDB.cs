using System.Linq;
using ixroRa.Common.Utils.DB;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// S-code dictionary. The flags choose which codes are included, and dodawanieWWW set to null
    /// leaves that filter off.
    /// </summary>
    public interface ISKodyDB : IServiceBase
    {
        /// <summary>
        /// Wczytanie 'S-kodów' mechanizmem Lookup.

        /// </summary>
        /// <param name="wszystkie">Wczytanie wszystkich 'S-kodów'.</param>
        /// <param name="nieWybrano">Dodanie kodu 'nie wybrano'.</param>
        /// <param name="brakKodow">Wczytanie kodu 'brak kodów'.</param>
        /// <param name="uzywaneST">Wczytanie kodów ściśle używanych przez ST.</param>
        /// <param name="uzywaneZT">Wczytanie kodów ściśle używanych przez ZT.</param>
        /// <param name="uzywaneWyp">Wczytanie kodów ściśle używanych przez WYP.</param>
        /// <param name="dodawanieWWW"><code>True</code>, to WYSIWYG IC DODAWANIE_WWW='1'; <code>False</code>, to WYSIWYG IC DODAWANIE_WWW='0'; <code>null</code> - do wszędzie.</param>
        /// <returns>Zestaw 'S-kodów'.</returns>
        SKody WczytajSlownikKodowLookup(bool wszystkie, bool nieWybrano, bool brakKodow, bool uzywaneST, bool uzywaneZT, bool uzywaneWyp, bool? dodawanieWWW);

        /// <summary>
        /// Wczytanie kodu S.
        /// </summary>
        /// <param name="symbol">Symbol kodu.</param>
        /// <returns>Informacje o symbolu.</returns>
        SKod WczytajSKod(string symbol);
    }

}
