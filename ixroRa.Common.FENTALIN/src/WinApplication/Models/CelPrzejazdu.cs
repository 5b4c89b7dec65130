/*
 * Holds one CelPrzejazdu entry for a company, with OpisCelu, KontoKsiegowe and KodMpk text fields
 * plus creator data. It validates that all three text fields are filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class CelPrzejazdu : ICreationInfo, IValidatableObject
    {
        public int                  IdCeluPrzejazdu          { get; set; }
        public Guid                 IdFirmy                  { get; set; }
        public string               OpisCelu                 { get; set; }
        public string               KontoKsiegowe            { get; set; }
        public string               KodMpk                   { get; set; }
        public Guid                 IdUtworzyl               { get; set; }
        public DateTime             DataUtworzenia           { get; set; }

        /// <summary>
        /// Each field is checked separately, so up to three errors can be yielded in one pass.
        /// IsNullOrWhiteSpace treats null, empty and blank values alike, so KontoKsiegowe set to
        /// three spaces fails just as null does.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrWhiteSpace(OpisCelu))
            {
                yield return new ValidationResult("Opis celu jest wymagany.", new[] {"OpisCelu"});
            }
            if (string.IsNullOrWhiteSpace(KontoKsiegowe))
            {
                yield return new ValidationResult("Konto księgowe jest wymagane.", new[] { "KontoKsiegowe" });
            }
            if (string.IsNullOrWhiteSpace(KodMpk))
            {
                yield return new ValidationResult("Kod MPK jest wymagany.", new[] { "KodMpk" });
            }
        }
    }
}
