/*
 * Holds one RodzajBadania with a Nazwa and creator data. Validate yields a single error when Nazwa
 * is null, empty or only whitespace. BadanieTechniczne refers to it through IdRodzajuBadania,
 * where 0 counts as unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class RodzajBadania : ICreationInfo, IValidatableObject
    {
        public int                  IdRodzajuBadania         { get; set; }
        public string               Nazwa                    { get; set; }
        public Guid                 IdUtworzyl               { get; set; }
        public DateTime             DataUtworzenia           { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrWhiteSpace(Nazwa))
            {
                yield return new ValidationResult("Nazwa jest wymagana.", new[] { "Nazwa" });
            }
        }
    }
}
