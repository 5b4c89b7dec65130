using System;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Element słownika elementów środków trwałych w wersji schematu bazy danych uwzględniającej możliwość stworzenia drzewa grup słownikowych.
    /// </summary>
    public class SElementSW : IValidatableObject
    {
        /// <summary>
        /// Pobiera lub ustawia wartość identyfikatora elementu.
        /// </summary>
        /// <value>
        /// Identyfikator.
        /// </value>
        public int IdSElementuSW { get; set; }

        /// <summary>
        /// Pobiera lub ustawia wartość identyfikatora elementu-przodka, gdy mamy do czynienia z elementem podrzędnym w strukturze drzewa słownika.
        /// </summary>
        /// <value>
        /// Identyfikator elementu nadrzędnego.
        /// </value>
        public int? IdSElementuSWPrzodka { get; set; }

        /// <summary>
        /// Pobiera lub ustawia wartość identyfikatora firmy.
        /// </summary>
        /// <value>
        /// Identyfikator firmy.
        /// </value>
        public Guid IdFirmy { get; set; }

        /// <summary>
        /// Pobiera lub ustawia nazwę.
        /// </summary>
        /// <value>
        /// Nazwa.
        /// </value>
        public string Nazwa { get; set; }

        /// <summary>
        /// Pobiera lub ustawia nazwę pełną ze wszystkimi identyfikatorami elementów przodków.
        /// </summary>
        /// <value>
        /// Nazwa pełna ze wszystkimi identyfikatorami elementów przodków.
        /// </value>
        public string NazwaPelna { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has child nodes.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance has child nodes; otherwise, <c>false</c>.
        /// </value>
        public bool MaPotomkow { get; set; }


        /// <summary>
        /// Inicjalizuje nową instancję klasy <see cref="SElementSW"/>.
        /// </summary>
        public SElementSW() { }

        /// <summary>
        /// Inicjalizuje nową instancję klasy <see cref="SElementSW"/> ustawiając id firmy i wyliczając nazwę pełną na podstawie nazwy przekazanego elementu-przodka.
        /// </summary>
        /// <param name="idFirmy">Identyfikator firmy.</param>
        /// <param name="przodek">Element-przodek w strukturze drzewa słownika.</param>
        public SElementSW(Guid idFirmy, SElementSW przodek) : this()
        { 
            // A null ancestor makes this a root element with no ancestor id.
            this.IdSElementuSWPrzodka = przodek?.IdSElementuSW;
            this.IdFirmy = idFirmy;
            this.Nazwa = string.Empty;
            // The full name extends the ancestor's one with " -". For example, an ancestor
            // "Maszyny" gives "Maszyny -" before the element's own name is added.
            this.NazwaPelna = przodek == null ? string.Empty : przodek.NazwaPelna + " -";
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <param name="validationContext">The validation context.</param>
        /// <returns>Validation results</returns>
        public System.Collections.Generic.IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Whitespace-only values count as missing. That is why the empty strings set by the
            // constructor fail validation until they are filled in.
            if (string.IsNullOrWhiteSpace(this.Nazwa))
            {
                yield return new ValidationResult("Nazwa jest wymagana.", new string[] { "Nazwa" });
            }

            // A root element starts with an empty full name, so it must be set before saving.
            if (string.IsNullOrWhiteSpace(this.NazwaPelna))
            {
                yield return new ValidationResult("Nazwa pełna jest wymagana.", new string[] { "NazwaPelna" });
            }

        }
    }
}
