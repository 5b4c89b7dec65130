/*
 * Checks password strength for a COM caller and reports the result: an empty string when
 * SprawdzSileHasla accepts the password, otherwise the message it returns.
 */
using System.Collections.Generic;
using ixroRa.Common.Models;
using ixroRa.WinApplication.Framework;

namespace ixroRa.NET.Services
{
    public class ObslugaHaselServiceCOM : ServiceCOM
    {
        private readonly IObslugaHaselService _obslugaHaselService;
        
        public ObslugaHaselServiceCOM()
        {
            _obslugaHaselService = new ObslugaHaselService();
        }

        public override void Exec(ParameterCOM parameterCOM)
        {
            Dictionary<string, object> dictionary = parameterCOM.ToDictionary();
            // A missing SYMBOL or HASLO key throws KeyNotFoundException, and a non-string value
            // throws InvalidCastException.
            string symbol = (string)dictionary["SYMBOL"];
            string haslo = (string)dictionary["HASLO"];
            string komunikat;
            if (_obslugaHaselService.SprawdzSileHasla(symbol, haslo, out komunikat))
            {
                parameterCOM.SetResult(string.Empty);
                return;
            }
            parameterCOM.SetResult(komunikat);
        }
    }
}
