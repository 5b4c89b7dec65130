/*
 * Verifies LogowanieAD.WeryfikacjaAD against an LDAP directory, using a user set up once per test
 * class. The static Login field runs UtworzUzytkownika on first use of the type. If nothing
 * answers on the port it first starts the directory by script, then adds a fresh entry with
 * ldapadd. Polecenie runs each tool and throws with its output on a non-zero exit. The theory
 * binds with the right password and a wrong one, and checks the result flag, the error text and,
 * on success, the returned XML.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Xunit;

namespace ixroRa.Tests.Dravodor
{
    /// <summary>
    /// LogowanieAD.WeryfikacjaAD wobec katalogu LDAP (slapd ze stubs/Ldap/start-slapd.sh, port z IXRORA_LDAP_PORT lub 3890),
    /// z użytkownikiem zakładanym przez test.
    /// </summary>
    public class LogowanieADTests
    {
        const string HASLO = "Tajne123!";
        static readonly string Port = Environment.GetEnvironmentVariable("IXRORA_LDAP_PORT") ?? "3890";
        static readonly string Login = UtworzUzytkownika();

        /// <summary>
        /// Input is written and stdin closed first, so a tool that reads until end of input can
        /// finish. Stdout is read to the end before stderr, and both are joined into the return
        /// value or the exception message.
        /// </summary>
        static string Polecenie(string program, string argumenty, string wejscie = null)
        {
            var info = new ProcessStartInfo(program, argumenty) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var proces = Process.Start(info))
            {
                proces.StandardInput.Write(wejscie ?? string.Empty);
                proces.StandardInput.Close();
                string wynik = proces.StandardOutput.ReadToEnd() + proces.StandardError.ReadToEnd();
                proces.WaitForExit();
                if (proces.ExitCode != 0)
                    throw new InvalidOperationException(program + ": " + wynik);
                return wynik;
            }
        }

        static string UtworzUzytkownika()
        {
            try
            {
                // The connection is only a probe: a SocketException means nothing listens on the
                // port, so the start script runs.
                using (new TcpClient("127.0.0.1", int.Parse(Port))) { }
            }
            catch (SocketException)
            {
                string skrypt = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Ldap/start-slapd.sh"));
                Polecenie("bash", "\"" + skrypt + "\"");
            }
            // The first eight hex characters of a new Guid give each run its own uid, for example
            // t1a2b3c4d, so repeated runs do not collide on the DN.
            string uid = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string dn = "uid=" + uid + ",ou=ludzie,dc=ixrora,dc=test";
            // userPrincipalName is set to the full DN, the same string returned as Login and later
            // passed to WeryfikacjaAD as the user.
            Polecenie("ldapadd", "-x -H ldap://127.0.0.1:" + Port + "/ -D cn=admin,dc=ixrora,dc=test -w " + (Environment.GetEnvironmentVariable("IXRORA_LDAP_ADMIN_PASSWORD") ?? "admin"),
                "dn: " + dn + "\nobjectClass: inetOrgPerson\nobjectClass: extensibleObject\nuid: " + uid + "\ncn: Jan Testowy\nsn: Testowy\n" +
                "userPassword: " + HASLO + "\nuserPrincipalName: " + dn + "\n");
            return dn;
        }

        [Theory]
        [InlineData(HASLO, true, "")]
        [InlineData("Zle-haslo", false, "Invalid Credentials")]
        public void WeryfikacjaADWiazeSieHaslemUzytkownika(string haslo, bool oczekiwany, string oczekiwanyBlad)
        {
            string wynikADXML, blad, bladSzczeg;
            bool wynik;

            // The LDAP path and the base suffix are passed separately, along with the flag "N";
            // the four outputs carry the XML, the result, the error and its details.
            new global::LogowanieAD.LogowanieAD().WeryfikacjaAD(Login, haslo, "LDAP://127.0.0.1:" + Port, "/ou=ludzie,dc=ixrora,dc=test", "N",
                out wynikADXML, out wynik, out blad, out bladSzczeg);

            Assert.Equal(oczekiwany, wynik);
            Assert.Equal(oczekiwanyBlad, blad);
            if (oczekiwany)
                Assert.Contains("<cn>Jan Testowy</cn>", wynikADXML);
        }
    }
}
