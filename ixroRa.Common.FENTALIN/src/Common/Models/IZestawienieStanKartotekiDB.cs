/*
 * Declares a single parameterless load that returns ZestawienieStanKartotekiDane rows.
 */
using System.Collections.Generic;
using ixroRa.Common.FENTALIN;

namespace ixroRa.Common.Models
{
    public interface IZestawienieStanKartotekiDB
    {
        List<ZestawienieStanKartotekiDane> WczytajZestawienie();
    }
}
