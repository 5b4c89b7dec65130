/*
 * Contract with one read returning confirmation rows for an integer confirmation id.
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
