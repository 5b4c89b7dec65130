using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ixroRa.NET;

namespace Host
{
    /// <summary>
    /// Does what the Delphi main program does with the .NET half: creates BramkaNET, assigns the
    /// parameters, calls InicjujCOM, runs what it is asked, prints the result, calls ZamknijCOM.
    /// Host [-s NAME=TEXT]... [-i NAME=NUMBER]... ACTION [ARG] [PARAMETER]
    ///   ACTION: okno DOCUMENTTYPE | wykonaj SERVICETYPE | rua XML | licencje | komunikaty ID_INSTALACJI
    ///           | ad LOGIN HASLO SERVER PATH (LogowanieAD.WeryfikacjaAD, a COM class of its own)
    ///   PARAMETER: -d KEY=VALUE[,KEY=VALUE...] (two-row array) | -x XML | -f XMLFILE | -r CSVFILE (ADODB recordset);
    ///   -a NUMBER after it makes it { NUMBER, PARAMETER }; -k KEY=CSVFILE,... after that adds the key names and their recordsets
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            var strs = new List<KeyValuePair<string, string>>();
            var ints = new List<KeyValuePair<string, int>>();
            var rest = new List<string>();
            object parameter = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "-s": strs.Add(Pair(args[++i])); break;
                    case "-i": var p = Pair(args[++i]); ints.Add(new KeyValuePair<string, int>(p.Key, int.Parse(p.Value))); break;
                    case "-d": parameter = Slownik(args[++i]); break;
                    case "-x": parameter = args[++i]; break;
                    case "-f": parameter = System.IO.File.ReadAllText(args[++i]); break;
                    case "-r": parameter = Recordset(args[++i]); break;
                    case "-a": parameter = new object[] { int.Parse(args[++i]), parameter }; break;
                    case "-k": parameter = Klucze((object[])parameter, args[++i]); break;
                    default: rest.Add(args[i]); break;
                }
            }
            if (rest.Count == 0)
            {
                Console.Error.WriteLine("Host [-s NAME=TEXT] [-i NAME=NUMBER] okno|wykonaj|rua|licencje|komunikaty|ad [ARG] [-d K=V,...|-x XML|-f FILE|-r CSV [-a N [-k K=CSV,...]]]");
                return 2;
            }
            if (rest[0] == "ad")
                return WeryfikacjaAD(rest);
            // The host owns the windows through a form of its own, as the Delphi main form does.
            using (var hostForm = new Form { Text = "Host", ShowInTaskbar = false })
            {
                hostForm.CreateControl();
                // Created by its ProgId, as COM does for the Delphi host.
                IBramkaNET bramka = (IBramkaNET)Activator.CreateInstance(Type.GetType("ixroRa.NET.BramkaNET, ixroRa.WinApplication", true));
                bramka.PrzypiszParametrInt("MAIN_FORM_HANDLE", hostForm.Handle.ToInt32());
                bramka.PrzypiszParametrInt("MAIN_FORM_CLIENT_HANDLE", hostForm.Handle.ToInt32());
                foreach (var s in strs) bramka.PrzypiszParametrStr(s.Key, s.Value);
                foreach (var n in ints) bramka.PrzypiszParametrInt(n.Key, n.Value);
                try
                {
                    bramka.InicjujCOM();
                    object wynik = null;
                    switch (rest[0])
                    {
                        case "okno": wynik = bramka.WyswietlOkno(rest[1], parameter); break;
                        case "wykonaj": wynik = bramka.Wykonaj(rest[1], parameter); break;
                        case "rua": bramka.WykonajRUA(rest.Count > 1 ? rest[1] : (string)parameter); break;
                        case "licencje": bramka.WyswietlLicencje(); break;
                        case "komunikaty":
                            IntPtr okno = IntPtr.Zero;
                            bramka.WyswietlKomunikaty(rest[1], ref okno);
                            wynik = okno;
                            break;
                        default: Console.Error.WriteLine("Unknown action " + rest[0]); return 2;
                    }
                    Console.WriteLine("Result: " + (wynik == null ? "(null)" : "[" + wynik + "]"));
                    return 0;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: " + ex);
                    return 1;
                }
                finally
                {
                    bramka.ZamknijCOM();
                }
            }
        }

        // An ADODB recordset as the Delphi host hands it to the export screens: the first line of the
        // CSV file (separator ';') names the fields, each further line is a row. A name ending in '#'
        // makes an integer field (adInteger), in "##" a long one (adBigInt), in "{}" a GUID one (adGUID), as the
        // Delphi host's recordsets have; an empty value of such a field is null.
        private static ADODB.Recordset Recordset(string plik)
        {
            string[] linie = System.IO.File.ReadAllLines(plik);
            string[] pola = linie[0].Split(';');
            var typy = Array.ConvertAll(pola, p => p.EndsWith("{}") ? ADODB.DataTypeEnum.adGUID : p.EndsWith("##") ? ADODB.DataTypeEnum.adBigInt
                : p.EndsWith("#") ? ADODB.DataTypeEnum.adInteger : ADODB.DataTypeEnum.adVarWChar);
            string[] nazwy = Array.ConvertAll(pola, p => p.EndsWith("{}") ? p.Substring(0, p.Length - 2) : p.TrimEnd('#'));
            var rs = new ADODB.Recordset();
            for (int j = 0; j < pola.Length; j++)
                rs.Fields.Append(nazwy[j], typy[j], 255);
            rs.Open();
            for (int i = 1; i < linie.Length; i++)
            {
                object[] wartosci = Array.ConvertAll(linie[i].Split(';'), w => (object)w);
                for (int j = 0; j < pola.Length; j++)
                    if (typy[j] != ADODB.DataTypeEnum.adVarWChar)
                        wartosci[j] = (string)wartosci[j] == "" ? null : typy[j] == ADODB.DataTypeEnum.adGUID ? new Guid((string)wartosci[j])
                            : typy[j] == ADODB.DataTypeEnum.adBigInt ? long.Parse((string)wartosci[j]) : (object)int.Parse((string)wartosci[j]);
                rs.AddNew(nazwy, wartosci);
            }
            return rs;
        }

        // The login check against the directory: the Delphi host creates LogowanieAD by its ProgId, apart from BramkaNET.
        private static int WeryfikacjaAD(List<string> rest)
        {
            var logowanie = (LogowanieAD.ILogowanie)Activator.CreateInstance(Type.GetType("LogowanieAD.LogowanieAD, LogowanieAD", true));
            string wynikXml, blad, bladSzczeg;
            bool wynik;
            logowanie.WeryfikacjaAD(rest[1], rest[2], rest[3], rest[4], "N", out wynikXml, out wynik, out blad, out bladSzczeg);
            Console.WriteLine("Result: [" + wynik + "] " + wynikXml + (string.IsNullOrEmpty(blad) ? "" : " Error: " + blad + " " + bladSzczeg));
            return wynik ? 0 : 1;
        }

        // { N, recordset } + "KEY=CSVFILE,..." -> { N, recordset, keys, recordsets }, the form of the
        // kartoteka report export (extra recordsets joined to the main one on their key column).
        private static object[] Klucze(object[] parametr, string text)
        {
            var pary = Array.ConvertAll(text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), Pair);
            return new object[] { parametr[0], parametr[1],
                Array.ConvertAll(pary, p => (object)p.Key), Array.ConvertAll(pary, p => (object)Recordset(p.Value)) };
        }

        private static KeyValuePair<string, string> Pair(string text)
        {
            int i = text.IndexOf('=');
            return new KeyValuePair<string, string>(text.Substring(0, i), text.Substring(i + 1));
        }

        // A two-row array as the Delphi host builds it: row 0 holds the keys, row 1 the values.
        private static object[,] Slownik(string text)
        {
            string[] pary = text.Split(',');
            var wynik = new object[2, pary.Length];
            for (int i = 0; i < pary.Length; i++)
            {
                var p = Pair(pary[i]);
                wynik[0, i] = p.Key;
                wynik[1, i] = p.Value;
            }
            return wynik;
        }
    }
}
