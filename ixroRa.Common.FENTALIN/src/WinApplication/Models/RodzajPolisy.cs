/*
 * Plain record with a Symbol and a Nazwa that Polisa points at through IdRodzajuPolisy. No
 * validation is defined here, so this class does not reject blank values.
 */
using System;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class RodzajPolisy : ICreationInfo
    {
        public int                  IdRodzajuPolisy        { get; set; }
        public string               Symbol                 { get; set; }
        public string               Nazwa                  { get; set; }
        public Guid                 IdUtworzyl             { get; set; }
        public DateTime             DataUtworzenia         { get; set; }
    }
}
