// Stands in for Microsoft SQL Server's T-SQL parser: rewrites the T-SQL that EF6 and the program send
// into MariaDB SQL, only as far as the program's own queries need (brackets, dbo./sys., N'', TOP,
// OFFSET/FETCH, scope_identity, @@ROWCOUNT, #temp tables, CAST types, statements without ';').
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServer
{
    /// <summary>
    /// Rewrites T-SQL text into MariaDB SQL in one pass over the token list from Podziel. Przepisz
    /// keeps a stack of Ramka frames, one for each open parenthesis. With it, it moves TOP to a
    /// trailing LIMIT, inserts ';' between statements that lack one, and records CAST/COUNT aliases
    /// and their pass-through aliases, which it then resolves into WymuszoneTypy at nesting level
    /// zero. ParsujExec separately pulls the procedure name and arguments out of an EXEC call.
    /// </summary>
    public class PrzepisanieSql
    {
        private enum Rodzaj { Slowo, Tekst, Ident, Symbol, Bialy }

        private class Zeton
        {
            public Rodzaj R;
            public string T;
            public string G => R == Rodzaj.Slowo ? T.ToUpperInvariant() : R == Rodzaj.Symbol ? T : "";
            public override string ToString() => T;
        }

        private class Ramka
        {
            public string Otwierajacy;
            public string Limit;
            public string PierwszyAlias;
        }

        /// <summary>Typy kolumn wyniku wymuszone przez CAST(... AS typ) AS alias.</summary>
        public Dictionary<string, TypTds> WymuszoneTypy = new Dictionary<string, TypTds>(StringComparer.OrdinalIgnoreCase);

        private readonly Func<string, string> nazwaParametru;

        public PrzepisanieSql(Func<string, string> nazwaParametru)
        {
            this.nazwaParametru = nazwaParametru ?? (n => null);
        }

        private static List<Zeton> Podziel(string sql)
        {
            var z = new List<Zeton>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int p = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                    z.Add(new Zeton { R = Rodzaj.Bialy, T = sql.Substring(p, i - p) });
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    z.Add(new Zeton { R = Rodzaj.Bialy, T = " " });
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int k = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = k < 0 ? sql.Length : k + 2;
                    z.Add(new Zeton { R = Rodzaj.Bialy, T = " " });
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    int s = ++i;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'' && i + 1 < sql.Length && sql[i + 1] == '\'') i += 2;
                        else if (sql[i] == '\'') break;
                        else i++;
                    }
                    z.Add(new Zeton { R = Rodzaj.Tekst, T = sql.Substring(s, Math.Min(i, sql.Length) - s) });
                    i++;
                }
                else if (c == '[' || c == '"' || c == '`')
                {
                    char k = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == k && i + 1 < sql.Length && sql[i + 1] == k) { sb.Append(k); i += 2; }
                        else if (sql[i] == k) break;
                        else sb.Append(sql[i++]);
                    }
                    i++;
                    z.Add(new Zeton { R = Rodzaj.Ident, T = sb.ToString() });
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$'
                        || (sql[i] == '.' && char.IsDigit(c) && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))) i++;
                    z.Add(new Zeton { R = Rodzaj.Slowo, T = sql.Substring(p, i - p) });
                }
                else
                {
                    i++;
                    z.Add(new Zeton { R = Rodzaj.Symbol, T = c.ToString() });
                }
            }
            return z;
        }

        private static string Ident(string n) => "`" + n.Replace("`", "``") + "`";

        private string Tekst(Zeton t)
        {
            switch (t.R)
            {
                case Rodzaj.Tekst: return "'" + t.T.Replace("\\", "\\\\") + "'";
                case Rodzaj.Ident: return Ident(t.T);
                case Rodzaj.Slowo:
                    if (t.T.StartsWith("#")) return Ident(t.T);
                    if (t.T.StartsWith("@@"))
                    {
                        switch (t.G)
                        {
                            case "@@ROWCOUNT": return "ROW_COUNT()";
                            case "@@IDENTITY": return "LAST_INSERT_ID()";
                            case "@@VERSION": return "VERSION()";
                            case "@@SPID": return "CONNECTION_ID()";
                            // MariaDB's @@in_transaction is only 0 or 1, whereas SQL Server's
                            // @@TRANCOUNT counts nested BEGIN TRANSACTION levels.
                            case "@@TRANCOUNT": return "@@in_transaction";
                        }
                        return t.T;
                    }
                    if (t.T.StartsWith("@")) return nazwaParametru(t.T) ?? t.T;
                    switch (t.G)
                    {
                        case "SCOPE_IDENTITY": return "LAST_INSERT_ID";
                        case "GETDATE": return "NOW";
                        case "GETUTCDATE": return "UTC_TIMESTAMP";
                        case "SYSDATETIME": return "NOW";
                        case "NEWID": return "UUID";
                        case "ISNULL": return "IFNULL";
                        // CHAR_LENGTH counts trailing spaces, which SQL Server's LEN leaves out,
                        // so 'ab  ' gives 4 here against 2 in SQL Server.
                        case "LEN": return "CHAR_LENGTH";
                        case "DATALENGTH": return "LENGTH";
                        case "UNIQUEIDENTIFIER": return "UUID";
                    }
                    return t.T;
                default: return t.T;
            }
        }

        /// <summary>Przepisuje tekst T-SQL na MariaDB.</summary>
        public string Przepisz(string sql)
        {
            var z = Podziel(sql).Where(t => t.R != Rodzaj.Bialy || t.T.Length > 0).ToList();
            var wynik = new StringBuilder();
            var ramki = new Stack<Ramka>();
            ramki.Push(new Ramka());
            string pierwsze = null;
            // aliasy kolumn wg poziomu nawiasów: typ wymuszony albo przejście z kolumny poziomu głębszego
            var wymuszenia = new List<(string Alias, int Poziom, TypTds Typ)>();
            var przejscia = new List<(string Zrodlo, string Alias, int Poziom)>();
            void Zapamietaj(string alias)
            {
                if (ramki.Peek().PierwszyAlias == null) ramki.Peek().PierwszyAlias = alias;
            }

            // CAST(...)/COUNT(...)/CASE ... END, po którym stoi AS alias: alias dostaje typ wymuszony.
            void Alias(int i)
            {
                int k = Nast(i);
                if (k < z.Count && z[k].G == "AS")
                {
                    int a = Nast(k);
                    if (a < z.Count && (z[a].R == Rodzaj.Ident || z[a].R == Rodzaj.Slowo))
                    {
                        wymuszenia.Add((z[a].T, ramki.Count - 1, ostatniTypCast));
                        Zapamietaj(z[a].T);
                        ostatniTypCast = null;
                    }
                }
            }

            bool mialValues = false;
            string poprzednie = "";

            int Nast(int i) { i++; while (i < z.Count && z[i].R == Rodzaj.Bialy) i++; return i; }
            string NastG(int i) { int k = Nast(i); return k < z.Count ? z[k].G : ""; }

            void DomknijLimit(Ramka r)
            {
                if (r.Limit != null) { wynik.Append(" LIMIT ").Append(r.Limit).Append(' '); r.Limit = null; }
            }

            // Zbiera wyrażenie do słowa kończącego (np. ROWS) na tym samym poziomie nawiasów.
            string Wyrazenie(ref int i, params string[] konce)
            {
                var sb = new StringBuilder();
                int glebokosc = 0;
                while (i < z.Count)
                {
                    var t = z[i];
                    if (glebokosc == 0 && t.R == Rodzaj.Slowo && konce.Contains(t.G)) break;
                    if (t.T == "(" && t.R == Rodzaj.Symbol) glebokosc++;
                    if (t.T == ")" && t.R == Rodzaj.Symbol) { if (glebokosc == 0) break; glebokosc--; }
                    sb.Append(Tekst(t));
                    i++;
                }
                return sb.ToString().Trim();
            }

            for (int i = 0; i < z.Count; i++)
            {
                var t = z[i];
                if (t.R == Rodzaj.Bialy) { wynik.Append(t.T); continue; }
                string g = t.G;

                if ((t.R == Rodzaj.Slowo || t.R == Rodzaj.Ident) && (t.T.Equals("dbo", StringComparison.OrdinalIgnoreCase) || t.T.Equals("sys", StringComparison.OrdinalIgnoreCase))
                    && NastG(i) == ".")
                {
                    i = Nast(i);
                    continue;
                }

                if (t.R == Rodzaj.Symbol && t.T == ";")
                {
                    while (ramki.Count > 1) ramki.Pop();
                    DomknijLimit(ramki.Peek());
                    wynik.Append(';');
                    pierwsze = null; mialValues = false; poprzednie = ";";
                    continue;
                }

                if (ramki.Count == 1 && t.R == Rodzaj.Slowo && pierwsze != null && poprzednie != ";")
                {
                    bool podziel = false;
                    if (g == "SELECT")
                        podziel = !(poprzednie == "UNION" || poprzednie == "ALL" || poprzednie == "EXCEPT" || poprzednie == "INTERSECT"
                            || (pierwsze == "INSERT" && !mialValues) || pierwsze == "CREATE" || pierwsze == "WITH");
                    else if (g == "INSERT" || g == "UPDATE" || g == "DELETE")
                        podziel = !(poprzednie == "FOR" || poprzednie == "KEY" || poprzednie == "ON" || pierwsze == "CREATE");
                    if (podziel)
                    {
                        DomknijLimit(ramki.Peek());
                        wynik.Append(';');
                        pierwsze = null; mialValues = false;
                    }
                }
                if (t.R == Rodzaj.Slowo && pierwsze == null) pierwsze = g;
                if (g == "VALUES") mialValues = true;

                if (t.R == Rodzaj.Slowo && g == "TOP" && (poprzednie == "SELECT" || poprzednie == "DISTINCT"))
                {
                    int k = Nast(i);
                    string limit;
                    if (k < z.Count && z[k].T == "(")
                    {
                        k++;
                        limit = Wyrazenie(ref k);
                        i = k;
                    }
                    else
                    {
                        limit = Tekst(z[k]);
                        i = k;
                    }
                    // PERCENT is skipped and the number is kept as a row count, so TOP 10 PERCENT
                    // returns at most 10 rows here, whereas SQL Server returns ten percent of the
                    // rows.
                    if (NastG(i) == "PERCENT") i = Nast(i);
                    ramki.Peek().Limit = limit;
                    poprzednie = "TOP";
                    continue;
                }

                if (t.R == Rodzaj.Slowo && g == "OFFSET")
                {
                    int k = Nast(i);
                    string przes = Wyrazenie(ref k, "ROWS", "ROW");
                    string limit = "18446744073709551615";
                    i = k;
                    if (NastG(i) == "FETCH")
                    {
                        k = Nast(Nast(Nast(i)));
                        limit = Wyrazenie(ref k, "ROWS", "ROW");
                        i = k;
                        if (NastG(i) == "ONLY") i = Nast(i);
                    }
                    wynik.Append("LIMIT ").Append(limit).Append(" OFFSET ").Append(przes);
                    ramki.Peek().Limit = null;
                    poprzednie = "ROWS";
                    continue;
                }

                if (t.R == Rodzaj.Slowo && g == "SERVERPROPERTY" && NastG(i) == "(")
                {
                    int k = Nast(i);
                    while (k < z.Count && z[k].T != ")") k++;
                    i = k;
                    // Every SERVERPROPERTY(...) call becomes the constant 3, whatever property it
                    // names, unlike SQL Server, which returns the value of the requested property.
                    wynik.Append('3');
                    poprzednie = "3";
                    continue;
                }

                if (t.R == Rodzaj.Symbol && t.T == "(")
                {
                    ramki.Push(new Ramka { Otwierajacy = poprzednie });
                    wynik.Append('(');
                    poprzednie = "(";
                    continue;
                }

                if (t.R == Rodzaj.Symbol && t.T == ")" && ramki.Count > 1)
                {
                    var r = ramki.Pop();
                    DomknijLimit(r);
                    wynik.Append(')');
                    poprzednie = ")";
                    if (r.Otwierajacy == "COUNT") ostatniTypCast = TypTds.Nowy(TypTds.INTN, 4);
                    if ((r.Otwierajacy == "CAST" || r.Otwierajacy == "COUNT") && ostatniTypCast != null) Alias(i);
                    else if (r.PierwszyAlias != null && NastG(i) == "AS")
                    {
                        // (SELECT COUNT(1) AS [A1] ...) AS [C1]: podzapytanie skalarne
                        int a = Nast(Nast(i));
                        if (a < z.Count && (z[a].R == Rodzaj.Ident || z[a].R == Rodzaj.Slowo))
                        {
                            przejscia.Add((r.PierwszyAlias, z[a].T, ramki.Count - 1));
                            Zapamietaj(z[a].T);
                        }
                    }
                    continue;
                }

                if (t.R == Rodzaj.Slowo && g == "END" && ostatniTypCast != null)
                {
                    wynik.Append(t.T);
                    poprzednie = g;
                    Alias(i);
                    continue;
                }
                if ((t.R == Rodzaj.Symbol && t.T == ",") || g == "FROM") ostatniTypCast = null;

                // [a].[b] AS [c]: typ wymuszony kolumny b przechodzi na alias c
                if ((t.R == Rodzaj.Ident || t.R == Rodzaj.Slowo) && NastG(i) == ".")
                {
                    int b = Nast(Nast(i)), a = Nast(b), c = Nast(a);
                    if (c < z.Count && z[a].G == "AS" && (z[c].R == Rodzaj.Ident || z[c].R == Rodzaj.Slowo) && z[b].R != Rodzaj.Symbol)
                    {
                        przejscia.Add((z[b].T, z[c].T, ramki.Count - 1));
                        Zapamietaj(z[c].T);
                    }
                }

                if (t.R == Rodzaj.Slowo && g == "AS" && ramki.Peek().Otwierajacy == "CAST")
                {
                    int k = Nast(i);
                    if (k < z.Count && z[k].R == Rodzaj.Slowo)
                    {
                        string typ = z[k].G;
                        string argumenty = null;
                        int koniec = k;
                        if (NastG(k) == "(")
                        {
                            int a = Nast(k) + 1;
                            argumenty = Wyrazenie(ref a);
                            koniec = a;
                        }
                        string nowy = TypCast(typ, argumenty, out ostatniTypCast);
                        if (nowy != null)
                        {
                            wynik.Append("AS ").Append(nowy);
                            i = koniec;
                            poprzednie = typ;
                            continue;
                        }
                    }
                }

                if (t.R == Rodzaj.Slowo && g == "DELETE" && NastG(i) != "FROM")
                {
                    wynik.Append("DELETE FROM");
                    poprzednie = "FROM";
                    continue;
                }

                if (t.R == Rodzaj.Slowo && g == "CREATE" && NastG(i) == "TABLE")
                {
                    int k = Nast(Nast(i));
                    while (k < z.Count && (z[k].G == "DBO" || z[k].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) || z[k].T == ".")) k = Nast(k);
                    if (k < z.Count && z[k].T.StartsWith("#"))
                    {
                        wynik.Append("CREATE TEMPORARY");
                        poprzednie = "CREATE";
                        continue;
                    }
                }

                wynik.Append(Tekst(t));
                poprzednie = t.R == Rodzaj.Slowo ? g : t.R == Rodzaj.Symbol ? t.T : "x";
            }
            while (ramki.Count > 1) ramki.Pop();
            DomknijLimit(ramki.Peek());
            TypTds Typ(string alias, int poziom, int zaglebienie)
            {
                if (zaglebienie > 50) return null;
                foreach (var w in wymuszenia) if (w.Poziom == poziom && w.Alias.Equals(alias, StringComparison.OrdinalIgnoreCase)) return w.Typ;
                foreach (var p in przejscia)
                {
                    if (p.Poziom != poziom || !p.Alias.Equals(alias, StringComparison.OrdinalIgnoreCase)) continue;
                    var glebsze = wymuszenia.Select(w => (w.Alias, w.Poziom)).Concat(przejscia.Select(q => (q.Alias, q.Poziom)))
                        .Where(q => q.Poziom > poziom && q.Alias.Equals(p.Zrodlo, StringComparison.OrdinalIgnoreCase)).Select(q => q.Poziom).DefaultIfEmpty(-1).Min();
                    if (glebsze >= 0) return Typ(p.Zrodlo, glebsze, zaglebienie + 1);
                }
                return null;
            }
            foreach (var alias in wymuszenia.Where(w => w.Poziom == 0).Select(w => w.Alias).Concat(przejscia.Where(p => p.Poziom == 0).Select(p => p.Alias)))
            {
                var typ = Typ(alias, 0, 0);
                if (typ != null) WymuszoneTypy[alias] = typ;
            }
            return wynik.ToString();
        }

        private TypTds ostatniTypCast;

        private static string TypCast(string typ, string argumenty, out TypTds wymuszony)
        {
            wymuszony = null;
            switch (typ)
            {
                case "BIT": wymuszony = TypTds.Nowy(TypTds.BITN, 1); return "SIGNED";
                case "INT": case "INTEGER": wymuszony = TypTds.Nowy(TypTds.INTN, 4); return "SIGNED";
                case "SMALLINT": wymuszony = TypTds.Nowy(TypTds.INTN, 2); return "SIGNED";
                case "TINYINT": wymuszony = TypTds.Nowy(TypTds.INTN, 1); return "UNSIGNED";
                case "BIGINT": wymuszony = TypTds.Nowy(TypTds.INTN, 8); return "SIGNED";
                case "DECIMAL": case "NUMERIC": return "DECIMAL" + (argumenty != null ? "(" + argumenty + ")" : "(18,0)");
                case "MONEY": return "DECIMAL(19,4)";
                case "FLOAT": return "DOUBLE";
                case "REAL": return "FLOAT";
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "NTEXT": case "TEXT": case "XML": case "SYSNAME":
                    // A length in parentheses is read into argumenty but not used, so CAST(x AS
                    // NVARCHAR(3)) gives an untruncated CHAR here, whereas SQL Server cuts the
                    // value to 3 characters.
                    return "CHAR";
                case "DATETIME": case "DATETIME2": case "SMALLDATETIME": return "DATETIME(6)";
                case "DATE": return "DATE";
                case "TIME": return "TIME(6)";
                case "UNIQUEIDENTIFIER": wymuszony = TypTds.Nowy(TypTds.GUID, 16); return "CHAR(36)";
                // As with the string types, a declared length is dropped, so a binary cast is not
                // truncated or padded to the given size as SQL Server does.
                case "VARBINARY": case "BINARY": case "IMAGE": return "BINARY";
            }
            return null;
        }

        /// <summary>Wywołanie procedury w tekście (EXEC nazwa @A = @B, ...): nazwa i argumenty (formalny, tekst wartości, OUTPUT).</summary>
        public static (string Nazwa, List<(string Formalny, string Wartosc, bool Wyjsciowy)> Argumenty)? ParsujExec(string sql)
        {
            var z = Podziel(sql).Where(t => t.R != Rodzaj.Bialy).ToList();
            if (z.Count < 2 || (z[0].G != "EXEC" && z[0].G != "EXECUTE")) return null;
            int i = 1;
            if (z[i].T.StartsWith("@") && i + 2 < z.Count && z[i + 1].T == "=") i += 2;
            var czesci = new List<string> { z[i].T };
            i++;
            while (i + 1 < z.Count && z[i].T == ".") { czesci.Add(z[i + 1].T); i += 2; }
            var nazwa = string.Join(".", czesci);
            var argumenty = new List<(string, string, bool)>();
            while (i < z.Count)
            {
                string formalny = null, wartosc;
                if (z[i].T.StartsWith("@") && i + 1 < z.Count && z[i + 1].T == "=") { formalny = z[i].T; i += 2; }
                if (i >= z.Count) break;
                if (z[i].T == "-" && i + 1 < z.Count) { wartosc = "-" + z[i + 1].T; i += 2; }
                else { wartosc = z[i].R == Rodzaj.Tekst ? "'" + z[i].T : z[i].T; i++; }
                bool wyj = false;
                if (i < z.Count && (z[i].G == "OUTPUT" || z[i].G == "OUT")) { wyj = true; i++; }
                argumenty.Add((formalny, wartosc, wyj));
                if (i < z.Count && z[i].T == ",") i++;
                else if (i < z.Count && z[i].T == ";") break;
            }
            return (nazwa, argumenty);
        }
    }
}
