using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Obiekt informacji globalnych pliku JPK_ST.
    /// </summary>
    [Table("JPK_ST")]
    public class JpkST : IValidatableObject
    {
        /// <summary>
        /// Identyfikator rekordu w bazie danych.
        /// </summary>
        [Column("ID_JPK_ST")]
        [Key]
        public int IdJpkST { get; set; }

        /// <summary>
        /// Identyfikator firmy.
        /// </summary>
        [Column("ID_FIRMY")]
        public Guid IdFirmy { get; set; }

        /// <summary>
        /// Kod formularza pliku JPK.
        /// </summary>
        [Column("JPK_KOD_FORMULARZA")]
        public String KodFormularza { get; set; }

        /// <summary>
        /// Wersja formularza JPK.
        /// </summary>
        [Column("JPK_WERSJA_FORMULARZA")]
        public String WersjaFormularza { get; set; }

        /// <summary>
        /// Wariant formularza JPK.
        /// </summary>
        [Column("JPK_WARIANT_FORMULARZA")]
        public Byte WariantFormularza { get; set; }

        /// <summary>
        /// Cel złożenia (zwykłe, korekta).
        /// </summary>
        [Column("JPK_CEL_ZLOZENIA")]
        public Byte CelZlozenia { get; set; }

        /// <summary>
        /// Pobiera opis celu złożenia.
        /// </summary>
        [NotMapped]
        public String CelZlozeniaOpis
        {
            // Only codes 1 (first filing) and 2 (correction) have descriptions; any other value
            // gives an empty string.
            get
            {
                switch (this.CelZlozenia)
                {
                    case 1:
                        return "złożenie JPK po raz pierwszy";
                    case 2:
                        return "złożenie korekty JPK";
                    default:
                        return String.Empty;
                }
            }
        }

        /// <summary>
        /// Data od dla roku obrotowego.
        /// </summary>
        [Column("JPK_ROK_OBROTOWY_DATA_OD")]
        public DateTime RokObrotowyDataOd { get; set; }

        /// <summary>
        /// Data do dla roku obrotowego.
        /// </summary>
        [Column("JPK_ROK_OBROTOWY_DATA_DO")]
        public DateTime RokObrotowyDataDo { get; set; }

        /// <summary>
        /// Data od dla roku podatkowego jeśli jest inny niż obrotowy.
        /// </summary>
        [Column("JPK_ROK_PODATKOWY_DATA_OD")]
        public DateTime? RokPodatkowyDataOd { get; set; }

        /// <summary>
        /// Data do dla roku podatkowego jeśli jest inny niż obrotowy.
        /// </summary>
        [Column("JPK_ROK_PODATKOWY_DATA_DO")]
        public DateTime? RokPodatkowyDataDo { get; set; }

        /// <summary>
        /// Kod walut.
        /// </summary>
        [Column("JPK_KOD_WALUTY")]
        public String KodWaluty { get; set; }

        /// <summary>
        /// Kod urzędu.
        /// </summary>
        [Column("JPK_KOD_URZEDU")]
        public String KodUrzedu { get; set; }

        /// <summary>
        /// Symbole klasyfikacji.
        /// </summary>
        [Column("JPK_SYMBOL_KLASYFIKACJI")]
        public Boolean SymbolKlasyfikacji { get; set; }

        /// <summary>
        /// Czy wysyłka testowa.
        /// </summary>
        [Column("JPK_TEST")]
        public Boolean Test { get; set; }

        /// <summary>
        /// Identyfikator operatora tworzącego.
        /// </summary>
        [Column("ID_UTWORZYL")]
        public Guid IdUtworzyl { get; set; }

        /// <summary>
        /// Data utworzenia.
        /// </summary>
        [Column("DATA_UTWORZENIA")]
        public DateTime DataUtworzenia { get; set; }

        /// <summary>
        /// Pobiera lub ustawia wartość XML zawierającą dane identyfikacyjne i adresowe podmiotu składającego JPK.
        /// </summary>
        [NotMapped]
        public String PodmiotXML { get; set; }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <param name="validationContext">The validation context.</param>
        /// <returns>Validation results</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (String.IsNullOrWhiteSpace(this.KodWaluty))
            {
                yield return new ValidationResult("Kod waluty jest wymagany."
                                                , new string[] { "KodWaluty" });
            }

            if (String.IsNullOrWhiteSpace(this.KodUrzedu))
            {
                yield return new ValidationResult("Kod urzędu jest wymagany."
                                                , new string[] { "KodUrzedu" });
            }
            // Equal start and end dates are rejected as well, so a tax year must span at least one
            // day.
            if (this.RokObrotowyDataOd >= this.RokObrotowyDataDo)
            {
                yield return new ValidationResult("Niepoprawny rok obrotowy."
                                                , new string[] { "RokObrotowyDataOd", "RokObrotowyDataDo" });
            }
            // The tax-year range is checked only when both dates are given. Missing halves are
            // reported by the separate checks below.
            if (this.RokPodatkowyDataOd.HasValue)
            {
                if (this.RokPodatkowyDataDo.HasValue)
                {
                    if (this.RokPodatkowyDataOd.Value >= this.RokPodatkowyDataDo.Value)
                    {
                        yield return new ValidationResult("Niepoprawny rok podatkowy."
                                                        , new string[] { "RokPodatkowyDataOd", "RokPodatkowyDataDo" });
                    }
                    else
                    {
                        // A tax year identical to the financial year is rejected; it may be filled
                        // in only when it differs.
                        if (this.RokPodatkowyDataOd.Value == this.RokObrotowyDataOd &&
                            this.RokPodatkowyDataDo.Value == this.RokObrotowyDataDo)
                        {
                            yield return new ValidationResult("Rok podatkowy należy wypełnić, jeżeli różni się on od roku obrotowego."
                                                            , new string[] { "RokPodatkowyDataOd", "RokPodatkowyDataDo" });
                        }
                    }
                }
            }
            // Exactly one of the two tax-year dates being set is an error. Both set or both null
            // is valid.
            if (this.RokPodatkowyDataOd.HasValue)
            {
                if (!this.RokPodatkowyDataDo.HasValue)
                {
                    yield return new ValidationResult("Nie podano daty \"do\" dla roku podatkowego."
                                                    , new string[] { "RokPodatkowyDataDo" });
                }
            }
            if (!this.RokPodatkowyDataOd.HasValue)
            {
                if (this.RokPodatkowyDataDo.HasValue)
                {
                    yield return new ValidationResult("Nie podano daty \"od\" dla roku podatkowego."
                                                    , new string[] { "RokPodatkowyDataOd" });
                }
            }
        }
    }
}
