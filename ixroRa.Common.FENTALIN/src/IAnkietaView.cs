/*
 * View contract: WyswietlAnkiete takes an untyped object, OnWypelnionoAnkiete is raised, and
 * answers are read by index, with IloscOdpowiedzi giving how many exist.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IAnkietaView : IWidokBazowy
    {
        event Action OnWypelnionoAnkiete;

        int IloscOdpowiedzi { get;}

        Guid IdPytania(int indeksOdpowiedzi);

        string OdpowiedzTN(int indeksOdpowiedzi);
         
        string OdpowiedzTXT(int indeksOdpowiedzi);

        string OdpowiedzNUM(int indeksOdpowiedzi);

        void Informacja(string opis, string info, int nr);

        void WyswietlAnkiete(object ankieta);

        bool SprawdzAnkiete();
    }
}
