using System;
using System.Text;

namespace ixroRa.Common.Utils
{
    /// <summary>
    /// Odszyfrowanie haseł przechowywanych w konfiguracji i w bazie (SMTP, LDAP, RUA).
    /// Hasło jest przechowywane jako Base64 tekstu UTF-8.
    /// </summary>
    public class WASzyfrowanieEmail
    {
        public string WAEmailOdszyfruj(string zaszyfrowane)
        {
            if (String.IsNullOrEmpty(zaszyfrowane))
                return zaszyfrowane;
            return Encoding.UTF8.GetString(Convert.FromBase64String(zaszyfrowane));
        }
    }
}
