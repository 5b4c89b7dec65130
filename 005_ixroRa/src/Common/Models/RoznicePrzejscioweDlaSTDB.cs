using System.Data.Entity;
using ixroRa.Common.Framework;
using ixroRa.Common.Framework.Narzedzia;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Klasa odpowiedzialna za połączenie z bazą danych i wczytanie raportu
    /// Aspekty podatkowe amortyzacji.
    /// </summary>
    public class RoznicePrzejscioweDlaSTDB : BaseDAL, IRoznicePrzejscioweDlaSTDB
    {
    }
}
