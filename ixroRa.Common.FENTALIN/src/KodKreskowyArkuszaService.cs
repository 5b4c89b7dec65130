/*
 * Builds the scan number for an inventory sheet from a company-year parameter and the sheet
 * number.
 */
using System;
using System.Data.SqlClient;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// KodKreskowyArkuszaService
    /// </summary>
    public sealed class KodKreskowyArkuszaService : ServiceBazowy, IKodKreskowyArkuszaService
    {
        /// <summary>
        /// KodKreskowyArkuszaService
        /// </summary>
        /// <param name="sesja"></param>
        public KodKreskowyArkuszaService(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        /// <summary>
        /// NumerArkuszaSkan 
        /// </summary>
        /// <param name="nrArkusza"></param>
        /// <returns></returns>
        int IKodKreskowyArkuszaService.NumerArkuszaSkan(int nrArkusza)
        {
            // Takes the first four characters of the parameter's text, multiplies them by 100000
            // and adds nrArkusza. For example, a prefix of 1234 and sheet 56 give 123400056.
            // Substring throws if the text is shorter than four characters. The two parts stay
            // separate only while nrArkusza is below 100000.
            return Convert.ToInt32(Convert.ToString((int)((IParametryAplikacji)_Sesja.Parametry)[Stale.ROK_FIRMA]).Substring(0, 4)) * 100000 + nrArkusza;
        }
    }
}
