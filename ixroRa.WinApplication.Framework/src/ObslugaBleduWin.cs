using System;
using ixroRa.Common.Framework;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Obsługa błędów aplikacji Windows: komunikat w oknie dialogowym i zapis do logu błędów w bazie.
    /// </summary>
    public sealed class ObslugaBleduWin : ObslugaBleduBazowa
    {
        public ObslugaBleduWin(IKonfiguracjaBazowa konfiguracja, IOknoDialogowe oknoDialogowe, ILogBledowDAL logBledowDAL)
            : base(konfiguracja, oknoDialogowe, logBledowDAL)
        {
        }

        /// <summary>
        /// Nazwa metody, w której zgłoszono wyjątek (z nazwą jej klasy).
        /// </summary>
        protected override string MiejsceWystapieniaBledu(Exception blad)
        {
            if (blad.TargetSite == null)
                return string.Empty;
            return blad.TargetSite.DeclaringType == null ? blad.TargetSite.Name : blad.TargetSite.DeclaringType.FullName + "." + blad.TargetSite.Name;
        }
    }
}
