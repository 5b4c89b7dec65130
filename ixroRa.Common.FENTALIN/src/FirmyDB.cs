using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Obiekt rozszerzajacy obiekt danych firmy o lokalizację bazy danych w której znajdują się jej dane.
    /// </summary>
    public class FirmaSrvDB : Firma
    {
        #region Właściwości

        /// <summary>
        /// Lokalizacja bazy danych firmy.
        /// </summary>
        private BazaDanych _BazaDanych;

        /// <summary>
        /// Lokalizacja bazy danych firmy.
        /// </summary>
        public BazaDanych BazaDanych { get { return _BazaDanych; } }
        
        #endregion

        /// <summary>
        /// Nazwa firmy z danymi o jej bazie danych.
        /// </summary>
        public string NazwaSrvDB { get { return String.Format("{0} ({1}.{2})", Nazwa, _BazaDanych.Serwer, _BazaDanych.Baza); } }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="bazaDanych">Obiekt lokalizacji bazy danych.</param>
        public FirmaSrvDB(BazaDanych bazaDanych)
        {
            // The location is stored as given; NazwaSrvDB reads its Serwer and Baza, so a null
            // location makes that property throw.
            _BazaDanych = bazaDanych;
        }
    }

    /// <summary>
    /// List of firms together with their database locations.
    /// </summary>
    public class FirmySrvDB : List<FirmaSrvDB>
    {
    }
}
