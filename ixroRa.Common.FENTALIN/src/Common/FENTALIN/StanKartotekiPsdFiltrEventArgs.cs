/*
 * Filter for listing PSD state confirmations. StanKartotekiPsdDB sends each property as one
 * stored-procedure parameter, casts Status to int and turns WybranePSD into a table-valued
 * parameter.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class StanKartotekiPsdFiltrEventArgs : EventArgs
    {
        public Guid IdOrganizacji { get; set; }

        public Guid? IdKthAltOpiekunaPSD { get; set; }

        public StanKartotekiPsdStatus Status { get; set; }

        public int? NrTrasy { get; set; }

        public string IdKontrahenta { get; set; }

        public string NazwaSkr { get; set; }

        public bool PustyPSD { get; set; }

        public bool? ZamknietyPSD { get; set; }

        public Organizacje WybranePSD { get; set; }
    }
}
