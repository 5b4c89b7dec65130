/*
 * Adds receipt-document, amortization and contractor fields to SrodekTrwaly. [NotMapped] keeps
 * Entity Framework from treating this type as an entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ixroRa.Common.FENTALIN
{
    [NotMapped]
    public class SrodekTrwalyExt : SrodekTrwaly
    {
        public String DokPrzyjeciaSymbolGrupy { get; set; }
        public String DokPrzyjeciaSymbolRodzaju { get; set; }
        public String DokPrzyjeciaSymbolPodrodzaju { get; set; }
        public String DokPrzyjeciaNumer { get; set; }
        public Int32 DokPrzyjeciaRok { get; set; }
        public Int32 DokPrzyjeciaMiesiac { get; set; }
        public String MetodaAmortOpis { get; set; }
        public Decimal StawkaAmort { get; set; }
        public Decimal WspolczynnikAmort { get; set; }
        public String IdKontrahenta { get; set; }
    }
}
