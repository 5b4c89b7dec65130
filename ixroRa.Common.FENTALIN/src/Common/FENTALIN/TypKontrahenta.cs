/*
 * Counterparty type record holding an id and a description, collected in Kontrahent.Typy.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class TypKontrahenta
    {
        public Guid IuTypuKth { get; set; }
        public string Opis { get; set; }
    }
}
