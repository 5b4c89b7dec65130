/*
 * Holds one element of a stock confirmation and fills it from either an ElementST or an
 * ElementProtokoluIKP. Each source overload copies the name, characteristic and codes and records
 * which source was used. Unless the symbol belongs to a fixed set, it also clears the SW element
 * link. A third overload copies the SW link from another element and notes whether that element
 * came from a different confirmation. A list type turns the elements into table-valued parameter
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using Microsoft.SqlServer.Server;

namespace ixroRa.Common.FENTALIN
{
    public class PotwierdzenieStanuSWElement
    {
        /// <summary>
        /// Listed symbols and those starting with "MEB_" keep their current IdSElementuSW and
        /// NazwaSW. Any other symbol, such as "ABC", gets -1 and "&lt; nie dotyczy &gt;". A null
        /// symbol passes the equality checks and then throws at StartsWith.
        /// </summary>
        private void AktualizujSElementowSW( string symbol )
        {
            if( symbol == "BU_P" || symbol == "UT_AGD" || symbol == "UT_B" || symbol == "UT_I" || symbol == "UT_W" || symbol == "WY_POZ" || symbol == "WYP_P" )
            {
                return;
            }

            if( symbol.StartsWith("MEB_"))
            {
                return;
            }

            this.IdSElementuSW = -1;
            this.NazwaSW = "< nie dotyczy >";
        }
        
        public PotwierdzenieStanuSWElement AktualizujDane( ElementST elementST )
        {
            AktualizujSElementowSW( elementST.Symbol );
            
            this.Nazwa = elementST.Nazwa;
            this.Charakterystyka = elementST.Charakterystyka;
            this.ElementProtokolu = false;
            // The list reference is assigned, not copied, so changes to it are seen through both
            // objects.
            this.KodyElementu = elementST.KodyElementuST;
            return this;
        }

        public PotwierdzenieStanuSWElement AktualizujDane( ElementProtokoluIKP elementProtokolu )
        {
            AktualizujSElementowSW( elementProtokolu.Symbol );            
            
            this.Nazwa = elementProtokolu.Nazwa;
            this.Charakterystyka = elementProtokolu.Charakterystyka;
            this.ElementProtokolu = true;
            // Each protocol code becomes a new KodZakupu carrying only Symbol and Numer, and
            // ToList materializes them at once.
            this.KodyElementu = elementProtokolu.Kody.Select(
                kod =>
                {
                    var rozszerzony = new KodZakupu();
                    rozszerzony.Symbol = kod.Symbol;
                    rozszerzony.Numer = kod.Numer;
                    return rozszerzony;
                }).ToList();
            return this;
        }

        public bool SWElementPoprzedniePotwierdzenie { get; set; }
        
        public void AktualizujDane( PotwierdzenieStanuSWElement element)
        {
            this.IdSElementuSW = element.IdSElementuSW;
            this.NazwaSW = element.NazwaSW;
            // If this element has confirmation 5 and the given one has 4, this is true; for equal
            // ids it is false.
            this.SWElementPoprzedniePotwierdzenie = this.IdPotwierdzeniaStanuSW != element.IdPotwierdzeniaStanuSW;
        }
        
        public Guid IdOrganizacji { get; set; }

        public int IdPotwierdzeniaStanuSW { get; set; }

        public Guid IdZakupu { get; set; }

        public int IdSElementuSW { get; set; }

        public string NazwaSW { get; set; }
        
        public bool? Status { get; set; }

        public string KomentarzPartnera { get; set; }

        public string KomentarzMR { get; set; }

        public bool ElementProtokolu { get; set; }

        public string Nazwa { get; set; }

        public string Charakterystyka { get; set; }

        public List<KodZakupu> KodyElementu { get; set; }
    }

    /// <summary>
    /// Lets the element list be passed as a table-valued parameter made of purchase ids only.
    /// </summary>
    public class PotwierdzenieStanuSWElementy: List<PotwierdzenieStanuSWElement>, ITableValuedParameter
    {
        public IEnumerable<SqlDataRecord> Records()
        {
            // There is one metadata column and one record per element, built lazily by yield, so
            // no rows are produced until the records are enumerated.
            var columnIdZakupu = new SqlMetaData(
                "ID_ZAKUPU",
                System.Data.SqlDbType.UniqueIdentifier);
            
            foreach( PotwierdzenieStanuSWElement element in this )
            {
                var record = new SqlDataRecord(columnIdZakupu);
                record.SetGuid(0, element.IdZakupu);
                yield return record;
            }
        }
    }

}
