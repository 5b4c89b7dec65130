/*
 * Models one trip card with odometer readings, driver, MPK, trip purpose and creation data.
 * Validate reports each missing selection and each bad reading. The two IDokArchiwum methods
 * supply the trip date and the route text as the archive document's date and description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class KartaDrogowa : ICreationInfo, IValidatableObject, IDokArchiwum
    {
        public int IdKartyDrogowej { get; set; }
        public Guid IdSrodkaTransportu { get; set; }
        public Guid IdUzytkownikaST { get; set; }
        public Guid IdOrganizacjiMPK { get; set; }
        public int IdCeluPrzejazdu { get; set; }
        public string NumerKarty { get; set; }
        public DateTime DataPrzejazdu { get; set; }
        public string OpisTrasy { get; set; }
        public int StanLicznikaNaPoczatek { get; set; }
        public int StanLicznikaNaKoniec { get; set; }
        /// <summary>
        /// Computed on each read, not stored: readings 1200 and 1350 give 150. It goes negative
        /// when the end reading is lower, which Validate reports.
        /// </summary>
        public int Km { get { return StanLicznikaNaKoniec - StanLicznikaNaPoczatek; } }

        public Guid? IdDokArchiwum { get; set; }

        public Guid IdUtworzyl { get; set; }
        public DateTime DataUtworzenia { get; set; }

        public UzytkownikST UzytkownikST { get; set; }
        public Organizacja OrganizacjaMPK { get; set; }
        public CelPrzejazdu CelPrzejazdu { get; set; }



        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // An unselected driver or MPK shows up as the empty Guid, and an unselected purpose as
            // id 0.
            if (IdUzytkownikaST == default(Guid))
                yield return new ValidationResult("Nie wybrano kierowcy.", new[] { "UzytkownikST" });

            if (IdOrganizacjiMPK == default(Guid))
                yield return new ValidationResult("Nie wybrano MPK.", new[] { "OrganizacjaMPK" });

            if (IdCeluPrzejazdu == 0)
                yield return new ValidationResult("Nie wybrano celu przejazdu.", new[] { "CelPrzejazdu" });

            if (string.IsNullOrWhiteSpace(NumerKarty))
                yield return new ValidationResult("Numer karty jest wymagany.", new[] { "NumerKarty" });

            if (StanLicznikaNaPoczatek < 0)
                yield return new ValidationResult("Stan licznika na początek nie może być ujemny.", new[] { "StanLicznikaNaPoczatek" });

            if (StanLicznikaNaKoniec < 0)
                yield return new ValidationResult("Stan licznika na koniec nie może być ujemny.", new[] { "StanLicznikaNaKoniec" });

            // Equal readings also fail, so every accepted card has a Km of at least 1. Each check
            // runs on its own, so one card can yield several messages.
            if (StanLicznikaNaPoczatek >= StanLicznikaNaKoniec)
                yield return new ValidationResult("Niepoprawny stan licznika.", new[] { "StanLicznikaNaPoczatek", "StanLicznikaNaKoniec" });
        }

        public DateTime DataDokArchiwum()
        {
            return DataPrzejazdu;
        }

        public string OpisDokArchiwum()
        {
            return OpisTrasy;
        }
    }
}
