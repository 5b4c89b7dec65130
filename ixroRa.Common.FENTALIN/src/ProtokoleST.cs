/*
 * Translates protocol identifiers and status codes between their stored forms and their symbol or
 * description forms. ProtokolyStale maps fixed group and kind GUIDs to short text symbols.
 * ZnacznikAkceptacjiProtokolu converts acceptance markers between one-character codes,
 * EnumAkceptacjaProtokolu values and StaleST descriptions, and WyroznikStatusuProtokolu maps
 * document status codes to descriptions. Every lookup here throws on an unrecognised input instead
 * of returning a default, so callers must pass only the values listed.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Stałe identyfikujące rodzaje protokołów.
    /// </summary>
    public static class ProtokolyStale
    {
        /// <summary>
        /// Builds a new three-entry dictionary from the static fields below on each call and
        /// indexes it. ID_GRUPY_PZO returns "PZO", while any other GUID, including Guid.Empty,
        /// throws KeyNotFoundException. Static fields are initialised before any static method
        /// runs, so placing them after this method does not matter.
        /// </summary>
        public static string SymbolGrupy(Guid idGrupy)
        {
            var lookup = new Dictionary<Guid, string>()
            {
                { ID_GRUPY_PP, SYMBOL_GRUPY_PROTOKOLU_PP },
                { ID_GRUPY_PZO, SYMBOL_GRUPY_PROTOKOLU_PZO },
                { ID_GRUPY_PLI, SYMBOL_GRUPY_PROTOKOLU_PLI }
            };
            return lookup[idGrupy];
        }
    
        /// <summary>
        /// Works the same way over the nine kind ids. Each kind symbol starts with its group symbol
        /// and a hyphen; for example, ID_RODZAJU_PLI_CA gives "PLI-CA". Any kind id not listed
        /// throws KeyNotFoundException.
        /// </summary>
        public static string SymbolRodzaju(Guid idRodzaju)
        {
            var lookup = new Dictionary<Guid, string>()
            {
                { ID_RODZAJU_PP_BZU, SYMBOL_PROTOKOLU_PP_BZU },
                { ID_RODZAJU_PP_BZS, SYMBOL_PROTOKOLU_PP_BZS },
                { ID_RODZAJU_PP_S, SYMBOL_PROTOKOLU_PP_S },
                { ID_RODZAJU_PLI_CA, SYMBOL_PROTOKOLU_PLI_CA },
                { ID_RODZAJU_PLI_BZC, SYMBOL_PROTOKOLU_PLI_BZC },
                { ID_RODZAJU_PZO_P, SYMBOL_PROTOKOLU_PZO_P },
                { ID_RODZAJU_PZO_W, SYMBOL_PROTOKOLU_PZO_W },
                { ID_RODZAJU_PZO_ZWM, SYMBOL_PROTOKOLU_PZO_ZWM },
                { ID_RODZAJU_PZO_ZUL, SYMBOL_PROTOKOLU_PZO_ZUL }
            };
            return lookup[idRodzaju];
        }
        
        /// <summary>
        /// Each group id must also appear as a key in SymbolGrupy, or that lookup throws for it.
        /// </summary>
        public static readonly Guid ID_GRUPY_PP = new Guid("F2064E2C-AE92-466B-8F89-B453C7169430");
        public static readonly Guid ID_GRUPY_PZO = new Guid("149BEADC-635E-49CD-A157-CAC01F61E550");
        public static readonly Guid ID_GRUPY_PLI = new Guid("2DED7D26-5499-448C-AE75-AE67DCEEF1EC");

        public static readonly string SYMBOL_GRUPY_PROTOKOLU_PP = "PP";
        public static readonly string SYMBOL_GRUPY_PROTOKOLU_PZO = "PZO";
        public static readonly string SYMBOL_GRUPY_PROTOKOLU_PLI = "PLI";

        /// <summary>
        /// A new kind needs both an id here and an entry in SymbolRodzaju.
        /// </summary>
        public static readonly Guid ID_RODZAJU_PP_BZU = new Guid("E8BDA5E3-3A06-4CD2-8FEF-C6DF2920D8C0");
        public static readonly Guid ID_RODZAJU_PP_BZS = new Guid("27546F1F-67AB-48E1-A84F-662425BB021A");
        public static readonly Guid ID_RODZAJU_PP_S = new Guid("25AED7A9-7B6B-4E33-9003-A4213944E8A9");
        public static readonly Guid ID_RODZAJU_PLI_CA = new Guid("8D4F750D-3E48-452E-8FC4-F9C551A22490");
        public static readonly Guid ID_RODZAJU_PLI_BZC = new Guid("927B3625-0B1B-47C0-BAF3-75DE9FB76C1C");
        public static readonly Guid ID_RODZAJU_PZO_P = new Guid("1216F182-00FB-478B-A535-B4000EEB2F48");
        public static readonly Guid ID_RODZAJU_PZO_W = new Guid("99C1F866-B1BC-4F58-9A77-AC4C5568554F");
        public static readonly Guid ID_RODZAJU_PZO_ZWM = new Guid("45F3A73F-252F-4E8D-A08F-6AEC3F0DEE79");
        public static readonly Guid ID_RODZAJU_PZO_ZUL = new Guid("31C4CED5-20C2-4F1D-BB9F-9456416DBE14");

        public static readonly string SYMBOL_PROTOKOLU_PP_BZU = "PP-BZU";
        public static readonly string SYMBOL_PROTOKOLU_PP_BZS = "PP-BZS";
        public static readonly string SYMBOL_PROTOKOLU_PP_S = "PP-S";
        public static readonly string SYMBOL_PROTOKOLU_PLI_CA = "PLI-CA";
        public static readonly string SYMBOL_PROTOKOLU_PLI_BZC = "PLI-BZC";
        public static readonly string SYMBOL_PROTOKOLU_PZO_P = "PZO-P";
        public static readonly string SYMBOL_PROTOKOLU_PZO_W = "PZO-W";
        public static readonly string SYMBOL_PROTOKOLU_PZO_ZWM = "PZO-ZWM";
        public static readonly string SYMBOL_PROTOKOLU_PZO_ZUL = "PZO-ZUL";
    }

    /// <summary>
    /// Konwerter dla znacznika akceptacji protokołu.
    /// </summary>
    public static class ZnacznikAkceptacjiProtokolu
    {
        /// <summary>
        /// Matching is case-sensitive: "t" or a null marker falls to the default branch and throws
        /// ApplicationException instead of mapping to a value.
        /// </summary>
        public static EnumAkceptacjaProtokolu ToEnum(string znacznik)
        {
            switch (znacznik)
            {
                case "T":
                    return EnumAkceptacjaProtokolu.Akceptacja;
                case "N":
                    return EnumAkceptacjaProtokolu.BrakAkceptacji;
                case "-":
                    return EnumAkceptacjaProtokolu.NiePodlegaAkceptacji;
                case "O":
                    return EnumAkceptacjaProtokolu.Odrzucony;
                default:
                    throw new ApplicationException("Nieobsługiwany status akceptacji protokołu.");
            }
        }

        /// <summary>
        /// The inverse of ToEnum for the same four codes, so ToEnum(ToChar(x).ToString()) returns x
        /// for each handled value. An enum value outside these four, such as one cast from an
        /// integer, throws.
        /// </summary>
        public static char ToChar(EnumAkceptacjaProtokolu akceptacjaProtokolu)
        {
            switch (akceptacjaProtokolu)
            {
                case EnumAkceptacjaProtokolu.Akceptacja:
                    return 'T';
                case EnumAkceptacjaProtokolu.BrakAkceptacji:
                    return 'N';
                case EnumAkceptacjaProtokolu.NiePodlegaAkceptacji:
                    return '-';
                case EnumAkceptacjaProtokolu.Odrzucony:
                    return 'O';
                default:
                    throw new ApplicationException("Nieobsługiwany status akceptacji protokołu.");
            }
        }

        /// <summary>
        /// Returns the StaleST description for each of the four states and throws for any other
        /// value, like ToChar.
        /// </summary>
        public static string Opis(EnumAkceptacjaProtokolu akceptacjaProtokolu)
        {
            switch (akceptacjaProtokolu)
            {
                case EnumAkceptacjaProtokolu.Akceptacja:
                    return StaleST.STATUS_AKCEPTACJA_OPIS;
                case EnumAkceptacjaProtokolu.BrakAkceptacji:
                    return StaleST.STATUS_BRAK_AKCEPTACJI_OPIS;
                case EnumAkceptacjaProtokolu.NiePodlegaAkceptacji:
                    return StaleST.STATUS_NIE_PODLEGA_AKCEPTACJI_OPIS;
                case EnumAkceptacjaProtokolu.Odrzucony:
                    return StaleST.STATUS_ODRZUCONY_OPIS;
                default:
                    throw new ApplicationException("Nieobsługiwany status akceptacji protokołu.");
            }
        }
    }

    /// <summary>
    /// Konwerter dla wyróżnika statusu protokołu.
    /// </summary>
    public static class WyroznikStatusuProtokolu
    {
        /// <summary>
        /// Checks the three StaleST status codes in turn using ordinal, case-sensitive string
        /// equality; any other code throws ApplicationException.
        /// </summary>
        public static string Opis(string status)
        {
            if (status == StaleST.STATUS_DOKUMENTU_ZATW)
                return StaleST.STATUS_DOKUMENTU_ZATW_OPIS;
            if (status == StaleST.STATUS_DOKUMENTU_NZATW)
                return StaleST.STATUS_DOKUMENTU_NZATW_OPIS;
            if (status == StaleST.STATUS_DOKUMENTU_ANUL)
                return StaleST.STATUS_DOKUMENTU_ANUL_OPIS;

            throw new ApplicationException("Nieobsługiwany status protokołu.");
        }
    }
}
