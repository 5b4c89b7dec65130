// Stands in for Microsoft SQL Server: one client connection of the TDS protocol (pre-login, login,
// SQL batches, RPC calls of stored procedures and sp_executesql, table-valued parameters, transaction
// manager requests, errors), each served on its own MariaDB connection through MySqlConnector.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServer
{
    /// <summary>
    /// Serves one TDS client connection the way SQL Server would, but the work is done on a MariaDB
    /// connection opened for the session. Each request message is read on a background task, so a
    /// client ATTENTION can stop a running query. Login, SQL batches, RPC calls and transaction
    /// requests become MariaDB statements. Results, errors, output parameters and environment
    /// changes go back as TDS tokens, built in a Zapis and split into packets. Behavior and error
    /// numbers therefore follow MariaDB wherever no mapping is written here.
    /// </summary>
    public class Parametr
    {
        public string Nazwa;
        public bool Wyjsciowy;
        public TypTds Typ;
        public object Wartosc;
        public int Porzadek;
    }

    /// <summary>Błąd zwracany klientowi jako token ERROR (SqlException).</summary>
    public class BladSql : Exception
    {
        public int Numer;
        public byte Klasa;
        public BladSql(int numer, string tekst, byte klasa = 16) : base(tekst) { Numer = numer; Klasa = klasa; }
    }

    public class Sesja
    {
        private static int licznikSesji = 51;
        private const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        private const int DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        private const int CMD_SELECT = 0xC1;

        private readonly TcpClient klient;
        private readonly Stream strumien;
        private readonly Ustawienia ustawienia;
        private readonly int spid = System.Threading.Interlocked.Increment(ref licznikSesji);
        private MySqlConnection baza;
        private int rozmiarPakietu = 4096;
        private byte nrPakietu;
        private long nrTransakcji;
        private string aplikacja = "";
        private readonly Dictionary<string, List<(string Nazwa, string Tryb)>> procedury =
            new Dictionary<string, List<(string, string)>>(StringComparer.OrdinalIgnoreCase);

        public Sesja(TcpClient klient, Ustawienia ustawienia)
        {
            this.klient = klient;
            this.ustawienia = ustawienia;
            strumien = klient.GetStream();
        }

        private class Komunikat
        {
            public byte Typ;
            public byte Status;
            public byte[] Dane;
        }

        private Komunikat Czytaj()
        {
            var dane = CzytajKomunikat(out byte typ, out byte status);
            return dane == null ? null : new Komunikat { Typ = typ, Status = status, Dane = dane };
        }

        public void Obsluz()
        {
            try
            {
                // Odczyt następnego komunikatu biegnie obok wykonania żądania, żeby ATTENTION klienta
                // (przekroczony CommandTimeout) przerwał zapytanie na MariaDB.
                var odczyt = System.Threading.Tasks.Task.Run(Czytaj);
                while (true)
                {
                    var k = odczyt.GetAwaiter().GetResult();
                    if (k == null) break;
                    var w = new Zapis();
                    if (k.Typ == 0x06)
                    {
                        ZapiszDone(w, DONE, DONE_ATTN, 0, 0);
                        Wyslij(w);
                        odczyt = System.Threading.Tasks.Task.Run(Czytaj);
                        continue;
                    }
                    if (k.Typ == 0x10)
                    {
                        bool zalogowano = Wykonaj(k, w);
                        Wyslij(w);
                        if (!zalogowano) return;
                        odczyt = System.Threading.Tasks.Task.Run(Czytaj);
                        continue;
                    }
                    var praca = System.Threading.Tasks.Task.Run(() => Wykonaj(k, w));
                    odczyt = System.Threading.Tasks.Task.Run(Czytaj);
                    if (System.Threading.Tasks.Task.WaitAny(praca, odczyt) == 1 && !praca.IsCompleted)
                    {
                        var nast = odczyt.GetAwaiter().GetResult();
                        if (nast == null || nast.Typ == 0x06)
                        {
                            Przerwij();
                            praca.Wait();
                            if (nast == null) break;
                            w = new Zapis();
                            ZapiszDone(w, DONE, DONE_ATTN, 0, 0);
                            Wyslij(w);
                            odczyt = System.Threading.Tasks.Task.Run(Czytaj);
                            continue;
                        }
                        odczyt = System.Threading.Tasks.Task.FromResult(nast);
                    }
                    praca.GetAwaiter().GetResult();
                    Wyslij(w);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine("Sesja " + spid + ": " + e); }
            finally
            {
                try { baza?.Dispose(); } catch (Exception) { }
                klient.Close();
            }
        }

        /// <summary>Wykonuje jedno żądanie klienta; false gdy logowanie się nie powiodło.</summary>
        private bool Wykonaj(Komunikat k, Zapis w)
        {
            try
            {
                if (baza != null && (k.Status & 0x08) != 0) ResetujSesje();
                switch (k.Typ)
                {
                    case 0x12: Prelogin(w); break;
                    case 0x10: return Zaloguj(k.Dane, w);
                    case 0x01: Wsad(k.Dane, w); break;
                    case 0x03: Rpc(k.Dane, w); break;
                    case 0x0E: Transakcja(k.Dane, w); break;
                    // Only pre-login, login, SQL batch, RPC and transaction manager messages are
                    // served; any other message type is refused with an error, including bulk load
                    // and SSPI messages, which SQL Server accepts.
                    default: throw new BladSql(40000, "Nieobsługiwany typ pakietu TDS " + k.Typ);
                }
            }
            catch (IOException) { throw; }
            catch (Exception e) when (k.Typ != 0x12)
            {
                ZapiszBlad(w, e, null);
                ZapiszDone(w, DONE, DONE_ERROR, 0, 0);
            }
            return true;
        }

        /// <summary>Przerywa bieżące zapytanie sesji na MariaDB (KILL QUERY z osobnego połączenia).</summary>
        private void Przerwij()
        {
            if (baza == null) return;
            try
            {
                using var kill = new MySqlConnection(baza.ConnectionString);
                kill.Open();
                using var cmd = new MySqlCommand("KILL QUERY " + baza.ServerThread, kill);
                cmd.ExecuteNonQuery();
            }
            catch (Exception e) { Console.Error.WriteLine("Sesja " + spid + ": KILL QUERY: " + e.Message); }
        }

        // ---------- pakiety ----------

        private byte[] CzytajKomunikat(out byte typ, out byte status)
        {
            typ = 0; status = 0;
            var calosc = new MemoryStream();
            var naglowek = new byte[8];
            bool pierwszy = true;
            while (true)
            {
                int n = 0;
                while (n < 8)
                {
                    int k = strumien.Read(naglowek, n, 8 - n);
                    if (k == 0) { if (n == 0 && pierwszy) return null; throw new IOException("Połączenie przerwane"); }
                    n += k;
                }
                if (pierwszy) { typ = naglowek[0]; status = naglowek[1]; pierwszy = false; }
                int dlugosc = (naglowek[2] << 8) | naglowek[3];
                var b = new byte[dlugosc - 8];
                strumien.ReadExactly(b, 0, b.Length);
                calosc.Write(b, 0, b.Length);
                if ((naglowek[1] & 0x01) != 0) return calosc.ToArray();
            }
        }

        private void Wyslij(Zapis w)
        {
            byte[] dane = w.DoTablicy();
            int porcja = rozmiarPakietu - 8, pozycja = 0;
            var bufor = new MemoryStream();
            do
            {
                int n = Math.Min(porcja, dane.Length - pozycja);
                bool ostatni = pozycja + n >= dane.Length;
                bufor.WriteByte(0x04);
                bufor.WriteByte((byte)(ostatni ? 0x01 : 0x00));
                bufor.WriteByte((byte)((n + 8) >> 8)); bufor.WriteByte((byte)(n + 8));
                bufor.WriteByte((byte)(spid >> 8)); bufor.WriteByte((byte)spid);
                bufor.WriteByte(++nrPakietu); bufor.WriteByte(0);
                bufor.Write(dane, pozycja, n);
                pozycja += n;
            } while (pozycja < dane.Length);
            var b = bufor.ToArray();
            strumien.Write(b, 0, b.Length);
            strumien.Flush();
        }

        private static void PominNaglowki(Odczyt r, byte[] dane)
        {
            if (dane.Length >= 4)
            {
                uint calosc = BitConverter.ToUInt32(dane, 0);
                if (calosc >= 4 && calosc <= dane.Length) r.Pozycja = (int)calosc;
            }
        }

        // ---------- tokeny ----------

        private static void ZapiszDone(Zapis w, byte token, int status, int polecenie, long licznik)
        {
            w.U8(token); w.U16(status); w.U16(polecenie); w.I64(licznik);
        }

        private static void ZapiszEnv(Zapis w, int typ, string nowa, string stara)
        {
            var b = new Zapis();
            b.U8(typ); b.BVarchar(nowa); b.BVarchar(stara);
            w.U8(0xE3); w.U16((int)b.Strumien.Length); w.Bajty(b.DoTablicy());
        }

        private static void ZapiszEnvBinarny(Zapis w, int typ, byte[] nowa, byte[] stara)
        {
            var b = new Zapis();
            b.U8(typ); b.U8(nowa.Length); b.Bajty(nowa); b.U8(stara.Length); b.Bajty(stara);
            w.U8(0xE3); w.U16((int)b.Strumien.Length); w.Bajty(b.DoTablicy());
        }

        private static void ZapiszBlad(Zapis w, Exception e, string procedura)
        {
            int numer = 50000; byte klasa = 16;
            if (e is BladSql b) { numer = b.Numer; klasa = b.Klasa; }
            else if (e is MySqlException m)
            {
                switch (m.Number)
                {
                    case 1644: numer = 50000; break;
                    case 1062: numer = 2627; break;
                    case 1213: numer = 1205; klasa = 13; break;
                    case 1146: numer = 208; break;
                    case 1305: numer = 2812; break;
                    case 1318: numer = 8144; break;
                    case 1064: numer = 102; klasa = 15; break;
                    case 1451: case 1452: numer = 547; break;
                    // Any MariaDB error not listed keeps MariaDB's own number, which the client
                    // then reads as if it were a SQL Server error number.
                    default: numer = m.Number; break;
                }
            }
            else Console.Error.WriteLine(e);
            var t = new Zapis();
            // State and line number are always 1, and the server name is a fixed string, unlike
            // SQL Server, which reports the actual line within the batch or procedure and its own
            // name.
            t.I32(numer); t.U8(1); t.U8(klasa); t.UsVarchar(e.Message); t.BVarchar("IXRORA"); t.BVarchar(procedura ?? ""); t.I32(1);
            w.U8(0xAA); w.U16((int)t.Strumien.Length); w.Bajty(t.DoTablicy());
        }

        // ---------- logowanie ----------

        private void Prelogin(Zapis w)
        {
            // VERSION, ENCRYPTION (2 = nieobsługiwane), INSTOPT, THREADID, MARS
            byte[][] opcje = { new byte[] { 13, 0, 0x0F, 0xA1, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            // The version sent is a fixed value rather than a real server build, and MARS is
            // always answered as off, whatever the client asked for.
            int przesuniecie = opcje.Length * 5 + 1;
            for (int i = 0; i < opcje.Length; i++)
            {
                w.U8(i); w.U8(przesuniecie >> 8); w.U8(przesuniecie); w.U8(opcje[i].Length >> 8); w.U8(opcje[i].Length);
                przesuniecie += opcje[i].Length;
            }
            w.U8(0xFF);
            foreach (var o in opcje) w.Bajty(o);
        }

        private bool Zaloguj(byte[] d, Zapis w)
        {
            uint wersjaTds = BitConverter.ToUInt32(d, 4);
            int pakiet = (int)BitConverter.ToUInt32(d, 8);
            rozmiarPakietu = pakiet >= 512 && pakiet <= 32767 ? pakiet : 4096;
            string Pole(int n, bool haslo = false)
            {
                int off = BitConverter.ToUInt16(d, 36 + 4 * n), dl = BitConverter.ToUInt16(d, 38 + 4 * n);
                var b = new byte[dl * 2];
                Array.Copy(d, off, b, 0, b.Length);
                if (haslo)
                    for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x << 4) | (x >> 4)) & 0xFF); }
                return Encoding.Unicode.GetString(b);
            }
            string login = Pole(1), haslo = Pole(2, true), baz = Pole(8);
            aplikacja = Pole(3);
            if (string.IsNullOrEmpty(baz)) baz = ustawienia.Baza;
            var cs = new MySqlConnectionStringBuilder
            {
                Server = ustawienia.HostMariaDb,
                Port = (uint)ustawienia.PortMariaDb,
                UserID = login,
                Password = haslo,
                Database = baz,
                GuidFormat = MySqlGuidFormat.Char36,
                AllowUserVariables = true,
                SslMode = MySqlSslMode.None,
                ConvertZeroDateTime = true,
                DefaultCommandTimeout = 0,
                IgnoreCommandTransaction = true,
                CharacterSet = "utf8mb4",
                AllowPublicKeyRetrieval = true,
                Pooling = false,
                PersistSecurityInfo = true,
            };
            try
            {
                baza = new MySqlConnection(cs.ConnectionString);
                baza.Open();
                UstawSesje();
            }
            catch (MySqlException e)
            {
                baza = null;
                var blad = e.Number == 1049 || e.Number == 1044
                    ? new BladSql(4060, "Cannot open database \"" + baz + "\" requested by the login. The login failed.", 11)
                    : new BladSql(18456, "Login failed for user '" + login + "'.", 14);
                ZapiszBlad(w, blad, null);
                ZapiszDone(w, DONE, DONE_ERROR, 0, 0);
                return false;
            }
            // Language is always reported as us_english and collation as a fixed default, whatever
            // the login requested, where SQL Server reports the login's own defaults.
            ZapiszEnv(w, 1, baz, "master");
            ZapiszEnvBinarny(w, 7, TypTds.KolacjaDomyslna, new byte[0]);
            ZapiszEnv(w, 2, "us_english", "");
            ZapiszEnv(w, 4, rozmiarPakietu.ToString(CultureInfo.InvariantCulture), "4096");
            uint[] znane = { 0x74000004, 0x730B0003, 0x730A0003, 0x72090002, 0x71000001 };
            uint wersja = znane.Contains(wersjaTds) ? wersjaTds : 0x74000004;
            var a = new Zapis();
            a.U8(1);
            a.U8((int)(wersja >> 24)); a.U8((int)(wersja >> 16)); a.U8((int)(wersja >> 8)); a.U8((int)wersja);
            a.BVarchar("Microsoft SQL Server");
            a.U8(13); a.U8(0); a.U8(0x0F); a.U8(0xA1);
            w.U8(0xAD); w.U16((int)a.Strumien.Length); w.Bajty(a.DoTablicy());
            ZapiszDone(w, DONE, 0, 0, 0);
            return true;
        }

        private void UstawSesje()
        {
            using var cmd = new MySqlCommand("SET @APP_NAME = @a", baza);
            cmd.Parameters.AddWithValue("@a", aplikacja);
            cmd.ExecuteNonQuery();
        }

        private void ResetujSesje()
        {
            baza.ResetConnectionAsync().GetAwaiter().GetResult();
            UstawSesje();
        }

        // ---------- wsad SQL ----------

        private void Wsad(byte[] dane, Zapis w)
        {
            var r = new Odczyt(dane);
            PominNaglowki(r, dane);
            string sql = Encoding.Unicode.GetString(dane, r.Pozycja, dane.Length - r.Pozycja);
            long ile = WykonajTekst(sql, new List<Parametr>(), w, DONE);
            ZapiszDone(w, DONE, ile >= 0 ? DONE_COUNT : 0, 0, Math.Max(ile, 0));
        }

        // ---------- RPC ----------

        private void Rpc(byte[] dane, Zapis w)
        {
            var r = new Odczyt(dane);
            PominNaglowki(r, dane);
            while (!r.Koniec)
            {
                string nazwa;
                int dl = r.U16();
                if (dl == 0xFFFF)
                {
                    int id = r.U16();
                    // Only procedure id 10 is recognised; SQL Server also accepts other well-known
                    // procedure ids, which here become a made-up name that is looked up like any
                    // other procedure.
                    nazwa = id == 10 ? "sp_executesql" : "sp_id_" + id;
                }
                else nazwa = Encoding.Unicode.GetString(r.Bajty(dl * 2));
                r.U16();
                var ps = new List<Parametr>();
                while (!r.Koniec)
                {
                    byte b = dane[r.Pozycja];
                    if (b == 0x80 || b == 0xFF) { r.U8(); break; }
                    var p = new Parametr { Nazwa = r.BVarchar(), Porzadek = ps.Count };
                    p.Wyjsciowy = (r.U8() & 0x01) != 0;
                    p.Typ = TypTds.CzytajTyp(r);
                    p.Wartosc = p.Typ.CzytajWartosc(r);
                    ps.Add(p);
                }
                int dalej = r.Koniec ? 0 : DONE_MORE;
                if (ustawienia.Slad) Console.Error.WriteLine("RPC " + nazwa + " " + string.Join(", ", ps.Select(p => p.Nazwa + "=" + (p.Wartosc is WartoscTvp t ? "TVP(" + t.Wiersze.Count + ")" : p.Wartosc))));
                try
                {
                    long ile;
                    int status = 0;
                    List<Parametr> wyjsciowe;
                    if (nazwa.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    {
                        var reszta = ps.Skip(ps.Count > 1 ? 2 : 1).ToList();
                        ile = WykonajTekst(Convert.ToString(ps[0].Wartosc, CultureInfo.InvariantCulture), reszta, w, DONEINPROC);
                        wyjsciowe = reszta.Where(p => p.Wyjsciowy).ToList();
                    }
                    else
                    {
                        status = WykonajProcedure(nazwa, ps, w, out ile);
                        wyjsciowe = ps.Where(p => p.Wyjsciowy).ToList();
                    }
                    w.U8(0x79); w.I32(status);
                    foreach (var p in wyjsciowe)
                    {
                        w.U8(0xAC); w.U16(p.Porzadek); w.BVarchar(p.Nazwa); w.U8(0x01); w.U32(0); w.U16(0);
                        p.Typ.ZapiszTyp(w);
                        p.Typ.ZapiszWartosc(w, p.Wartosc);
                    }
                    ZapiszDone(w, DONEPROC, dalej | (ile >= 0 ? DONE_COUNT : 0), 0xE0, Math.Max(ile, 0));
                }
                catch (IOException) { throw; }
                catch (Exception e)
                {
                    if (ustawienia.Slad) Console.Error.WriteLine("  błąd: " + e.Message);
                    ZapiszBlad(w, e, nazwa);
                    ZapiszDone(w, DONEPROC, dalej | DONE_ERROR, 0xE0, 0);
                }
            }
        }

        private static object DlaMySql(object v)
        {
            if (v is WartoscTvp) throw new BladSql(50000, "Parametr tabelaryczny poza wywołaniem procedury");
            return v ?? DBNull.Value;
        }

        private static string BezNawiasow(string n) => n.Trim().Trim('[', ']', '"', '`');

        /// <summary>Wykonuje tekst T-SQL (wsad albo sp_executesql); zwraca liczbę zmienionych wierszy (-1 gdy brak).</summary>
        private long WykonajTekst(string sql, List<Parametr> ps, Zapis w, byte tokenDone)
        {
            if (ustawienia.Slad) Console.Error.WriteLine("SQL " + sql);
            var exec = PrzepisanieSql.ParsujExec(sql);
            if (exec != null)
            {
                var lista = new List<Parametr>();
                var zrodla = new List<Parametr>();
                foreach (var a in exec.Value.Argumenty)
                {
                    if (a.Wartosc.Equals("DEFAULT", StringComparison.OrdinalIgnoreCase)) continue;
                    var zrodlo = a.Wartosc.StartsWith("@") ? ps.FirstOrDefault(p => p.Nazwa.Equals(a.Wartosc, StringComparison.OrdinalIgnoreCase)) : null;
                    lista.Add(new Parametr
                    {
                        Nazwa = a.Formalny ?? "",
                        Wyjsciowy = a.Wyjsciowy,
                        Typ = zrodlo?.Typ ?? TypTds.Nowy(TypTds.NVARCHAR, 0xFFFF),
                        Wartosc = zrodlo != null ? zrodlo.Wartosc : Literal(a.Wartosc),
                        Porzadek = lista.Count,
                    });
                    zrodla.Add(zrodlo);
                }
                WykonajProcedure(exec.Value.Nazwa, lista, w, out long ileP, tokenDone);
                for (int i = 0; i < lista.Count; i++)
                    if (lista[i].Wyjsciowy && zrodla[i] != null) zrodla[i].Wartosc = lista[i].Wartosc;
                return ileP;
            }
            var mapa = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using var cmd = new MySqlCommand { Connection = baza };
            foreach (var p in ps)
            {
                if (string.IsNullOrEmpty(p.Nazwa)) continue;
                string n = "@__p" + mapa.Count;
                mapa[p.Nazwa] = n;
                cmd.Parameters.AddWithValue(n, DlaMySql(p.Wartosc));
            }
            var przepisanie = new PrzepisanieSql(n => mapa.TryGetValue(n, out var x) ? x : null);
            cmd.CommandText = przepisanie.Przepisz(sql);
            if (ustawienia.Slad) Console.Error.WriteLine("  -> " + cmd.CommandText);
            if (string.IsNullOrWhiteSpace(cmd.CommandText.Replace(";", ""))) return -1;
            using var rd = cmd.ExecuteReader();
            ZapiszWyniki(rd, w, przepisanie.WymuszoneTypy, tokenDone);
            rd.Close();
            return rd.RecordsAffected;
        }

        private static object Literal(string t)
        {
            if (t.StartsWith("'")) return t.Substring(1).Replace("''", "'");
            if (t.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return DBNull.Value;
            if (long.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l)) return l;
            if (decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d)) return d;
            return t;
        }

        // ---------- procedury ----------

        private List<(string Nazwa, string Tryb)> OpisProcedury(string schemat, string nazwa)
        {
            string klucz = (schemat ?? "") + "." + nazwa;
            if (procedury.TryGetValue(klucz, out var opis)) return opis;
            using (var cmd = new MySqlCommand("SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = IFNULL(@s, DATABASE()) AND ROUTINE_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE'", baza))
            {
                cmd.Parameters.AddWithValue("@s", (object)schemat ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@n", nazwa);
                if (Convert.ToInt64(cmd.ExecuteScalar()) == 0) return null;
            }
            opis = new List<(string, string)>();
            using (var cmd = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = IFNULL(@s, DATABASE()) AND SPECIFIC_NAME = @n AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", baza))
            {
                cmd.Parameters.AddWithValue("@s", (object)schemat ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@n", nazwa);
                using var rd = cmd.ExecuteReader();
                while (rd.Read()) opis.Add((rd.GetString(0), rd.GetString(1)));
            }
            procedury[klucz] = opis;
            return opis;
        }

        /// <summary>Wywołuje procedurę przez CALL; parametry wyjściowe dostają wartości, zwraca status (RETURN_VALUE).</summary>
        private int WykonajProcedure(string nazwa, List<Parametr> ps, Zapis w, out long ile, byte tokenDone = DONEINPROC)
        {
            var czesci = nazwa.Split('.').Select(BezNawiasow).Where(c => c.Length > 0).ToList();
            string proc = czesci.Last();
            // Database and schema parts of the name are dropped, so every name resolves in the
            // session's current MariaDB database, unlike SQL Server, which resolves each part as
            // written.
            string schemat = null; // msdb.dbo.sp_send_dbmail i inne nazwy z bazą: procedura w bazie programu
            var opis = OpisProcedury(schemat, proc) ?? throw new BladSql(2812, "Could not find stored procedure '" + nazwa + "'.");
            var tvp = ps.Where(p => p.Wartosc is WartoscTvp).ToList();
            var przypisane = new Parametr[opis.Count];
            int pozycyjnie = 0;
            foreach (var p in ps.Except(tvp))
            {
                string n = p.Nazwa.TrimStart('@');
                int k = n.Length == 0 ? pozycyjnie++ : opis.FindIndex(o => o.Nazwa.Equals(n, StringComparison.OrdinalIgnoreCase));
                if (k < 0 || k >= opis.Count)
                    throw new BladSql(8145, p.Nazwa + " is not a parameter for procedure " + proc + ".");
                przypisane[k] = p;
            }
            string prefiks = (schemat != null ? "`" + schemat + "`." : "") + "`";
            try
            {
                // Table-valued parameters become temporary tables named after the parameter and
                // shaped like a table named after the type, dropped after the call, where SQL
                // Server passes them as read-only table variables.
                foreach (var p in tvp) UtworzTabeleTvp(p.Nazwa.TrimStart('@'), (WartoscTvp)p.Wartosc);
                using var cmd = new MySqlCommand { Connection = baza };
                var sql = new StringBuilder();
                var argumenty = new List<string>();
                var wyjscia = new List<int>();
                for (int i = 0; i < opis.Count; i++)
                {
                    var p = przypisane[i];
                    if (p != null) cmd.Parameters.AddWithValue("@__a" + i, DlaMySql(p.Wartosc));
                    if (opis[i].Tryb == "IN") { argumenty.Add(p != null ? "@__a" + i : "NULL"); continue; }
                    sql.Append("SET @__o").Append(i).Append(" = ").Append(p != null ? "@__a" + i : "NULL").Append("; ");
                    argumenty.Add("@__o" + i);
                    wyjscia.Add(i);
                }
                sql.Append("CALL ").Append(prefiks).Append(proc.Replace("`", "``")).Append("`(").Append(string.Join(", ", argumenty)).Append(')');
                cmd.CommandText = sql.ToString();
                if (ustawienia.Slad) Console.Error.WriteLine("  -> " + cmd.CommandText);
                using (var rd = cmd.ExecuteReader())
                {
                    ZapiszWyniki(rd, w, null, tokenDone);
                    rd.Close();
                    ile = rd.RecordsAffected;
                }
                int status = 0;
                if (wyjscia.Count > 0)
                {
                    using var odczyt = new MySqlCommand("SELECT " + string.Join(", ", wyjscia.Select(i => "@__o" + i)), baza);
                    using var rd = odczyt.ExecuteReader();
                    rd.Read();
                    for (int j = 0; j < wyjscia.Count; j++)
                    {
                        int i = wyjscia[j];
                        object v = rd.IsDBNull(j) ? DBNull.Value : rd.GetValue(j);
                        if (przypisane[i] != null) przypisane[i].Wartosc = v;
                        if (opis[i].Nazwa.Equals("RETURN_VALUE", StringComparison.OrdinalIgnoreCase) && !(v is DBNull))
                            status = Convert.ToInt32(v, CultureInfo.InvariantCulture);
                    }
                }
                return status;
            }
            finally
            {
                foreach (var p in tvp)
                {
                    try
                    {
                        using var usun = new MySqlCommand("DROP TEMPORARY TABLE IF EXISTS `" + p.Nazwa.TrimStart('@') + "`", baza);
                        usun.ExecuteNonQuery();
                    }
                    catch (MySqlException) { }
                }
            }
        }

        private void UtworzTabeleTvp(string nazwa, WartoscTvp tvp)
        {
            string typ = BezNawiasow(tvp.NazwaTypu ?? "");
            using (var cmd = new MySqlCommand("DROP TEMPORARY TABLE IF EXISTS `" + nazwa + "`; CREATE TEMPORARY TABLE `" + nazwa + "` LIKE `" + typ + "`", baza))
                cmd.ExecuteNonQuery();
            for (int start = 0; start < tvp.Wiersze.Count; start += 200)
            {
                using var cmd = new MySqlCommand { Connection = baza };
                var wiersze = new List<string>();
                foreach (var wiersz in tvp.Wiersze.Skip(start).Take(200))
                {
                    var pola = new List<string>();
                    foreach (var v in wiersz)
                    {
                        string n = "@__t" + cmd.Parameters.Count;
                        cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
                        pola.Add(n);
                    }
                    wiersze.Add("(" + string.Join(", ", pola) + ")");
                }
                cmd.CommandText = "INSERT INTO `" + nazwa + "` VALUES " + string.Join(", ", wiersze);
                cmd.ExecuteNonQuery();
            }
        }

        // ---------- wyniki ----------

        private static TypTds TypKolumny(DbColumn c)
        {
            Type t = c.DataType;
            int rozmiar = c.ColumnSize ?? 0;
            var typBazy = c is MySqlDbColumn m ? m.ProviderType : MySqlDbType.VarChar;
            if (t == typeof(Guid)) return TypTds.Nowy(TypTds.GUID, 16);
            if (t == typeof(bool)) return TypTds.Nowy(TypTds.BITN, 1);
            if (t == typeof(byte)) return TypTds.Nowy(TypTds.INTN, 1);
            if (t == typeof(sbyte) || t == typeof(short)) return TypTds.Nowy(TypTds.INTN, 2);
            if (t == typeof(ushort) || t == typeof(int)) return TypTds.Nowy(TypTds.INTN, 4);
            if (t == typeof(uint) || t == typeof(long)) return TypTds.Nowy(TypTds.INTN, 8);
            if (t == typeof(ulong))
                return typBazy == MySqlDbType.Bit && rozmiar <= 1 ? TypTds.Nowy(TypTds.BITN, 1) : TypTds.Nowy(TypTds.DECIMALN, 17, 38, 0);
            if (t == typeof(decimal)) return TypTds.Nowy(TypTds.DECIMALN, 17, 38, (byte)Math.Min(Math.Max(c.NumericScale ?? 0, 0), 28));
            if (t == typeof(double)) return TypTds.Nowy(TypTds.FLTN, 8);
            if (t == typeof(float)) return TypTds.Nowy(TypTds.FLTN, 4);
            if (t == typeof(DateTime) || t == typeof(DateOnly))
                return typBazy == MySqlDbType.Date || typBazy == MySqlDbType.Newdate ? TypTds.Nowy(TypTds.DATEN, 3) : TypTds.Nowy(TypTds.DATETIME2N, 0, 0, 7);
            if (t == typeof(TimeSpan)) return TypTds.Nowy(TypTds.TIMEN, 0, 0, 7);
            if (t == typeof(DateTimeOffset)) return TypTds.Nowy(TypTds.DATETIMEOFFSETN, 0, 0, 7);
            if (t == typeof(byte[])) return TypTds.Nowy(TypTds.BIGVARBIN, rozmiar > 0 && rozmiar <= 8000 ? rozmiar : 0xFFFF);
            return TypTds.Nowy(TypTds.NVARCHAR, rozmiar > 0 && rozmiar <= 4000 ? rozmiar * 2 : 0xFFFF);
        }

        private static void ZapiszWyniki(MySqlDataReader rd, Zapis w, Dictionary<string, TypTds> wymuszone, byte tokenDone)
        {
            do
            {
                if (rd.FieldCount == 0) continue;
                var schemat = rd.GetColumnSchema();
                // Every result set is read fully into memory before any of its tokens are written,
                // where SQL Server streams rows as they are produced; all columns are also flagged
                // nullable regardless of the real column.
                var wiersze = new List<object[]>();
                while (rd.Read())
                {
                    var wiersz = new object[schemat.Count];
                    for (int i = 0; i < wiersz.Length; i++) wiersz[i] = rd.IsDBNull(i) ? DBNull.Value : rd.GetValue(i);
                    wiersze.Add(wiersz);
                }
                var typy = new TypTds[schemat.Count];
                w.U8(0x81); w.U16(typy.Length);
                for (int i = 0; i < typy.Length; i++)
                {
                    string nazwa = schemat[i].ColumnName;
                    if (wymuszone != null && wymuszone.TryGetValue(nazwa, out var wt)) typy[i] = wt;
                    else typy[i] = TypKolumny(schemat[i]);
                    w.U32(0); w.U16(0x0001 | 0x0008);
                    typy[i].ZapiszTyp(w);
                    w.BVarchar(nazwa);
                }
                foreach (var wiersz in wiersze)
                {
                    // cały wiersz albo nic: błąd konwersji nie może zostawić w strumieniu połowy wiersza
                    var b = new Zapis();
                    b.U8(0xD1);
                    for (int i = 0; i < typy.Length; i++) typy[i].ZapiszWartosc(b, wiersz[i]);
                    w.Bajty(b.DoTablicy());
                }
                ZapiszDone(w, tokenDone, DONE_MORE | DONE_COUNT, CMD_SELECT, wiersze.Count);
            } while (rd.NextResult());
        }

        // ---------- transakcje ----------

        private void Wykonaj(string sql)
        {
            using var cmd = new MySqlCommand(sql, baza);
            cmd.ExecuteNonQuery();
        }

        private byte[] Deskryptor() => BitConverter.GetBytes(nrTransakcji);

        private void Rozpocznij(Odczyt r, Zapis w)
        {
            byte izolacja = r.U8();
            r.BVarchar();
            // Isolation code 5, which is snapshot in TDS, is run as REPEATABLE READ, which does
            // not behave like SQL Server's row-versioned snapshot isolation.
            string[] poziomy = { null, "READ UNCOMMITTED", "READ COMMITTED", "REPEATABLE READ", "SERIALIZABLE", "REPEATABLE READ" };
            if (izolacja > 0 && izolacja < poziomy.Length) Wykonaj("SET TRANSACTION ISOLATION LEVEL " + poziomy[izolacja]);
            Wykonaj("START TRANSACTION");
            nrTransakcji++;
            ZapiszEnvBinarny(w, 8, Deskryptor(), new byte[0]);
        }

        private void Transakcja(byte[] dane, Zapis w)
        {
            var r = new Odczyt(dane);
            PominNaglowki(r, dane);
            int zadanie = r.U16();
            if (ustawienia.Slad) Console.Error.WriteLine("TM " + zadanie);
            switch (zadanie)
            {
                case 5:
                    Rozpocznij(r, w);
                    break;
                case 7:
                case 8:
                    {
                        string nazwa = r.BVarchar();
                        byte flagi = r.Koniec ? (byte)0 : r.U8();
                        if (zadanie == 8 && nazwa.Length > 0)
                        {
                            Wykonaj("ROLLBACK TO SAVEPOINT `" + nazwa + "`");
                            break;
                        }
                        Wykonaj(zadanie == 7 ? "COMMIT" : "ROLLBACK");
                        ZapiszEnvBinarny(w, zadanie == 7 ? 9 : 10, new byte[0], Deskryptor());
                        if ((flagi & 0x01) != 0) Rozpocznij(r, w);
                        break;
                    }
                case 9:
                    Wykonaj("SAVEPOINT `" + r.BVarchar() + "`");
                    break;
                default:
                    // Requests for the DTC address, or to propagate or promote a transaction, all
                    // fail here, while SQL Server serves them for distributed transactions.
                    throw new BladSql(8509, "Transakcje rozproszone nie są obsługiwane.");
            }
            ZapiszDone(w, DONE, 0, 0, 0);
        }
    }
}
