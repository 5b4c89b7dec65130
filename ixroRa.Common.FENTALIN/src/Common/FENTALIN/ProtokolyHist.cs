/*
 * History entry of a protocol: Protokol plus an unlock counter, confirmation and unlock times with
 * formatted forms, and a method that copies the entry's historical content onto another protocol;
 * ProtokolyHist is a plain list of such entries.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public class ProtokolHist : Protokol
    {
        private int _LpOdblokowania;
        private DateTime _DataZatwierdzenia;
        private DateTime _DataOdblokowania;

        /// <summary>
        /// Sets the target's status to the confirmed constant and copies the text and location
        /// fields from this entry; the target's id, number, users, warehouses and acceptance state
        /// stay unchanged. A null target throws NullReferenceException on the first assignment.
        /// </summary>
        public void PrzypiszDaneHistoryczne(Protokol protokol)
        {
            protokol.Status = StaleST.STATUS_DOKUMENTU_ZATW;
            protokol.Tresc = Tresc;
            protokol.Opis = Opis;
            protokol.Uwagi = Uwagi;
            protokol.IdOrganizacjiLokPrzek = IdOrganizacjiLokPrzek;
            protokol.IdOrganizacjiLokPrzyj = IdOrganizacjiLokPrzyj;
            protokol.LokalizacjaPrzek = LokalizacjaPrzek;
            protokol.LokalizacjaPrzyj = LokalizacjaPrzyj;
            protokol.LokalizacjaPrzekPelna = LokalizacjaPrzekPelna;
            protokol.LokalizacjaPrzyjPelna = LokalizacjaPrzyjPelna;
        }

        public int LpOdblokowania
        {
            get { return _LpOdblokowania; }
            set { _LpOdblokowania = value; }
        }

        public DateTime DataZatwierdzenia
        {
            get { return _DataZatwierdzenia; }
            set { _DataZatwierdzenia = value; }
        }

        /// <summary>
        /// Formatted with Stale.FORMAT_DATA_CZAS on each read; an unset date formats
        /// DateTime.MinValue rather than an empty string.
        /// </summary>
        public string DataGodzZatwierdzenia
        {
            get { return _DataZatwierdzenia.ToString(Stale.FORMAT_DATA_CZAS); }
        }
        
        public DateTime DataOdblokowania
        {
            get { return _DataOdblokowania; }
            set { _DataOdblokowania = value; }
        }

        public string DataGodzOdblokowania
        {
            // Same formatting as DataGodzZatwierdzenia, applied to the unlock time.
            get { return _DataOdblokowania.ToString(Stale.FORMAT_DATA_CZAS); }
        }
       
     }

    public class ProtokolyHist : List<ProtokolHist>
    {
 
    }
}
