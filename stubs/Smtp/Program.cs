// Stand-in for the SMTP server of the program's settings (SMTP_HOST / SMTP_PORT): listens on 127.0.0.1, takes
// EHLO/HELO, AUTH LOGIN/PLAIN, MAIL, RCPT, DATA, RSET, NOOP, QUIT (no TLS) and stores every message it receives
// as an .eml file in the mail folder.
//   dotnet Smtp.dll [port] [mail folder]      (defaults: $SMTP_PORT or 2525, $SMTP_MAILDIR or $TMPDIR/ixrora-mail)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Smtp
{
    public static class Program
    {
        static string _Katalog;

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("SMTP_PORT") ?? "2525");
            _Katalog = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("SMTP_MAILDIR") ?? Path.Combine(Path.GetTempPath(), "ixrora-mail");
            Directory.CreateDirectory(_Katalog);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SMTP 127.0.0.1:" + port + ", mail folder " + _Katalog);
            while (true)
            {
                TcpClient klient = listener.AcceptTcpClient();
                new Thread(() => Obsluz(klient)) { IsBackground = true }.Start();
            }
        }

        static void Obsluz(TcpClient klient)
        {
            // Latin-1 keeps every byte of the message as it came.
            using (klient)
            using (var strumien = klient.GetStream())
            using (var czytnik = new StreamReader(strumien, Encoding.Latin1))
            using (var pisarz = new StreamWriter(strumien, Encoding.Latin1) { NewLine = "\r\n", AutoFlush = true })
            {
                try
                {
                    Sesja(czytnik, pisarz);
                }
                catch (IOException)
                {
                }
            }
        }

        static void Sesja(StreamReader czytnik, StreamWriter pisarz)
        {
            string nadawca = null;
            string uzytkownik = null;
            var odbiorcy = new List<string>();
            pisarz.WriteLine("220 localhost ESMTP ixroRa stand-in");
            string linia;
            while ((linia = czytnik.ReadLine()) != null)
            {
                // Commands are matched on their first four letters only, so any longer word
                // starting with them takes that branch (STARTTLS lands in STAR); a standard SMTP
                // server matches the whole verb.
                string polecenie = linia.Length >= 4 ? linia.Substring(0, 4).ToUpperInvariant() : linia.ToUpperInvariant();
                string reszta = linia.Length > 5 ? linia.Substring(5).Trim() : string.Empty;
                switch (polecenie)
                {
                    case "EHLO":
                        pisarz.WriteLine("250-localhost");
                        pisarz.WriteLine("250-AUTH LOGIN PLAIN");
                        pisarz.WriteLine("250-8BITMIME");
                        // The SIZE limit is only announced and never checked against the data,
                        // whereas a server keeping RFC 1870 refuses a message larger than the
                        // limit it announces.
                        pisarz.WriteLine("250 SIZE 52428800");
                        break;
                    case "HELO":
                        pisarz.WriteLine("250 localhost");
                        break;
                    case "AUTH":
                        uzytkownik = Autoryzacja(reszta, czytnik, pisarz);
                        break;
                    case "MAIL":
                        // A MAIL sent during an open transaction starts a new one here and drops
                        // the recipients already given; a server keeping RFC 5321 answers 503 to a
                        // nested MAIL instead.
                        nadawca = Adres(reszta);
                        odbiorcy.Clear();
                        pisarz.WriteLine(nadawca == null ? "501 Syntax: MAIL FROM:<address>" : "250 OK");
                        break;
                    case "RCPT":
                        string odbiorca = Adres(reszta);
                        if (nadawca == null)
                            pisarz.WriteLine("503 MAIL first");
                        else if (string.IsNullOrEmpty(odbiorca))
                            pisarz.WriteLine("501 Syntax: RCPT TO:<address>");
                        else
                        {
                            odbiorcy.Add(odbiorca);
                            pisarz.WriteLine("250 OK");
                        }
                        break;
                    case "DATA":
                        if (odbiorcy.Count == 0)
                        {
                            pisarz.WriteLine("503 RCPT first");
                            break;
                        }
                        pisarz.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        string plik = Zapisz(nadawca, odbiorcy, uzytkownik, Tresc(czytnik));
                        Console.WriteLine("mail from " + nadawca + " to " + string.Join(", ", odbiorcy) + ": " + plik);
                        pisarz.WriteLine("250 OK queued as " + Path.GetFileNameWithoutExtension(plik));
                        nadawca = null;
                        odbiorcy.Clear();
                        break;
                    case "RSET":
                        nadawca = null;
                        odbiorcy.Clear();
                        pisarz.WriteLine("250 OK");
                        break;
                    case "NOOP":
                        pisarz.WriteLine("250 OK");
                        break;
                    case "QUIT":
                        pisarz.WriteLine("221 Bye");
                        return;
                    case "STAR":
                        pisarz.WriteLine("454 TLS not available");
                        break;
                    default:
                        pisarz.WriteLine("502 Command not implemented");
                        break;
                }
            }
        }

        /// <summary>AUTH LOGIN and AUTH PLAIN; every user with a password is let in. Returns the user.</summary>
        static string Autoryzacja(string argumenty, StreamReader czytnik, StreamWriter pisarz)
        {
            string[] czesci = argumenty.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            string mechanizm = czesci.Length > 0 ? czesci[0].ToUpperInvariant() : string.Empty;
            string uzytkownik, haslo;
            if (mechanizm == "PLAIN")
            {
                string dane = czesci.Length > 1 ? czesci[1] : Zapytaj("", czytnik, pisarz);
                string[] pola = Dekoduj(dane).Split('\0');
                uzytkownik = pola.Length > 1 ? pola[1] : null;
                haslo = pola.Length > 2 ? pola[2] : null;
            }
            else if (mechanizm == "LOGIN")
            {
                uzytkownik = Dekoduj(czesci.Length > 1 ? czesci[1] : Zapytaj("VXNlcm5hbWU6", czytnik, pisarz));
                haslo = Dekoduj(Zapytaj("UGFzc3dvcmQ6", czytnik, pisarz));
            }
            else
            {
                pisarz.WriteLine("504 Unrecognized authentication type");
                return null;
            }
            if (string.IsNullOrEmpty(uzytkownik) || string.IsNullOrEmpty(haslo))
            {
                pisarz.WriteLine("535 Authentication credentials invalid");
                return null;
            }
            pisarz.WriteLine("235 Authentication successful");
            return uzytkownik;
        }

        static string Zapytaj(string wezwanie, StreamReader czytnik, StreamWriter pisarz)
        {
            pisarz.WriteLine("334 " + wezwanie);
            return czytnik.ReadLine() ?? string.Empty;
        }

        static string Dekoduj(string base64)
        {
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(base64.Trim()));
            }
            catch (FormatException)
            {
                return string.Empty;
            }
        }

        /// <summary>The address between &lt;&gt; after "FROM:" / "TO:"; null when the colon is missing.</summary>
        static string Adres(string argumenty)
        {
            int dwukropek = argumenty.IndexOf(':');
            if (dwukropek < 0)
                return null;
            string adres = argumenty.Substring(dwukropek + 1).Trim();
            int spacja = adres.IndexOf(' ');
            if (spacja > 0)
                adres = adres.Substring(0, spacja);
            return adres.Trim('<', '>');
        }

        /// <summary>Lines up to the single dot, with the leading dot of stuffed lines removed.</summary>
        static string Tresc(StreamReader czytnik)
        {
            var tresc = new StringBuilder();
            string linia;
            while ((linia = czytnik.ReadLine()) != null && linia != ".")
                tresc.Append(linia.StartsWith("..") ? linia.Substring(1) : linia).Append("\r\n");
            return tresc.ToString();
        }

        static string Zapisz(string nadawca, List<string> odbiorcy, string uzytkownik, string tresc)
        {
            // The time of receipt and a GUID: no name repeats, also after a restart.
            string plik = Path.Combine(_Katalog, DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + Guid.NewGuid().ToString("N") + ".eml");
            var naglowek = new StringBuilder();
            naglowek.Append("Return-Path: <").Append(nadawca).Append(">\r\n");
            naglowek.Append("X-Envelope-To: ").Append(string.Join(", ", odbiorcy)).Append("\r\n");
            if (uzytkownik != null)
                naglowek.Append("X-Authenticated-User: ").Append(uzytkownik).Append("\r\n");
            File.WriteAllText(plik, naglowek + tresc, Encoding.Latin1);
            return plik;
        }
    }
}
