using System;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Blok naglowkowy URZĄD I PODMIOT składającyprowadzący tę ewidencję.
    /// </summary>
    [Serializable]
    public class Podmiot1
    {
        /// <summary>
        /// Kod urzędu w bloku naglówkowym.
        /// </summary>
        public String KodUrzedu { get; set; }

        /// <summary>
        /// Gets or sets the identyfikator podmiotu.
        /// </summary>
        /// <value>
        /// The identyfikator podmiotu.
        /// </value>
        public Podmiot1IdentyfikatorPodmiotu IdentyfikatorPodmiotu { get; set; }

        /// <summary>
        /// Gets or sets the adres podmiotu.
        /// </summary>
        /// <value>
        /// The adres podmiotu.
        /// </value>
        public Podmiot1AdresPodmiotu AdresPodmiotu { get; set; }
    }

    /// <summary>
    /// Identification data of the filing entity in the header block.
    /// </summary>
    [Serializable]
    public class Podmiot1IdentyfikatorPodmiotu
    {
        /// <summary>
        /// Gets or sets the NIP.
        /// </summary>
        /// <value>
        /// The nip.
        /// </value>
        public String NIP { get; set; }

        /// <summary>
        /// Gets or sets the pelna nazwa.
        /// </summary>
        /// <value>
        /// The pelna nazwa.
        /// </value>
        public String PelnaNazwa { get; set; }

        /// <summary>
        /// Gets or sets the regon.
        /// </summary>
        /// <value>
        /// The regon.
        /// </value>
        public String REGON { get; set; }
    }

    /// <summary>
    /// Address of the filing entity. All fields are plain strings with no validation here.
    /// </summary>
    [Serializable]
    public class Podmiot1AdresPodmiotu
    {
        /// <summary>
        /// Gets or sets the kod kraju.
        /// </summary>
        /// <value>
        /// The kod kraju.
        /// </value>
        public String KodKraju { get; set; }

        /// <summary>
        /// Gets or sets the wojewodztwo.
        /// </summary>
        /// <value>
        /// The wojewodztwo.
        /// </value>
        public String Wojewodztwo { get; set; }

        /// <summary>
        /// Gets or sets the powiat.
        /// </summary>
        /// <value>
        /// The powiat.
        /// </value>
        public String Powiat { get; set; }

        /// <summary>
        /// Gets or sets the gmina.
        /// </summary>
        /// <value>
        /// The gmina.
        /// </value>
        public String Gmina { get; set; }

        /// <summary>
        /// Gets or sets the ulica.
        /// </summary>
        /// <value>
        /// The ulica.
        /// </value>
        public String Ulica { get; set; }

        /// <summary>
        /// Gets or sets the nr domu.
        /// </summary>
        /// <value>
        /// The nr domu.
        /// </value>
        public String NrDomu { get; set; }

        /// <summary>
        /// Gets or sets the nr lokalu.
        /// </summary>
        /// <value>
        /// The nr lokalu.
        /// </value>
        public String NrLokalu { get; set; }

        /// <summary>
        /// Gets or sets the miejscowosc.
        /// </summary>
        /// <value>
        /// The miejscowosc.
        /// </value>
        public String Miejscowosc { get; set; }

        /// <summary>
        /// Gets or sets the kod pocztowy.
        /// </summary>
        /// <value>
        /// The kod pocztowy.
        /// </value>
        public String KodPocztowy { get; set; }

        /// <summary>
        /// Gets or sets the poczta.
        /// </summary>
        /// <value>
        /// The poczta.
        /// </value>
        public String Poczta { get; set; }
    }
}
