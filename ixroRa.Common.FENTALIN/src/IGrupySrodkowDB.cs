/*
 * Contract for asset groups: reading descendants of an ancestor group, or a single group by id or
 * by number.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IGrupySrodkowDB : IServiceBazowy
    {
        /// <summary>
        /// zwrocWszystkichPotomkow and zwrocIkony widen the result.
        /// </summary>
        GrupySrodkow WczytajGrupySrodkowPotomne(Guid idGrupySrPrzodka, bool zwrocWszystkichPotomkow, bool zwrocIkony);
        GrupaSrodkow WczytajGrupeSrodkow(Guid idGrupySr);
        GrupaSrodkow WczytajGrupeSrodkow(string numer);
    }
}
