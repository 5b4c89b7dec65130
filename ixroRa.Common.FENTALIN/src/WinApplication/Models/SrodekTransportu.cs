/*
 * Holds one SrodekTransportu with identifiers, Uwagi and an optional DataLikwidacji. It implements
 * IDokArchiwum for documents archived against it.
 */
using System;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class SrodekTransportu : ICreationInfo, IDokArchiwum
    {
        public Guid                 IdSrodkaTransportu      { get; set; }
        public string               Uwagi                   { get; set; }
        public Guid?                IdDokArchiwum           { get; set; }
        public Guid                 IdUtworzyl              { get; set; }
        public DateTime             DataUtworzenia          { get; set; }
        public string               Nazwa                   { get; set; }
        public string               NumerInwentarzowy       { get; set; }
        public string               Charakterystyka         { get; set; }
        public string               NumerRejestracyjny      { get; set; }
        public DateTime?            DataLikwidacji          { get; set; }

        /// <summary>
        /// No stored date is used here: the archive date is today's local date at midnight, so
        /// calls on different days return different values. The description is NumerInwentarzowy.
        /// </summary>
        public DateTime             DataDokArchiwum() { return DateTime.Now.Date; }
        public string               OpisDokArchiwum() { return NumerInwentarzowy; }
    }
}
