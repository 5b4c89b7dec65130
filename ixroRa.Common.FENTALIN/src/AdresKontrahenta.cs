/*
 * Holds one address record; Kontrahent.Adres picks among these by IdTypAdresu and formats Adres1,
 * KodPocztowy and Miasto.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class AdresKontrahenta
    {
        public Guid IdKthAlt { get; set; }
        public Guid IdTypAdresu { get; set; }
        public string Adres1 { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
    }
}
