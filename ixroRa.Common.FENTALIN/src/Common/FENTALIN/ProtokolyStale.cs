using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Stałe klasy protokołów.
    /// </summary>
    public static class ProtokolyStale
    {
        #region ID Grup protokołów

        /// <summary>
        /// Grupa protokołów PP.
        /// </summary>
        public static readonly Guid ID_GRUPY_PP = new Guid("F2064E2C-AE92-466B-8F89-B453C7169430");

        /// <summary>
        /// Grupa protokołów PZO.
        /// </summary>
        public static readonly Guid ID_GRUPY_PZO = new Guid("149BEADC-635E-49CD-A157-CAC01F61E550");

        /// <summary>
        /// Grupa protokołów PLI.
        /// </summary>
        public static readonly Guid ID_GRUPY_PLI = new Guid("2DED7D26-5499-448C-AE75-AE67DCEEF1EC");

        #endregion ID Grup protokołów

        #region Symbole Grup protokołów

        /// <summary>
        /// Symbol grupy protokołów: PP.
        /// </summary>
        public static readonly String SYMBOL_GRUPY_PROTOKOLU_PP = "PP";

        /// <summary>
        /// Symbol grupy protokołów: PZO.
        /// </summary>
        public static readonly String SYMBOL_GRUPY_PROTOKOLU_PZO = "PZO";

        /// <summary>
        /// Symbol grupy protokołów: PLI.
        /// </summary>
        public static readonly String SYMBOL_GRUPY_PROTOKOLU_PLI = "PLI";

        /// <summary>
        /// The map is rebuilt on every call; an unknown id throws KeyNotFoundException rather than
        /// returning null.
        /// </summary>
        public static String SymbolGrupy(Guid idGrupy)
        {
            // Every group id constant must have an entry here, or SymbolGrupy throws for it.
            Dictionary<Guid, String> sg = new Dictionary<Guid, String>()
            {
                { ID_GRUPY_PP, SYMBOL_GRUPY_PROTOKOLU_PP },
                { ID_GRUPY_PZO, SYMBOL_GRUPY_PROTOKOLU_PZO },
                { ID_GRUPY_PLI, SYMBOL_GRUPY_PROTOKOLU_PLI }
            };
            return sg[idGrupy];
        }

        #endregion Symbole Grup protokołów

        #region ID Rodzajów protokołów

        /// <summary>
        /// Rodzaj protokołu PP-BZU.
        /// </summary>
        public static readonly Guid ID_RODZAJU_PP_BZU = new Guid("E8BDA5E3-3A06-4CD2-8FEF-C6DF2920D8C0");

        /// <summary>
        /// Rodzaj protokołu PP-BZS.
        /// </summary>
        public static readonly Guid ID_RODZAJU_PP_BZS = new Guid("27546F1F-67AB-48E1-A84F-662425BB021A");

        /// <summary>
        /// Rodzaj protokołu PP-S.
        /// </summary>
        public static readonly Guid ID_RODZAJU_PP_S = new Guid("25AED7A9-7B6B-4E33-9003-A4213944E8A9");

        /// <summary>
        /// Rodzaj protokołu PLI-CA.
        /// </summary>
        public static readonly Guid ID_RODZAJU_PLI_CA = new Guid("8D4F750D-3E48-452E-8FC4-F9C551A22490");

        /// <summary>
        /// Rodzaj protokołu PLI-BZC.
        /// </summary>
        public static readonly Guid ID_RODZAJU_PLI_BZC = new Guid("927B3625-0B1B-47C0-BAF3-75DE9FB76C1C");

        /// <summary>
        /// Rodzaj protokołu PZO-P - protokół przyjęcia.
        /// </summary>
        public static readonly Guid ID_RODZAJU_PZO_P = new Guid("1216F182-00FB-478B-A535-B4000EEB2F48");

        /// <summary>
        /// Rodzaj protokołu PZO-W - protokół wydania.
        /// </summary>
        public static readonly Guid ID_RODZAJU_PZO_W = new Guid("99C1F866-B1BC-4F58-9A77-AC4C5568554F");

        /// <summary>
        /// Rodzaj protokołu PZO-ZWM - zewnętrzne przesunięcie magazynowe.
        /// </summary>
        public static readonly Guid ID_RODZAJU_PZO_ZWM = new Guid("45F3A73F-252F-4E8D-A08F-6AEC3F0DEE79");

        /// <summary>
        /// Rodzaj protokołu PZO-ZUL - zmiana urządzeń lokalizacji.
        /// </summary>
        public static readonly Guid ID_RODZAJU_PZO_ZUL = new Guid("31C4CED5-20C2-4F1D-BB9F-9456416DBE14");

        #endregion ID Rodzajów protokołów

        #region Symbole Rodzajów protokołów

        /// <summary>
        /// Symbol rodzaju protokołu PP-BZU.
        /// </summary>
        public static readonly String SYMBOL_PROTOKOLU_PP_BZU = "PP-BZU";

        /// <summary>
        /// Symbol rodzaju protokołu PP-BZS.
        /// </summary>
        public static readonly String SYMBOL_PROTOKOLU_PP_BZS = "PP-BZS";

        /// <summary>
        /// Symbol rodzaju protokołu PP-S.
        /// </summary>
        public static readonly String SYMBOL_PROTOKOLU_PP_S = "PP-S";

        /// <summary>
        /// Symbol rodzaju protokołu PLI-CA.
        /// </summary>
        public static readonly String SYMBOL_PROTOKOLU_PLI_CA = "PLI-CA";

        /// <summary>
        /// Symbol rodzaju protokołu PLI-BZC.
        /// </summary>
        public static readonly String SYMBOL_PROTOKOLU_PLI_BZC = "PLI-BZC";

        /// <summary>
        /// Symbol rodzaju protokołu PZO-P - protokół przyjęcia.
        /// </summary>
        public static readonly String SYMBOL_PROTOKOLU_PZO_P = "PZO-P";

        /// <summary>
        /// Symbol rodzaju protokołu PZO-W - protokół wydania.
        /// </summary>
        public static readonly String SYMBOL_PROTOKOLU_PZO_W = "PZO-W";

        /// <summary>
        /// Symbol rodzaju protokołu PZO-ZWM - zewnętrzne przesunięcie magazynowe.
        /// </summary>
        public static readonly String SYMBOL_PROTOKOLU_PZO_ZWM = "PZO-ZWM";

        /// <summary>
        /// Symbol rodzaju protokołu PZO-ZUL - zmiana urządzeń lokalizacji.
        /// </summary>
        public static readonly String SYMBOL_PROTOKOLU_PZO_ZUL = "PZO-ZUL";
        
        /// <summary>
        /// Looks up the kind symbol; an id not listed, including Guid.Empty, throws
        /// KeyNotFoundException.
        /// </summary>
        public static String SymbolRodzaju(Guid idRodzaju)
        {
            // When a new ID_RODZAJU_ constant is added, its symbol has to be registered here too.
            Dictionary<Guid, String> sp = new Dictionary<Guid, String>()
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
            return sp[idRodzaju];
        }

        #endregion Symbole Rodzajów protokołów
    }

    /// <summary>
    /// Reprezentuje znacznik akceptacji protokołu.
    /// </summary>
    public static class ZnacznikAkceptacjiProtokolu
    {
        /// <summary>
        /// Konwertuje znacznik na typ <see cref="ixroRa.Common.FENTALIN.EnumAkceptacjaProtokolu"/>.
        /// </summary>
        /// <param name="znacznik">Znacznik akceptacji.</param>
        /// <returns>Typ <see cref="ixroRa.Common.FENTALIN.EnumAkceptacjaProtokolu"/>.</returns>
        /// <exception cref="System.ApplicationException">Błędny znacznik akceptacji protokołu.</exception>
        public static EnumAkceptacjaProtokolu ToEnum(String znacznik)
        {
            // Matching is exact and case-sensitive; null and lower-case letters fall to the
            // default branch and throw.
            switch (znacznik)
            {
                case "T": return EnumAkceptacjaProtokolu.Akceptacja;
                case "N": return EnumAkceptacjaProtokolu.BrakAkceptacji;
                case "-": return EnumAkceptacjaProtokolu.NiePodlegaAkceptacji;
                case "O": return EnumAkceptacjaProtokolu.Odrzucony;
                default: throw new ApplicationException("Nieobsługiwany status akceptacji protokołu.");    
            }
        }

        /// <summary>
        /// Konwertuje wartość typu <see cref="ixroRa.Common.FENTALIN.EnumAkceptacjaProtokolu"/> na znacznik.
        /// </summary>
        /// <param name="akceptacjaProtokolu">Status akceptacji protokołu.</param>
        /// <returns>Znacznik</returns>
        /// <exception cref="System.ApplicationException">Niepoprawny parametr: akceptacjaProtokolu</exception>
        public static Char ToChar(EnumAkceptacjaProtokolu akceptacjaProtokolu)
        {
            // Inverse of ToEnum; both switches must change together so that a value survives a
            // round trip.
            switch (akceptacjaProtokolu)
            {
                case EnumAkceptacjaProtokolu.Akceptacja: return 'T';
                case EnumAkceptacjaProtokolu.BrakAkceptacji: return 'N';
                case EnumAkceptacjaProtokolu.NiePodlegaAkceptacji: return '-';
                case EnumAkceptacjaProtokolu.Odrzucony: return 'O';
                default: throw new ApplicationException("Nieobsługiwany status akceptacji protokołu.");
            }
        }

        /// <summary>
        /// Tekstowy opis statusu akceptacji protokołu.
        /// </summary>
        /// <param name="akceptacjaProtokolu">Status akceptacji protokołu.</param>
        /// <returns>Opis statusu akceptacji protokołu.</returns>
        /// <exception cref="System.ApplicationException">Niepoprawny parametr: akceptacjaProtokolu</exception>
        public static String Opis(EnumAkceptacjaProtokolu akceptacjaProtokolu)
        {
            switch (akceptacjaProtokolu)
            {
                case EnumAkceptacjaProtokolu.Akceptacja: return StaleST.STATUS_AKCEPTACJA_OPIS;
                case EnumAkceptacjaProtokolu.BrakAkceptacji: return StaleST.STATUS_BRAK_AKCEPTACJI_OPIS;
                case EnumAkceptacjaProtokolu.NiePodlegaAkceptacji: return StaleST.STATUS_NIE_PODLEGA_AKCEPTACJI_OPIS;
                case EnumAkceptacjaProtokolu.Odrzucony: return StaleST.STATUS_ODRZUCONY_OPIS;
                default: throw new ApplicationException("Nieobsługiwany status akceptacji protokołu.");
            }
        }
    }

    /// <summary>
    /// Reprezentuje znacznik statusu protokołu.
    /// </summary>
    public static class WyroznikStatusuProtokolu
    {
        /// <summary>
        /// Tekstowy opis statusu protokołu dla podanego znacznika.
        /// </summary>
        /// <param name="status">Znacznik statusu protokołu.</param>
        /// <returns>Tekstowy opis znacznika.</returns>
        public static String Opis(String status)
        {
            // Compared against the StaleST document status constants; any other value, including
            // null, throws.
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
