/*
 * View contract that displays a List<PolecenieEventArgs>, raises OnWybranoStrone with a
 * PolecenieEventArgs, and answers index-based queries alongside the IloscStron count.
 */
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public interface IStronyListaView : IWidokBazowy
    {
        event Action<PolecenieEventArgs> OnWybranoStrone;

        int IloscStron { get; }

        String Strona(int indeksStrony);

        String StronaNazwa(int indeksStrony);

        String StronaOpis(int indeksStrony);

        void WyswietlStrony(List<PolecenieEventArgs> listaPolecenMenu);

        void WybierzStrone(int indeksStrony);

        void PrzejdzDoFormatkiGlownej();

        /// <summary>
        /// Takes an index and returns a string, while PobierzAdresPowrotuDoFormatki takes no
        /// arguments.
        /// </summary>
        string UtworzAdresPowrotuDoFormatki(int indeksStrony);

        string PobierzAdresPowrotuDoFormatki();
    }
}
