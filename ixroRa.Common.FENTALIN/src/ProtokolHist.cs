/*
 * Historical snapshot of a protocol that adds an unlock sequence number and approval and unlock
 * timestamps, each also readable as a string formatted with Stale.FORMAT_DATA_CZAS.
 * PrzypiszDaneHistoryczne pushes this snapshot's content and location fields onto another protocol
 * and marks that protocol as approved.
 */
using System;
using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;


namespace ixroRa.Common.FENTALIN
{
    public class ProtokolHist : Protokol
    {

        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private int _LpOdblokowania = 0;
        private DateTime _DataZatwierdzenia;
        private DateTime _DataOdblokowania;

        public ProtokolHist() : base() {  }

        /// <summary>
        /// Copies into the argument, not from it. It sets the target's status to approved whatever
        /// it was before and overwrites only the listed content and location fields, leaving all
        /// others on the target untouched. A null argument throws NullReferenceException.
        /// </summary>
        public void PrzypiszDaneHistoryczne(Protokol protokol)
        {
            protokol.Status = StaleST.STATUS_DOKUMENTU_ZATW;
            protokol.Tresc = this.Tresc;
            protokol.Opis = this.Opis;
            protokol.Uwagi = this.Uwagi;
            protokol.IdOrganizacjiLokPrzek = this.IdOrganizacjiLokPrzek;
            protokol.IdOrganizacjiLokPrzyj = this.IdOrganizacjiLokPrzyj;
            protokol.LokalizacjaPrzek = this.LokalizacjaPrzek;
            protokol.LokalizacjaPrzyj = this.LokalizacjaPrzyj;
            protokol.LokalizacjaPrzekPelna = this.LokalizacjaPrzekPelna;
            protokol.LokalizacjaPrzyjPelna = this.LokalizacjaPrzyjPelna;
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
        /// An unassigned date is DateTime.MinValue and is formatted as such rather than as null.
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
            get { return _DataOdblokowania.ToString(Stale.FORMAT_DATA_CZAS); }
        }

    }
}
