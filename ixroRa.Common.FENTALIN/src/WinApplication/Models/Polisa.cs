/*
 * Holds one Polisa of a company, linked to a RodzajPolisy and a TowarzystwoUbezpieczeniowe by
 * integer ids, with a Numer, an OdDnia to DoDnia period and a decimal Skladka. Validate reports
 * missing links, a blank Numer and a reversed period; Skladka is not checked here. ToString and
 * the IDokArchiwum methods expose Numer and OdDnia to text displays and archived documents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class Polisa : ICreationInfo, IValidatableObject, IDokArchiwum
    {
        public int                  IdPolisy                { get; set; }
        public int                  IdRodzajuPolisy         { get; set; }
        public int                  IdTowarzystwaUbezpieczeniowego   { get; set; }
        public Guid                 IdFirmy                 { get; set; }
        public string               Numer                   { get; set; }
        public DateTime             OdDnia                  { get; set; }
        public DateTime             DoDnia                  { get; set; }
        public decimal              Skladka                 { get; set; }
        public Guid?                IdDokArchiwum           { get; set; }
        public Guid                 IdUtworzyl              { get; set; }
        public DateTime             DataUtworzenia          { get; set; }

        public RodzajPolisy         RodzajPolisy            { get; set; }
        public TowarzystwoUbezpieczeniowe TowarzystwoUbezpieczeniowe     { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Integer ids default to 0, so 0 means nothing was selected. The errors are reported
            // on the navigation-property names RodzajPolisy and TowarzystwoUbezpieczeniowe, not on
            // the ids.
            if (IdRodzajuPolisy == 0)
            {
                yield return new ValidationResult("Nie wybrano rodzaju polisy.", new[] {"RodzajPolisy"});
            }

            if (IdTowarzystwaUbezpieczeniowego == 0)
            {
                yield return new ValidationResult("Nie wybrano towarzystwa ubezpieczeniowego.", new[] { "TowarzystwoUbezpieczeniowe" });
            }

            if (string.IsNullOrWhiteSpace(Numer))
            {
                yield return new ValidationResult("Numer polisy jest wymagany.", new[]{"Numer"});
            }

            // A one-day period with OdDnia equal to DoDnia passes. Only OdDnia after DoDnia fails.
            if (OdDnia > DoDnia)
            {
                yield return new ValidationResult("Niepoprawny okres polisy.", new[] { "OdDnia", "DoDnia" });
            }
        }

        /// <summary>
        /// Returns Numer unchanged, so a Polisa with a null Numer renders as null.
        /// </summary>
        public override string ToString()
        {
            return Numer;
        }

        public DateTime             DataDokArchiwum() { return OdDnia; }
        public string               OpisDokArchiwum() { return Numer; }
    }
}
