/*
 * View contract exposing codes by index, with IloscKodow as the count: id, number, a number setter
 * and KodNumerOld, plus display of an untyped object.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IKodyElementuArkuszaListaView : IWidokBazowy
    {
        Guid IdKodu(int indeksKodu);

        string KodNumer(int indeksKodu);

        void SetKodNumer(int indeksKodu, string numer);

        string KodNumerOld(int indeksKodu);

        int IloscKodow { get; }

        void WyswietlKodyElementuST(object kody);
    }
}
