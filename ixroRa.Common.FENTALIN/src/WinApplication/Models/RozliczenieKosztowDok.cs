/*
 * Plain row type mapped to dbo.MGT_ROZLICZENIE_KOSZTOW_DOK by
 * RozliczenieKosztowDokTypeConfiguration, keyed by IdDokumentu.
 */
using System;

namespace ixroRa.WinApplication.Models
{
    public class RozliczenieKosztowDok
    {
        public Guid IdDokumentu { get; set; }
        public Guid IdFirmy { get; set; }
        public int RokMiesiac { get; set; }
        public Guid IdUtworzyl { get; set; }
        public DateTime DataUtworzenia { get; set; }
    }
}
