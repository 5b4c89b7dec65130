/*
 * Links a settlement document id to a firm and a RokMiesiac period, with a creator and creation
 * time for ICreationInfo.
 */
using System;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class RozliczenieKosztowDok : ICreationInfo
    {
        public Guid IdDokumentu { get; set; }
        public Guid IdFirmy { get; set; }
        public int RokMiesiac { get; set; }

        public Guid IdUtworzyl { get; set; }
        public DateTime DataUtworzenia { get; set; }
    }
}
