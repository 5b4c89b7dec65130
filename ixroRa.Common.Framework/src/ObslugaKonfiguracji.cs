/*
 * Reads one appSettings entry by key, failing when a required one is absent or empty, and
 * optionally decoding it as Base64 UTF-8 text through WASzyfrowanieEmail.
 */
using System;
using System.Configuration;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Odczyt ustawień z pliku konfiguracyjnego aplikacji (appSettings).
    /// </summary>
    public static class ObslugaKonfiguracji
    {
        public static String Odczytaj(String nazwa, Boolean wymagane, Boolean szyfrowane)
        {
            string wartosc = ConfigurationManager.AppSettings[nazwa];
            if (String.IsNullOrEmpty(wartosc))
            {
                if (wymagane)
                    throw new ApplicationException(String.Format("Brak ustawienia {0} w pliku konfiguracyjnym.", nazwa));
                // An optional entry that is missing or empty comes back undecoded, as null or
                // empty.
                return wartosc;
            }
            return szyfrowane ? new WASzyfrowanieEmail().WAEmailOdszyfruj(wartosc) : wartosc;
        }
    }
}
