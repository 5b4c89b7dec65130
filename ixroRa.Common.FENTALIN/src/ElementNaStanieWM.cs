using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Element logistyczny, jednostka sprzętowa InfoSerWis lub inny obiekt znajdujący się na pobranym wirtualnym magazynie
    /// </summary>
    public class ElementNaStanieWM : IElementProtokolu
    {
        /// <summary>
        /// Identyfikator zakupu
        /// </summary>
        public Guid IdZakupu { get; set; }

        /// <summary>
        /// Identyfikator wirtualnego magazynu
        /// </summary>
        public Guid IdWirtualnegoMagazynu { get; set; }

        /// <summary>
        /// Identyfikator protokołu na podstawie którego wystawiono elementy logistyczne na wirtualny magazyn
        /// </summary>
        public Guid IdProtokolu { get; set; }

        /// <summary>
        /// Identyfikator słownikowego wariantu elementu
        /// </summary>
        public Guid IdSElementu { get; set; }

        /// <summary>
        /// Symbol elementu logistycznego
        /// </summary>
        public string Symbol { get; set; }

        /// <summary>
        /// Nazwa elementu logistycznego
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Charakterystyka elementu logistycznego
        /// </summary>
        public string Charakterystyka { get; set; }

        /// <summary>
        /// Pełna lokalizacja elementu logistycznego na etapie przejęć lub kompletacji
        /// </summary>
        public string LokalizacjaPelna { get; set; }

        /// <summary>
        /// Data protokołu na podstawie którego wystawiono elementy logistyczne na wirtualny magazyn
        /// </summary>
        public DateTime DataProtokolu { get; set; }

        /// <summary>
        /// Numer protokołu na podstawie którego wystawiono elementy logistyczne na wirtualny magazyn
        /// </summary>
        public string NumerProtokolu { get; set; }

        /// <summary>
        /// Identyfikator protokołu anulowanego
        /// </summary>
        public Guid? IdProtokoluBufor { get; set; }

        /// <summary>
        /// Data protokołu anulowanego
        /// </summary>
        public DateTime? DataProtokoluBufor { get; set; }

        /// <summary>
        /// Numer numer protokołu anulowanego
        /// </summary>
        public string NumerProtokoluBufor { get; set; }

        /// <summary>
        /// Identyfikator grupy serwisowej kompletacji
        /// </summary>
        public Guid? IdGrupySr { get; set; }

        /// <summary>
        /// Kody znajdujące się na elemencie logistycznym pozyskane z ostatniego zakupu
        /// </summary>
        public KodyZakupu KodyElementuNaStanieWM { get; set; }

        /// <summary>
        /// Inicjalizuje obiekt protokołu do zapisania wg pozycji ElementNaStanieWM
        /// </summary>
        /// <param name="elementProtokolu">Obiekt dziedziczący po ElementProtokolu</param>
        public void InicjujElementProtokolu(ElementProtokolu elementProtokolu)
        {
            // IdProtokoluPrzodka links the new entry to the protocol that put the element on the
            // virtual warehouse.
            elementProtokolu.IdProtokoluPrzodka = this.IdProtokolu;             // Powiązajmy przesunięcie ze stanu przed wystawieniem
            // Shifts from stock never include basic equipment, so the flag is always cleared.
            elementProtokolu.Wyposazenie = false;                               // Przesunięcia ze stanu nie obejmują wyposażenia podstawowego...
            // A null row version means the entry is saved as new, never as a modification.
            elementProtokolu.KeWersjaWiersza = null;                            // Nie mamy trybu modyfikacji
        }
    }

    /// <summary>
    /// Elementy logistyczne które znajdowały się na pobranym wirtualnym magazynie
    /// </summary>
    public class ElementyNaStanieWM : List<ElementNaStanieWM>
    {
        /// <summary>
        /// Empty list.
        /// </summary>
        public ElementyNaStanieWM()
            : base()
        {
        }

        /// <summary>
        /// Copies the given elements into the new list.
        /// </summary>
        public ElementyNaStanieWM(IEnumerable<ElementNaStanieWM> elementyNaStanieWM)
            : base(elementyNaStanieWM)
        {
        }

        /// <summary>
        /// Property names as strings, for lookup or grouping by name.
        /// </summary>
        public static readonly string ID_ZAKUPU = "IdZakupu";
        public static readonly string ID_PROTOKOLU = "IdProtokolu";
        public static readonly string ID_WIRTUALNEGO_MAGAZYNU = "IdWirtualnegoMagazynu";
    }
}
