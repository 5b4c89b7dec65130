/*
 * Plain settable data for one inventory: root document id, year, kind, name and the StanNaDzien
 * date, with no validation or other logic.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Models.DB;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Inwentaryzacja
    /// </summary> 
    public class Inwentaryzacja
    {
        public Guid IdDokumentuInwentRoot { get; set; }
        public int RokFirma { get; set; }
        public RodzajInwentaryzacjiWWW RodzajInwentaryzacjiWWW { get; set; }
        public string Nazwa { get; set; }
        public DateTime StanNaDzien { get; set; }
    }
}
