using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Typ własności.
    /// </summary>
    public class TypWlasnosci
    {
        /// <summary>
        /// Identyfikator.
        /// </summary>
        public byte ID { get; set; }
        /// <summary>
        /// Nazwa.
        /// </summary>
        public String Nazwa { get; set; }
    }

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
