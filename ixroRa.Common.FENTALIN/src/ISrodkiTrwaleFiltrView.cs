/*
 * Filter view contract: text fields are read-write, NumeryKodow holds several codes beside the
 * single NumerKodu, and the remaining flags and row count are read-only.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public interface ISrodkiTrwaleFiltrView : IWidokBazowy
  {
    string NumerInwentarzowy { get; set; }
    string NazwaSrodkaTrwalego { get; set; }
    string Charakterystyka { get; set; }
    string NumerKodu { get; set; }
    string[] NumeryKodow { get; set; }
    FiltrPunktowZewnetrznych FiltrPunktowZewnetrznych { get; }
    bool UwzgledniajPodrzedneLok { get; }
    bool TylkoElementyDoPrzekazania { get; }
    int IloscWierszy { get; }
  }
}
