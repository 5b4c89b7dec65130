/*
 * Serializable SrodekTrwaly record with dates, location, user names, value, codes and child
 * ElementyST. Many fields are marked XmlIgnore, so an XML round trip drops them. The type
 * implements IValidatableObject with a single rule that compares DataNabycia to
 * DataPrzyjeciaNaStan. SrodkiTrwale.PrzypiszElementyST fills ElementyST.
 */
namespace ixroRa.Common.FENTALIN
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    [Serializable]
    public class SrodekTrwaly : IValidatableObject
    {
        public Guid IdSrodka { get; set; }

        [XmlIgnore]
        public Guid IdFirmy {get; set; }

        [XmlIgnore]
        public Guid IdElementuDokAlt { get; set; }
       
        public Guid IdGrupySr { get; set; }

        [XmlIgnore]
        public String TypST { get; set; }

        [XmlIgnore]
        public String StatusKartoteki { get; set; }
        
        public DateTime DataPrzyjeciaNaStan { get; set; }

        public DateTime? DataLikwidacji { get; set; }

        [XmlIgnore]
        public String PrzyczynaLikwidacji { get; set; }

        [XmlIgnore]
        public DateTime? DataNabycia { get; set; }

        [XmlIgnore]
        public String RodzajDokNabycia { get; set; }

        public String NumerInwentarzowy { get; set; }

        public String Symbol { get; set; }

        public String Nazwa { get; set; }

        public String Lokalizacja { get; set; }

        public String LokalizacjaPelna { get; set; }

        public String ImieUzytkownikaST { get; set; }

        public String NazwiskoUzytkownikaST { get; set; }

        /// <summary>
        /// Joins the two names with a single space. If either name is null, the result still has a
        /// leading or trailing space, and if both are null it is just " ".
        /// </summary>
        public String ImieNazwiskoUzytkownikaST { get { return ImieUzytkownikaST + " " + NazwiskoUzytkownikaST; } }

        public String Charakterystyka { get; set; }

        public Decimal WartoscPoczatkowa { get; set; }

        [XmlIgnore]
        public String WybranyKod { get; set; }

        public KodySrodka KodySrodka { get; set; }

        public ElementyST ElementyST { get; set; }
                
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (this.DataNabycia != null)
            {
                // Compares only the calendar dates. A later hour on the same day passes, and the
                // following day fails. A null DataNabycia skips the check.
                if (this.DataNabycia.Value.Date > this.DataPrzyjeciaNaStan.Date)
                {
                    yield return new ValidationResult("Data nabycia nie może być większa od daty przyjęcia na stan.", new[] { "DataNabycia" });
                }
            }            
        }


    }
}
