/*
 * Holds one assignment of a UzytkownikST to a SrodekTransportu, starting on OdDnia and optionally
 * ending on DoDnia. It validates the chosen user and the period.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class PrzydzialKierowcy : ICreationInfo, IValidatableObject
    {
        public int                  IdPrzydzialuKierowcy    { get; set; }
        public Guid                 IdSrodkaTransportu      { get; set; }
        public Guid                 IdUzytkownikaST         { get; set; }
        public DateTime             OdDnia                  { get; set; }
        public DateTime?            DoDnia                  { get; set; }
        public Guid                 IdUtworzyl              { get; set; }
        public DateTime             DataUtworzenia          { get; set; }
        public UzytkownikST         UzytkownikST            { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // default(Guid) is the value of an unassigned property, so this catches a missing
            // selection. The error is reported on UzytkownikST.
            if (IdUzytkownikaST == default(Guid))
            {
                yield return new ValidationResult("Nie przypisano kierowcy do środka transportu.", new[] { "UzytkownikST" });
            }

            // A null DoDnia leaves the assignment open-ended and skips the check. Unlike Polisa,
            // equal dates fail here: the 5th to the 5th gives an error, while the 5th to the 6th
            // passes.
            if (DoDnia != null && OdDnia >= DoDnia)
            {
                yield return new ValidationResult("Niepoprawny okres.", new[] { "OdDnia", "DoDnia" });
            }
        }
    }
}
