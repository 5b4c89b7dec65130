// Stands in for Microsoft SQL Server (TDS protocol): the data types (TYPE_INFO) and values that
// System.Data.SqlClient sends in parameters and reads in result sets, and the buffers they travel in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    /// <summary>Odczyt danych TDS (little endian) z bufora komunikatu.</summary>
    public class Odczyt
    {
        private readonly byte[] dane;
        public int Pozycja;

        public Odczyt(byte[] dane, int pozycja = 0) { this.dane = dane; Pozycja = pozycja; }

        public bool Koniec => Pozycja >= dane.Length;
        public byte U8() => dane[Pozycja++];
        public ushort U16() { var w = BitConverter.ToUInt16(dane, Pozycja); Pozycja += 2; return w; }
        public uint U32() { var w = BitConverter.ToUInt32(dane, Pozycja); Pozycja += 4; return w; }
        public ulong U64() { var w = BitConverter.ToUInt64(dane, Pozycja); Pozycja += 8; return w; }
        public byte[] Bajty(int n) { var b = new byte[n]; Array.Copy(dane, Pozycja, b, 0, n); Pozycja += n; return b; }
        public void Pomin(int n) => Pozycja += n;
        public string BVarchar() { int n = U8(); return Encoding.Unicode.GetString(Bajty(n * 2)); }
        public string UsVarchar() { int n = U16(); return Encoding.Unicode.GetString(Bajty(n * 2)); }
    }

    /// <summary>Zapis danych TDS (little endian) do bufora odpowiedzi.</summary>
    public class Zapis
    {
        public readonly MemoryStream Strumien = new MemoryStream();

        public void U8(int w) => Strumien.WriteByte((byte)w);
        public void U16(int w) => Bajty(BitConverter.GetBytes((ushort)w));
        public void I32(int w) => Bajty(BitConverter.GetBytes(w));
        public void U32(uint w) => Bajty(BitConverter.GetBytes(w));
        public void I64(long w) => Bajty(BitConverter.GetBytes(w));
        public void Bajty(byte[] b) => Strumien.Write(b, 0, b.Length);
        public void BVarchar(string s) { s ??= ""; U8(s.Length); Bajty(Encoding.Unicode.GetBytes(s)); }
        public void UsVarchar(string s) { s ??= ""; U16(s.Length); Bajty(Encoding.Unicode.GetBytes(s)); }
        public byte[] DoTablicy() => Strumien.ToArray();
    }

    /// <summary>Wartość parametru tabelarycznego (TVP): nazwa typu i wiersze.</summary>
    public class WartoscTvp
    {
        public string NazwaTypu;
        public List<TypTds> Kolumny = new List<TypTds>();
        public List<object[]> Wiersze = new List<object[]>();
    }

    /// <summary>Typ danych TDS (TYPE_INFO) z odczytem i zapisem wartości.</summary>
    public class TypTds
    {
        public const byte GUID = 0x24, INTN = 0x26, BITN = 0x68, FLTN = 0x6D, MONEYN = 0x6E, DATETIMN = 0x6F,
            DECIMALN = 0x6A, NUMERICN = 0x6C, DECIMAL = 0x37, NUMERIC = 0x3F, DATEN = 0x28, TIMEN = 0x29,
            DATETIME2N = 0x2A, DATETIMEOFFSETN = 0x2B, BIGVARBIN = 0xA5, BIGVARCHR = 0xA7, BIGBINARY = 0xAD,
            BIGCHAR = 0xAF, NVARCHAR = 0xE7, NCHAR = 0xEF, XML = 0xF1, TVP = 0xF3, TEXT = 0x23, NTEXT = 0x63,
            IMAGE = 0x22, INT1 = 0x30, BIT = 0x32, INT2 = 0x34, INT4 = 0x38, DATETIM4 = 0x3A, FLT4 = 0x3B,
            MONEY = 0x3C, DATETIME = 0x3D, FLT8 = 0x3E, MONEY4 = 0x7A, INT8 = 0x7F, NULLTYPE = 0x1F;

        /// <summary>Kolacja Polish_CI_AS (strona kodowa 1250), wysyłana przy logowaniu i w kolumnach tekstowych.</summary>
        public static readonly byte[] KolacjaDomyslna = { 0x15, 0x04, 0xD0, 0x00, 0x00 };

        public byte Typ;
        public int Dlugosc;
        public byte Precyzja;
        public byte Skala;
        public byte[] Kolacja;
        public string NazwaTypuTvp;

        public bool Plp => Typ == XML || (Dlugosc == 0xFFFF && (Typ == BIGVARBIN || Typ == BIGVARCHR || Typ == NVARCHAR || Typ == BIGBINARY || Typ == BIGCHAR || Typ == NCHAR));

        static TypTds()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        public static TypTds Nowy(byte typ, int dlugosc = 0, byte precyzja = 0, byte skala = 0)
            => new TypTds { Typ = typ, Dlugosc = dlugosc, Precyzja = precyzja, Skala = skala, Kolacja = KolacjaDomyslna };

        public static Encoding Kodowanie(byte[] kolacja)
        {
            if (kolacja == null) return Encoding.GetEncoding(1250);
            int lcid = kolacja[0] | (kolacja[1] << 8) | ((kolacja[2] & 0x0F) << 16);
            int sortId = kolacja[4];
            // Any nonzero sort id other than 80, 81 and 82 gives code page 1252 in this stub. SQL
            // Server takes the code page from the sort order, so sort orders built on other code
            // pages, such as the code page 437 orders, decode differently here.
            if (sortId != 0) return Encoding.GetEncoding(sortId == 80 || sortId == 81 || sortId == 82 ? 1250 : 1252);
            if (lcid == 0x0415) return Encoding.GetEncoding(1250);
            try { return Encoding.GetEncoding(new CultureInfo(lcid).TextInfo.ANSICodePage); }
            catch (Exception) { return Encoding.GetEncoding(1252); }
        }

        // ---------- TYPE_INFO ----------

        public static TypTds CzytajTyp(Odczyt r)
        {
            var t = new TypTds { Typ = r.U8() };
            switch (t.Typ)
            {
                case INT1: case BIT: t.Dlugosc = 1; break;
                case INT2: t.Dlugosc = 2; break;
                case INT4: case DATETIM4: case FLT4: case MONEY4: t.Dlugosc = 4; break;
                case MONEY: case DATETIME: case FLT8: case INT8: t.Dlugosc = 8; break;
                case NULLTYPE: break;
                case GUID: case INTN: case BITN: case FLTN: case MONEYN: case DATETIMN: t.Dlugosc = r.U8(); break;
                case DECIMALN: case NUMERICN: case DECIMAL: case NUMERIC:
                    t.Dlugosc = r.U8(); t.Precyzja = r.U8(); t.Skala = r.U8(); break;
                case DATEN: t.Dlugosc = 3; break;
                case TIMEN: case DATETIME2N: case DATETIMEOFFSETN: t.Skala = r.U8(); break;
                case BIGVARBIN: case BIGBINARY: t.Dlugosc = r.U16(); break;
                case BIGVARCHR: case BIGCHAR: case NVARCHAR: case NCHAR: t.Dlugosc = r.U16(); t.Kolacja = r.Bajty(5); break;
                case XML:
                    // When the schema-present byte is nonzero, the database, owning schema and
                    // schema collection names are read and dropped. Typed xml values are therefore
                    // not checked against a schema collection here, unlike SQL Server, which
                    // validates them.
                    if (r.U8() != 0) { r.BVarchar(); r.BVarchar(); r.UsVarchar(); }
                    break;
                case TEXT: case NTEXT: t.Dlugosc = (int)r.U32(); t.Kolacja = r.Bajty(5); break;
                case IMAGE: t.Dlugosc = (int)r.U32(); break;
                case TVP: r.BVarchar(); r.BVarchar(); t.NazwaTypuTvp = r.BVarchar(); break;
                default: throw new NotSupportedException("Nieobsługiwany typ TDS 0x" + t.Typ.ToString("X2"));
            }
            return t;
        }

        public void ZapiszTyp(Zapis w)
        {
            w.U8(Typ);
            switch (Typ)
            {
                case GUID: case INTN: case BITN: case FLTN: case MONEYN: case DATETIMN: w.U8(Dlugosc); break;
                case DECIMALN: case NUMERICN: case DECIMAL: case NUMERIC: w.U8(Dlugosc); w.U8(Precyzja); w.U8(Skala); break;
                case TIMEN: case DATETIME2N: case DATETIMEOFFSETN: w.U8(Skala); break;
                case BIGVARBIN: case BIGBINARY: w.U16(Dlugosc); break;
                case BIGVARCHR: case BIGCHAR: case NVARCHAR: case NCHAR: w.U16(Dlugosc); w.Bajty(Kolacja ?? KolacjaDomyslna); break;
                case XML: w.U8(0); break;
                case TEXT: case NTEXT: w.U32((uint)Dlugosc); w.Bajty(Kolacja ?? KolacjaDomyslna); break;
                case IMAGE: w.U32((uint)Dlugosc); break;
            }
        }

        // ---------- wartości od klienta ----------

        public object CzytajWartosc(Odczyt r)
        {
            switch (Typ)
            {
                case NULLTYPE: return DBNull.Value;
                case INT1: case BIT: case INT2: case INT4: case DATETIM4: case FLT4: case MONEY4:
                case MONEY: case DATETIME: case FLT8: case INT8:
                    return Dekoduj(r.Bajty(Dlugosc));
                case GUID: case INTN: case BITN: case FLTN: case MONEYN: case DATETIMN: case DECIMALN: case NUMERICN:
                case DECIMAL: case NUMERIC: case DATEN: case TIMEN: case DATETIME2N: case DATETIMEOFFSETN:
                    {
                        int n = r.U8();
                        return n == 0 ? DBNull.Value : Dekoduj(r.Bajty(n));
                    }
                case TEXT: case NTEXT: case IMAGE:
                    {
                        uint n = r.U32();
                        return n == 0xFFFFFFFF ? DBNull.Value : Dekoduj(r.Bajty((int)n));
                    }
                case TVP: return CzytajTvp(r);
                default:
                    if (Plp)
                    {
                        ulong calosc = r.U64();
                        if (calosc == ulong.MaxValue) return DBNull.Value;
                        var ms = new MemoryStream();
                        for (uint k = r.U32(); k != 0; k = r.U32()) ms.Write(r.Bajty((int)k), 0, (int)k);
                        return Dekoduj(ms.ToArray());
                    }
                    else
                    {
                        int n = r.U16();
                        return n == 0xFFFF ? DBNull.Value : Dekoduj(r.Bajty(n));
                    }
            }
        }

        private WartoscTvp CzytajTvp(Odczyt r)
        {
            var tvp = new WartoscTvp { NazwaTypu = NazwaTypuTvp };
            int n = r.U16();
            if (n != 0xFFFF)
            {
                for (int i = 0; i < n; i++)
                {
                    r.U32(); r.U16();
                    tvp.Kolumny.Add(CzytajTyp(r));
                    r.BVarchar();
                }
            }
            while (true)
            {
                byte znacznik = r.U8();
                if (znacznik == 0x10) r.Pomin(r.U16() * 2);
                else if (znacznik == 0x11) r.Pomin(r.U16() * 3);
                else break; // TVP_END_TOKEN metadanych
            }
            while (r.U8() == 0x01)
            {
                var wiersz = new object[tvp.Kolumny.Count];
                for (int i = 0; i < wiersz.Length; i++) wiersz[i] = tvp.Kolumny[i].CzytajWartosc(r);
                tvp.Wiersze.Add(wiersz);
            }
            return tvp;
        }

        private static readonly DateTime Baza1900 = new DateTime(1900, 1, 1);

        private static long Calkowita(byte[] b)
        {
            long w = 0;
            for (int i = b.Length - 1; i >= 0; i--) w = (w << 8) | b[i];
            return w;
        }

        private object Dekoduj(byte[] b)
        {
            switch (Typ)
            {
                case GUID: return new Guid(b);
                case INT1: return b[0];
                case BIT: case BITN: return b[0] != 0;
                case INT2: case INT4: case INT8: case INTN:
                    switch (b.Length)
                    {
                        case 1: return b[0];
                        case 2: return BitConverter.ToInt16(b, 0);
                        case 4: return BitConverter.ToInt32(b, 0);
                        default: return BitConverter.ToInt64(b, 0);
                    }
                case FLT4: case FLT8: case FLTN:
                    return b.Length == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case MONEY: case MONEY4: case MONEYN:
                    if (b.Length == 4) return BitConverter.ToInt32(b, 0) / 10000m;
                    return (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                case DATETIME: case DATETIM4: case DATETIMN:
                    if (b.Length == 4) return Baza1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    return Baza1900.AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (10000000m / 300m)));
                case DECIMALN: case NUMERICN: case DECIMAL: case NUMERIC:
                    {
                        var m = new BigInteger(b.AsSpan(1), isUnsigned: true);
                        decimal d = (decimal)m / (decimal)BigInteger.Pow(10, Skala);
                        return b[0] == 1 ? d : -d;
                    }
                case DATEN: return DateTime.MinValue.AddDays(Calkowita(b));
                case TIMEN: return new TimeSpan(Calkowita(b) * Mnoznik(Skala));
                case DATETIME2N:
                    {
                        int dt = b.Length - 3;
                        long czas = Calkowita(b.AsSpan(0, dt).ToArray()) * Mnoznik(Skala);
                        return DateTime.MinValue.AddDays(Calkowita(b.AsSpan(dt).ToArray())).AddTicks(czas);
                    }
                case DATETIMEOFFSETN:
                    {
                        int dt = b.Length - 5;
                        long czas = Calkowita(b.AsSpan(0, dt).ToArray()) * Mnoznik(Skala);
                        var utc = DateTime.MinValue.AddDays(Calkowita(b.AsSpan(dt, 3).ToArray())).AddTicks(czas);
                        var przes = TimeSpan.FromMinutes(BitConverter.ToInt16(b, dt + 3));
                        return new DateTimeOffset(utc + przes, przes);
                    }
                case BIGVARCHR: case BIGCHAR: case TEXT: return Kodowanie(Kolacja).GetString(b);
                case NVARCHAR: case NCHAR: case NTEXT: return Encoding.Unicode.GetString(b);
                case XML: return Encoding.Unicode.GetString(b).TrimStart('\uFEFF');
                default: return b;
            }
        }

        private static long Mnoznik(int skala)
        {
            long m = 1;
            for (int i = skala; i < 7; i++) m *= 10;
            return m;
        }

        private static int DlugoscCzasu(int skala) => skala <= 2 ? 3 : skala <= 4 ? 4 : 5;

        // ---------- wartości do klienta ----------

        private static void Bajty(Zapis w, long wartosc, int n)
        {
            for (int i = 0; i < n; i++) { w.U8((int)(wartosc & 0xFF)); wartosc >>= 8; }
        }

        private static DateTime NaDate(object v)
        {
            if (v is DateTime d) return d;
            if (v is DateTimeOffset o) return o.DateTime;
            if (v is DateOnly dd) return dd.ToDateTime(TimeOnly.MinValue);
            return DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        private static bool NaBool(object v)
        {
            // Any string other than "1" or a case-insensitive "true" becomes false here, so both
            // "2" and "abc" give false. SQL Server converts a nonzero numeric string to 1 and
            // fails on text it cannot convert.
            if (v is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
        }

        private static string NaTekst(object v)
        {
            if (v is string s) return s;
            if (v is byte[] b) return Encoding.UTF8.GetString(b);
            if (v is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
            if (v is bool bb) return bb ? "1" : "0";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public void ZapiszWartosc(Zapis w, object v)
        {
            bool pusta = v == null || v is DBNull;
            switch (Typ)
            {
                case GUID:
                    if (pusta) { w.U8(0); return; }
                    w.U8(16);
                    w.Bajty((v is Guid g ? g : v is byte[] gb ? new Guid(gb) : Guid.Parse(NaTekst(v))).ToByteArray());
                    return;
                case INTN: case INT1: case INT2: case INT4: case INT8:
                    if (pusta) { w.U8(0); return; }
                    if (Typ == INTN) w.U8(Dlugosc);
                    Bajty(w, v is bool vb ? (vb ? 1 : 0) : v is ulong ul ? (long)ul : Convert.ToInt64(v, CultureInfo.InvariantCulture), Dlugosc);
                    return;
                case BITN: case BIT:
                    if (pusta) { w.U8(0); return; }
                    if (Typ == BITN) w.U8(1);
                    w.U8(NaBool(v) ? 1 : 0);
                    return;
                case FLTN: case FLT4: case FLT8:
                    if (pusta) { w.U8(0); return; }
                    if (Typ == FLTN) w.U8(Dlugosc);
                    if (Dlugosc == 4) w.Bajty(BitConverter.GetBytes(Convert.ToSingle(v, CultureInfo.InvariantCulture)));
                    else w.Bajty(BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
                    return;
                case MONEYN: case MONEY: case MONEY4:
                    {
                        if (pusta) { w.U8(0); return; }
                        if (Typ == MONEYN) w.U8(Dlugosc);
                        long m = (long)Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture) * 10000m);
                        if (Dlugosc == 4) { w.I32((int)m); return; }
                        w.I32((int)(m >> 32)); w.U32((uint)m);
                        return;
                    }
                case DATETIMN: case DATETIME: case DATETIM4:
                    {
                        if (pusta) { w.U8(0); return; }
                        if (Typ == DATETIMN) w.U8(Dlugosc);
                        var d = NaDate(v);
                        int dni = (d.Date - Baza1900).Days;
                        // The cast drops the seconds, so 10:15:45 is written as 615 minutes. SQL
                        // Server rounds smalldatetime to the nearest minute and would store 616.
                        if (Dlugosc == 4) { w.U16(dni); w.U16((int)d.TimeOfDay.TotalMinutes); return; }
                        long t300 = (long)Math.Round(d.TimeOfDay.Ticks * 300m / 10000000m);
                        if (t300 >= 25920000) { dni++; t300 = 0; }
                        w.I32(dni); w.U32((uint)t300);
                        return;
                    }
                case DECIMALN: case NUMERICN: case DECIMAL: case NUMERIC:
                    {
                        if (pusta) { w.U8(0); return; }
                        decimal d = v is string ds ? decimal.Parse(ds, CultureInfo.InvariantCulture) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                        d = Math.Round(d, Math.Min((int)Skala, 28), MidpointRounding.AwayFromZero);
                        int[] bity = decimal.GetBits(d);
                        int skalaD = (bity[3] >> 16) & 0xFF;
                        var m = new BigInteger((uint)bity[0]) | (new BigInteger((uint)bity[1]) << 32) | (new BigInteger((uint)bity[2]) << 64);
                        if (skalaD < Skala) m *= BigInteger.Pow(10, Skala - skalaD);
                        int n = Dlugosc > 0 ? Dlugosc : 17;
                        w.U8(n);
                        w.U8(d < 0 ? 0 : 1);
                        var mb = m.ToByteArray(isUnsigned: true);
                        var wyn = new byte[n - 1];
                        // Precyzja is never checked, so a value with more digits than it is still
                        // sent. A mantissa longer than n - 1 bytes even loses its high bytes in
                        // this copy, where SQL Server raises an arithmetic overflow error.
                        Array.Copy(mb, wyn, Math.Min(mb.Length, wyn.Length));
                        w.Bajty(wyn);
                        return;
                    }
                case DATEN:
                    if (pusta) { w.U8(0); return; }
                    w.U8(3);
                    Bajty(w, (NaDate(v).Date - DateTime.MinValue).Days, 3);
                    return;
                case TIMEN:
                    {
                        if (pusta) { w.U8(0); return; }
                        var t = v is TimeSpan ts ? ts : v is DateTime dt ? dt.TimeOfDay : TimeSpan.Parse(NaTekst(v), CultureInfo.InvariantCulture);
                        int n = DlugoscCzasu(Skala);
                        w.U8(n);
                        Bajty(w, t.Ticks / Mnoznik(Skala), n);
                        return;
                    }
                case DATETIME2N: case DATETIMEOFFSETN:
                    {
                        if (pusta) { w.U8(0); return; }
                        int n = DlugoscCzasu(Skala);
                        DateTime d; short przes = 0;
                        if (v is DateTimeOffset o) { d = o.UtcDateTime; przes = (short)o.Offset.TotalMinutes; }
                        else d = NaDate(v);
                        w.U8(n + (Typ == DATETIME2N ? 3 : 5));
                        Bajty(w, d.TimeOfDay.Ticks / Mnoznik(Skala), n);
                        Bajty(w, (d.Date - DateTime.MinValue).Days, 3);
                        if (Typ == DATETIMEOFFSETN) w.U16(przes);
                        return;
                    }
                default:
                    {
                        byte[] b = null;
                        if (!pusta)
                        {
                            switch (Typ)
                            {
                                case BIGVARCHR: case BIGCHAR: case TEXT: b = Kodowanie(Kolacja).GetBytes(NaTekst(v)); break;
                                case NVARCHAR: case NCHAR: case NTEXT: case XML: b = Encoding.Unicode.GetBytes(NaTekst(v)); break;
                                default: b = v is byte[] vb2 ? vb2 : v is Guid vg ? vg.ToByteArray() : Encoding.UTF8.GetBytes(NaTekst(v)); break;
                            }
                        }
                        if (Typ == TEXT || Typ == NTEXT || Typ == IMAGE)
                        {
                            if (b == null) { w.U8(0); return; }
                            // The 16-byte text pointer and the 8-byte timestamp are written as
                            // zeros in this stub. SQL Server sends a real text pointer for a
                            // non-null text, ntext or image value.
                            w.U8(16); w.Bajty(new byte[16]); w.Bajty(new byte[8]);
                            w.I32(b.Length); w.Bajty(b);
                            return;
                        }
                        if (Plp)
                        {
                            if (b == null) { w.I64(-1); return; }
                            w.I64(b.Length);
                            if (b.Length > 0) { w.I32(b.Length); w.Bajty(b); }
                            w.I32(0);
                            return;
                        }
                        if (b == null) { w.U16(0xFFFF); return; }
                        if (b.Length > 8000) Array.Resize(ref b, 8000);
                        w.U16(b.Length); w.Bajty(b);
                        return;
                    }
            }
        }
    }
}
