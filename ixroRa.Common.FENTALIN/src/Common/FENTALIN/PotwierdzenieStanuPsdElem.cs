/*
 * One item of a PSD state confirmation, collected in PotwierdzenieStanuPsd.Elementy. Its
 * IdPotwierdzeniaStanuPSD ties it to the header and is a non-nullable long here, while the
 * header's own id is long?.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{ 
    public class PotwierdzenieStanuPsdElem
    {
        public long IdPotwierdzeniaStanuPSD { get; set; }

        public Guid IdZakupu { get; set; }

        public string NumerInwentarzowy { get; set; }

        public string Nazwa { get; set; }

        public string Charakterystyka { get; set; }

        public string NumerKoduGlownego { get; set; }

        public string NumeryKodow { get; set; }

        public string UzytkImie { get; set; }

        public string UzytkNazwisko { get; set; }
    }

    public class PotwierdzenieStanuPsdElemLista : List<PotwierdzenieStanuPsdElem>
    { }
}
