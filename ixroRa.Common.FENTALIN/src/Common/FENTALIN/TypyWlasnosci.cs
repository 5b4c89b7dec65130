using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Logika dostępu do danych.
    /// </summary>
    public interface ITypyWlasnosciDAL
    {
        /// <summary>
        /// Metoda wczytuje typy własności.
        /// </summary>
        /// <returns>Lista typów własności.</returns>
        List<TypWlasnosci> WczytajTypyWlasnosci();
    }
}
