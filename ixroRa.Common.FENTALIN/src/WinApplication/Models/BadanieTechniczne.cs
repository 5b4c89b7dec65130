/*
 * Holds one BadanieTechniczne record tied to a SrodekTransportu id and a RodzajBadania. It checks
 * entered values through IValidatableObject and supplies a date and description for archived
 * documents through IDokArchiwum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class BadanieTechniczne : ICreationInfo, IValidatableObject, IDokArchiwum
    {
        public int                  IdBadaniaTechnicznego   { get; set; }
        public Guid                 IdSrodkaTransportu      { get; set; }
        public int                  IdRodzajuBadania        { get; set; }
        public DateTime             DataBadania             { get; set; }
        public DateTime             WazneDoDnia             { get; set; }
        public string               Komentarz               { get; set; }
        public Guid?                IdDokArchiwum           { get; set; }
        public Guid                 IdUtworzyl              { get; set; }
        public DateTime             DataUtworzenia          { get; set; }

        public RodzajBadania        RodzajBadania           { get; set; }

        /// <summary>
        /// The checks run independently, so one enumeration can yield two errors. A zero
        /// IdRodzajuBadania means no type was chosen, and that error is reported on the
        /// RodzajBadania member rather than on the id.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (IdRodzajuBadania == 0)
            {
                yield return new ValidationResult("Nie wybrano rodzaju badania.", new[] { "RodzajBadania" });
            }

            // Equal dates pass. Only a DataBadania later than WazneDoDnia fails, for example the
            // 10th against the 9th of the same month.
            if (DataBadania > WazneDoDnia)
            {
                yield return new ValidationResult("Niepoprawna data badania lub ważności.", new[] {"DataBadania", "WazneDoDnia"});
            }
        }

        /// <summary>
        /// The archive date is DataBadania and the description is Komentarz. Komentarz may be null
        /// or blank, since nothing validates it.
        /// </summary>
        public DateTime             DataDokArchiwum() { return DataBadania; }
        public string               OpisDokArchiwum() { return Komentarz; }
    }
}
