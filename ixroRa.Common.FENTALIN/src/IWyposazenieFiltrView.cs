/*
 * Filter view contract with read-write NazwaWyposazenia and NumerKodu texts, a string[] of
 * NumeryKodow, and three get-only Boolean options.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IWyposazenieFiltrView : IWidokBazowy
    {
        string NazwaWyposazenia { get; set; }

        string NumerKodu { get; set; }

        string[] NumeryKodow { get; set; }

        bool PokazZlikwidowane { get; }

        bool UwzgledniajPodrzedneLok { get; }

        bool TylkoElementyDoPrzekazania { get; }
    }
}
