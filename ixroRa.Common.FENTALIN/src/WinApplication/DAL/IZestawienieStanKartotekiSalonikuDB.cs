/*
 * Declares a single load of ZestawienieStanKartotekiSalonikuPotwierdzenie rows for an int
 * idPotwierdzeniaStanuSW.
 */
using System.Collections.Generic;
using ixroRa.WinApplication.Models;

namespace ixroRa.WinApplication.DAL
{
    public interface IZestawienieStanKartotekiSalonikuDB
    {
        List<ZestawienieStanKartotekiSalonikuPotwierdzenie> WczytajZestawienie(int idPotwierdzeniaStanuSW);
   }
}
