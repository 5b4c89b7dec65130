using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Typ danych określający czy punkt zewnętrzny jest punktem PSD, Salonikiem lub LokalizacjąWykluczoną.
    /// </summary>
    public enum EnumPSD
    {
        /// <summary>
        /// Punkt zawiera PSD.
        /// </summary>
        ZawieraPSD,

        /// <summary>
        /// Punkt związany z PSD np. LokWykluczona.
        /// </summary>
        PunktPSD,

        /// <summary>
        /// Punkt zewnętrzny nie jest PSD.
        /// </summary>
        NiePSD
    }

    /// <summary>
    /// Filtry powiązania organizacji z punktem zewnętrznym.
    /// </summary>
    [Flags]
    public enum FiltrPunktowZewnetrznych
    {
        /// <summary>
        /// Bez filtrowania.
        /// </summary>
        Brak = 0x0,

        /// <summary>
        /// Wyklucza z uwzględniania punkty zewnętrzne.
        /// </summary>
        NieUwzgledniaj = 0x01,

        /// <summary>
        /// PSD.
        /// </summary>
        PSD = 0x02,

        /// <summary>
        /// Saloniki PSD.
        /// </summary>
        Saloniki = 0x04,

        /// <summary>
        /// Lokalizacje wykluczone z PSD.
        /// </summary>
        LokalizacjeWykluczone = 0x08,

        /// <summary>
        /// Wszystkie punkty zewnętrze.
        /// </summary>
        PunktyZewnetrzne = PSD | Saloniki | LokalizacjeWykluczone,

        /// <summary>
        /// Tylko lokalizacje, które nie są punktami PSD.
        /// </summary>
        BezPunktowZewnetrznych = NieUwzgledniaj | PunktyZewnetrzne
    }
}
