/*
 * View contract of ten read-write name strings in first/last pairs (Przewodniczacy, Czlonek1 to
 * Czlonek3, Odpowiedzialny), a parameterless event, and a three-argument Informacja.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IKomisjaSpisowaView : IWidokBazowy
    {
        event Action OnWypelnionoKomisjeSpisowa;

        string PrzewodniczacyImie { get; set; }

        string PrzewodniczacyNazwisko { get; set; }

        string Czlonek1Imie { get; set; }

        string Czlonek1Nazwisko { get; set; }

        string Czlonek2Imie { get; set; }

        string Czlonek2Nazwisko { get; set; }

        string Czlonek3Imie { get; set; }

        string Czlonek3Nazwisko { get; set; }

        string OdpowiedzialnyImie { get; set; }

        string OdpowiedzialnyNazwisko { get; set; }

        /// <summary>
        /// The presenter can only set this, while the matching WyborAnkiety below can only be read.
        /// </summary>
        bool WyborAnkietyWyswietlany { set;}

        bool WyborAnkiety { get;}

        void Informacja(string opis, string info, int nr);
    }
}
