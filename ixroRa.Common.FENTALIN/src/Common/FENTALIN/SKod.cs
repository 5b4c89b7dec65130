/*
 * Serializable code dictionary entry mapped to the database by SKodTypeConfiguration; IdFirmy is
 * left out of XML but still mapped as a required column.
 */
using System;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class SKod
    {
        [XmlIgnore]
        public Guid IdFirmy { get; set; }
        public Guid IdKodu { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }

        /// <summary>
        /// The three StaleST lookup ids show Nazwa alone; any other id shows Symbol and Nazwa
        /// joined, e.g. "X" and "Y" give "X - Y".
        /// </summary>
        public string SymbolNazwa
        {
            get
            {
                if (
                    IdKodu == StaleST.ID_BRAK_LOOKUP  || 
                    IdKodu == StaleST.ID_BRAK_POZYCJI_LOOKUP  || 
                    IdKodu == StaleST.ID_WSZYSTKIE_LOOKUP
                    )
                {
                    return Nazwa;
                }

                return Symbol + " - " + Nazwa;
            }
        }

    }
}
