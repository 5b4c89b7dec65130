/*
 * View contract of read-write fields: two Guids, an int count, several strings, a Wyposazenie
 * flag, and both a Charakterystyka string and a Charakterystyki object.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElemProtokoluSzczegolyView : IWidokBazowy
    {
        Guid IdZakupu { get; set; }

        Guid IdSElementu { get; set; }

        int IloscElementow { get; set; }

        string SymbolElementu { get; set; }

        string NazwaElementu { get; set; }

        bool Wyposazenie { get; set; }

        string Charakterystyka { get; set; }

        Charakterystyki Charakterystyki { get; set; }
    }
}
