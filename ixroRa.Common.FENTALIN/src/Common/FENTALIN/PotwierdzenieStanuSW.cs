/*
 * Serializable state-confirmation configuration that checks itself through IValidatableObject,
 * which DataAnnotations validation calls after the attribute checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class PotwierdzenieStanuSW : IValidatableObject
    {
        /// <summary>
        /// Identyfikator.
        /// </summary>
        public int IdPotwierdzeniaStanuSW { get; set; }

        /// <summary>
        /// Identyfikator firmy.
        /// </summary>
        public Guid IdFirmy { get; set; }

        /// <summary>
        /// Nazwa.
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Aktywne.
        /// </summary>
        public bool Aktywne { get; set; }

        /// <summary>
        /// Yields no results when the object is valid, so an empty sequence means success.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // A null, empty or whitespace-only Nazwa fails. The member list is built by reflection
            // and holds just "Nazwa", which ties the message to that property.
            if (string.IsNullOrWhiteSpace(Nazwa))
                yield return new ValidationResult("Nazwa jest wymagana.", this.GetType().GetProperties().Where(item => item.Name == "Nazwa").Select(pi=>pi.Name));
        }
    }
}
