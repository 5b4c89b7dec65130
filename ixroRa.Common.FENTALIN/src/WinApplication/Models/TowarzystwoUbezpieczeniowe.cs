/*
 * Holds one TowarzystwoUbezpieczeniowe of a company, with an IdKthAlt Guid and a Kontrahent
 * navigation property. It has no validation. Polisa refers to it through
 * IdTowarzystwaUbezpieczeniowego, where 0 counts as unset.
 */
using System;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class TowarzystwoUbezpieczeniowe : ICreationInfo
    {
        public int                  IdTowarzystwaUbezpieczeniowego   { get; set; }
        public Guid                 IdFirmy                 { get; set; }
        public Guid                 IdKthAlt                { get; set; }
        public Guid                 IdUtworzyl              { get; set; }
        public DateTime             DataUtworzenia          { get; set; }
        public Kontrahent           Kontrahent              { get; set; }
    }
}
