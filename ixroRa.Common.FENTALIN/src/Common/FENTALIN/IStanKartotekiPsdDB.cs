using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using SortowanePoleEventArgs = ixroRa.Common.Utils.SortowanePoleEventArgs;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Stock-state confirmations for PSD points, with their configurations, lists and creation.
    /// </summary>
    public interface IStanKartotekiPsdDB : IServiceBazowy
    {
        /// <summary>
        /// Configuration entries for PSD confirmations.
        /// </summary>
        List<PotwierdzenieStanuPsdKonfig> WczytajKonfiguracjePotwierdzeniaStanowPSD();

        /// <summary>
        /// Wczytuje potwierdzenia stanów PSD.
        /// </summary>
        /// <returns>Lista potwierdzeń PSD.</returns>
        PotwierdzenieStanuPsdLista WczytajPotwierdzeniaStanowPSD(StanKartotekiPsdFiltrEventArgs e, SortowanePoleEventArgs parametrySortowania);

        /// <summary>
        /// Wczytuje uszczególowienie potwierdzenia stanów PSD.
        /// </summary>
        /// <param name="wybranePotwierdzenia">Lista potwierdzeń stanu kartoteki PSD.</param>
        PotwierdzenieStanuPsdLista WczytajPotwierdzeniaStanowPSD(PotwierdzenieStanuPsdLista wybranePotwierdzenia);

        /// <summary>
        /// Utworzenie dla wybranych PSD, których potwiedzenia nie znajdują się w
        /// istniejących konfiguracjach potwierdzeń.
        /// </summary>
        /// <param name="psdLista">Lista organizacji dla których utoworzą się potwierdzenia.</param>
        void UtworzPotwierdzeniaStanowPSD(Organizacje psdLista);

    }
    
}
