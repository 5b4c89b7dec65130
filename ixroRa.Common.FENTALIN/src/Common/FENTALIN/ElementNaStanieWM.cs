/*
 * Holds one item row that can be attached to a protocol, plus a list type for such rows. An item
 * is selectable only while IdProtokoluBufor is null. InicjujElementProtokolu prepares an
 * ElementProtokolu from the item by pointing it at this item's IdProtokolu and resetting two of
 * its fields.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class ElementNaStanieWM : IElementProtokolu
    {
        public Guid  IdZakupu { get; set; }
        public Guid  IdWirtualnegoMagazynu { get; set; }

        public Guid IdProtokolu { get; set; }
        public Guid IdSElementu { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string Charakterystyka { get; set; }
        public string LokalizacjaPelna { get; set; }
        public DateTime DataProtokolu { get; set; }
        public string NumerProtokolu { get; set; }

        /// <summary>
        /// The three Bufor values are nullable. Once IdProtokoluBufor holds a value,
        /// DostepnyWyborElementu returns false, whatever the other two hold.
        /// </summary>
        public Guid? IdProtokoluBufor { get; set; }
        public DateTime? DataProtokoluBufor { get; set; }
        public string NumerProtokoluBufor { get; set; }

        public Guid? IdGrupySr { get; set; }
        public KodyZakupu KodyElementuNaStanieWM { get; set; }

        /// <summary>
        /// This writes into the ElementProtokolu passed in instead of returning a new one. A null
        /// argument throws NullReferenceException on the first assignment.
        /// </summary>
        public void InicjujElementProtokolu(ElementProtokolu elementProtokolu)
        {
            elementProtokolu.IdProtokoluPrzodka = IdProtokolu;
            elementProtokolu.Wyposazenie = false;
            elementProtokolu.KeWersjaWiersza = null;
        }

        public bool DostepnyWyborElementu()
        {
            return (IdProtokoluBufor == null);
        }
    }

    public class ElementyNaStanieWM : List<ElementNaStanieWM>
    {
        public ElementyNaStanieWM() : base() { }
        public ElementyNaStanieWM(IEnumerable<ElementNaStanieWM> elementyNaStanieWM ) : base(elementyNaStanieWM) { }

        /// <summary>
        /// Each string equals the name of an ElementNaStanieWM property, so renaming one of those
        /// properties leaves the matching value here stale.
        /// </summary>
        public static readonly string ID_ZAKUPU = "IdZakupu";
        public static readonly string ID_PROTOKOLU = "IdProtokolu";
        public static readonly string ID_WIRTUALNEGO_MAGAZYNU = "IdWirtualnegoMagazynu";
    }
}
