using System;
using System.Collections.Generic;

using StaleST = ixroRa.Common.FENTALIN.StaleST;

namespace ixroRa.Common.FENTALIN
{
	/// <summary>
	/// Typed list of SElement objects
	/// </summary>
	public class SElementy
		: List<SElement>
	{
        #region Nazwy kolumn

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.SElement.IdSElementu"/>.
        /// </summary>
        public static readonly string ID_S_ELEMENTU = "IdSElementu";

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.SElement.IdGrupySr"/>.
        /// </summary>
        public static readonly string ID_GRUPY_SR = "IdGrupySr";

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.SElement.Symbol"/>.
        /// </summary>
        public static readonly string SE_SYMBOL = "Symbol";

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.SElement.Nazwa"/>.
        /// </summary>
        public static readonly string SE_NAZWA = "Nazwa";

        /// <summary>
        /// Nazwa kolumny: <see cref="ixroRa.Common.FENTALIN.SElement.Opis"/>.
        /// </summary>
        public static readonly string SE_OPIS = "Opis";

        #endregion Nazwy kolumn

        #region Listy predefiniowane

        /// <summary>
        /// Typ elementów KSA przyporządkowanych do kamer wykorzystywanych przez system KSA.
        /// <para/>Kamery musze mieć przypisany jeden z poniższych elementów:
        /// GSM_A, // Kamera do nagrań z auta.
        /// GSM_P, // Kamera do nagrań z pieszymi.
        /// GSM_M, // Kamera to nagrywania monitoringu.
        /// GSM_T, // Kamera do nagrywania terminala.
        /// <see cref="StaleST.KSA_S_ELEMENTOW_SYMBOL_NA_A"/>, // Kamera do nagrywania na akcji.
        /// </summary>
        public IEnumerable<SElement> ListaKSA() // S_ELEMENTY_typ=[Kamera w systemie KSA]
        {
            // Each call builds new instances carrying only IdSElementu and Symbol; Nazwa, Opis and
            // the flags stay at their defaults.
            yield return new SElement { IdSElementu = new Guid("AE50A4A5-52D8-4946-97D5-2DFF89AD8A4E"), Symbol = "GSM_A" }; // Kamera do nagrań z auta.
            yield return new SElement { IdSElementu = new Guid("65E9F33F-0089-49CE-8142-425EAF7FF3C9"), Symbol = "GSM_P" }; // Kamera do nagrań z pieszymi.
            yield return new SElement { IdSElementu = new Guid("E2B0A924-CF11-4922-A6FD-7C13C01B4693"), Symbol = "GSM_M" }; // Kamera to nagrywania monitoringu.
            yield return new SElement { IdSElementu = new Guid("BF663FAC-7448-4301-88FC-CE2514531E6F"), Symbol = "GSM_T" }; // Kamera do nagrywania terminala.
            // The symbol comes from StaleST instead of a literal, so it follows that constant if
            // it changes.
            yield return new SElement { IdSElementu = new Guid("8207CCC5-66BB-46CF-95DC-9A5158541C29"), Symbol = StaleST.KSA_S_ELEMENTOW_SYMBOL_NA_A }; // Kamera do nagrywania na akcji.
        }

        #endregion Listy predefiniowane
    }
}
