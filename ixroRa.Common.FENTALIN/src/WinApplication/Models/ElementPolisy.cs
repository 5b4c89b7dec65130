/*
 * Joins one Polisa to one SrodekTransportu through their ids. It reuses the Polisa archive date
 * and description for IdDokArchiwum.
 */
using System;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class ElementPolisy : ICreationInfo, IDokArchiwum
    {
        public int                  IdPolisy                { get; set; }
        public Guid                 IdSrodkaTransportu      { get; set; }
        public Guid?                IdDokArchiwum           { get; set; }
        public Guid                 IdUtworzyl              { get; set; }
        public DateTime             DataUtworzenia          { get; set; }
        public Polisa               Polisa                  { get; set; }
        public SrodekTransportu     SrodekTransportu        { get; set; }

        /// <summary>
        /// Both methods read through the Polisa navigation property, so it must be loaded and
        /// non-null or the call throws NullReferenceException.
        /// </summary>
        public DateTime             DataDokArchiwum() { return Polisa.DataDokArchiwum(); }
        public string               OpisDokArchiwum() { return Polisa.OpisDokArchiwum(); }
    }
}
