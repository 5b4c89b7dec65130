/*
 * A data record for one stored export report: its key, its description, the raw report bytes and
 * when it was created.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.WinApplication.Framework.BOL
{
    public class EksportRaportu
    {
        [Key]
        public Int32 IdRaportu { get; set; }
        public String OpisRaportu { get; set; }
        public Byte[] DaneRaportu { get; set; }
        public DateTime DataUtworzenia { get; set; }
    }
}
