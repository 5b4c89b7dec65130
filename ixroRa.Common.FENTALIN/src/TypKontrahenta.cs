/*
 * IuTypuKth with its Opis; KontrahenciDB filters searches by IuTypuKth.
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
