/*
 * Holds one entry with a transport id, date, description, value, archive document link and
 * creation data. Validate rejects future dates and empty descriptions, and the IDokArchiwum
 * methods return the date and description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class RejestrSzkod : ICreationInfo, IValidatableObject, IDokArchiwum
    {
        public int IdSzkody { get; set; }
        public Guid IdSrodkaTransportu { get; set; }
        public DateTime DataSzkody { get; set; }
        public string OpisSzkody { get; set; }
        public decimal WartoscSzkody { get; set; }

        public Guid? IdDokArchiwum { get; set; }

        public Guid IdUtworzyl { get; set; }
        public DateTime DataUtworzenia { get; set; }

        public RejestrSzkod(SrodekTransportu st)
        {
            // With a null SrodekTransportu, which the parameterless constructor passes, every
            // field keeps its default. DataSzkody is then DateTime.MinValue and OpisSzkody is
            // null, so Validate reports the missing description.
            if (st != null)
            {
                IdSrodkaTransportu = st.IdSrodkaTransportu;
                DataSzkody = DateTime.Now;
                OpisSzkody = string.Empty;
            }
        }

        public RejestrSzkod() : this(null)
        {
        }


        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // The date is compared with DateTime.Now at validation time, so a date set by the
            // constructor still passes a moment later. WartoscSzkody is not checked.
            if (DataSzkody > DateTime.Now)
                yield return new ValidationResult("Data szkody nie może być większa od aktualnej daty i czasu.", new[] { "DataSzkody" });

            if (string.IsNullOrWhiteSpace(OpisSzkody))
                yield return new ValidationResult("Opis szkody jest wymagany.", new[] { "OpisSzkody" });
        }

        public DateTime DataDokArchiwum()
        {
            return DataSzkody;
        }

        public string OpisDokArchiwum()
        {
            return OpisSzkody;
        }
    }
}
