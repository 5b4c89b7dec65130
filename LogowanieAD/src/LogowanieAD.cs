/*
 * Exposes a COM-visible, MEF-exported class that checks a login against Active Directory and
 * returns the matched entry's attributes as XML. WeryfikacjaAD builds an LDAP path from the server
 * address and a path template, then binds either as the current Windows identity or with the
 * supplied login and password. It then searches for one entry by userPrincipalName, using
 * ZabezpieczFiltr to escape the login. It reports results and errors only through its out
 * parameters and does not throw.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Composition;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.DirectoryServices;
using System.Text;
using System.Xml;
using System.Security;

namespace LogowanieAD
{
    /// <summary>
    /// Fixed class GUID, and no generated class interface, so COM clients reach the methods through
    /// ILogowanie.
    /// </summary>
    [Guid("A4CCDF10-111B-4F4E-8AE1-281FBE75F145"),
    ClassInterface(ClassInterfaceType.None),
    ProgId("LogowanieAD"),
    ComVisible(true)]
    [Export(typeof(ILogowanie))]
    public class LogowanieAD: ILogowanie
    {
        public string HelloWorld()
        {
            return "test";
        }

        // Weryfikacja AD
        // WynikADXML - wynik ADXML
        // Wynik - wynik
        // Blad - komunikat błędu
        // BladSzczeg - komunikat błędu szczegółowy
        // LogowanieWindows - T/N
        public void WeryfikacjaAD(string Login, string Haslo, string AdresSerwera, string SciezkaAD, string LogowanieWindows, out string WynikADXML, out bool Wynik, out string Blad, out string BladSzczeg)
        {
            // Defaults are set before anything can throw, so a search with no match returns Wynik
            // false with empty strings.
            Wynik = false;
            WynikADXML = string.Empty;
            Blad = string.Empty;
            BladSzczeg = string.Empty;

            string filtrAD = AdresSerwera + SciezkaAD.Replace("*", Login);
            DirectoryEntry listaAD;

            // Only exactly "T" uses the process identity; any other value, including "t" or null,
            // binds with Login and Haslo.
            if (LogowanieWindows == "T")
                listaAD = new DirectoryEntry(filtrAD);
            else
                listaAD = new DirectoryEntry(filtrAD, Login, Haslo);

            DirectorySearcher wyszukaj = new DirectorySearcher(listaAD);

            try
            {
                // Equality filter on the whole UPN; escaping keeps characters such as '*' in the
                // login from acting as wildcards.
                wyszukaj.Filter = "(userPrincipalName=" + ZabezpieczFiltr(Login) + ")";

                SearchResult wynikAD = wyszukaj.FindOne();

                if (wynikAD != null)
                {
                    ResultPropertyCollection wynikADPropTmp = wynikAD.Properties;

                    StringWriter sw = new StringWriter();
                    XmlTextWriter xtw = new XmlTextWriter(sw);
                    xtw.Formatting = Formatting.Indented;

                    xtw.WriteStartElement("XML");

                    // Multi-valued attributes repeat the element, e.g. two memberOf values give
                    // two memberOf elements.
                    foreach (string p in wynikADPropTmp.PropertyNames)
                    {
                        foreach (object val in wynikADPropTmp[p])
                            xtw.WriteElementString(p, val.ToString());
                    }

                    xtw.WriteEndElement();
                    // Flush pushes buffered writer output into sw before it is read.
                    xtw.Flush();
                    WynikADXML = sw.ToString();
                    Wynik = true;
                }
            }
            catch (DirectoryServicesCOMException ex)
            {
                Wynik = false;
                Blad = ex.Message;
            }
            catch (Exception ex)
            {
                Wynik = false;
                Blad = ex.Message;
            }
            finally
            {
                listaAD.Close();
                wyszukaj.Dispose();
            }
        }

        // Zabezpieczenie znaków specjalnych w filtrze LDAP
        private static string ZabezpieczFiltr(string wartosc)
        {
            // Null or empty input yields an empty filter value, giving "(userPrincipalName=)".
            if (string.IsNullOrEmpty(wartosc))
                return string.Empty;

            StringBuilder sb = new StringBuilder();

            foreach (char znak in wartosc)
            {
                switch (znak)
                {
                    // Each special character becomes a backslash plus its two-digit hex code, so
                    // "a*b" becomes "a\2ab".
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(znak); break;
                }
            }

            return sb.ToString();
        }
    }


    /// <summary>
    /// IUnknown-only interface: early-bound COM clients call by vtable slot, so member order here
    /// fixes the layout.
    /// </summary>
    [Guid("865CA6A9-4C80-434F-A57B-10ED4A2CD45B"),
    ComVisible(true),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogowanie
    {
        string HelloWorld();
        void WeryfikacjaAD(string Login, string Haslo, string AdresSerwera, string SciezkaAD, string LogowanieWindows, out string WynikADXML, out bool Wynik, out string Blad, out string BladSzczeg);
    }
}
