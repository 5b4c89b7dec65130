/*
 * An entity row with an int id, an optional parent id, a company id and two names, which validates
 * its own names through IValidatableObject.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.Common.FENTALIN
{
    public class SElementSW : IValidatableObject
    {
        public int IdSElementuSW { get; set; } //ID_S_ELEMENTU_SW
        public int? IdSElementuSWPrzodka { get; set; } //ID_S_ELEMENTU_SW_PRZODKA
        public System.Guid IdFirmy { get; set; } //ID_FIRMY 
        public string Nazwa { get; set; } //SESW_NAZWA VARCHAR(100)
        public string NazwaPelna { get; set; } //SESW_NAZWA_PELNA VARCHAR(100)
        /// <summary>
        /// Not mapped to any column, so it stays false unless code sets it.
        /// </summary>
        public bool MaPotomkow { get; set; }


        /// <summary>
        /// Yields one result per failure, each tied to its property name. For example, if Nazwa is
        /// "  " and NazwaPelna is null, two errors are returned. A whitespace-only name counts as
        /// blank.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrWhiteSpace(Nazwa))
                yield return new ValidationResult("Nazwa jest wymagana.", new string[] { "Nazwa" });

            if (string.IsNullOrWhiteSpace(NazwaPelna))
                yield return new ValidationResult("Nazwa pełna jest wymagana.", new string[] { "NazwaPelna" });
        }
    }
}
