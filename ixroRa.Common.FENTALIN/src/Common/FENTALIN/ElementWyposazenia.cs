/*
 * Element read from an earlier protocol, carrying protocol header, invoice, user and location
 * data. Through IElementProtokolu it can seed new protocol items. InicjujElementProtokolu links a
 * new item to this element's protocol as its ancestor, marks it as Wyposazenie and clears its
 * version bytes. DostepnyWyborElementuWyposazenia decides whether the element may be chosen.
 */
namespace ixroRa.Common.FENTALIN {
    using System;

    public class ElementWyposazenia : IElementProtokolu {

        //Protokol
        public Guid IdZakupu { get; set; }
        public String Symbol { get; set; }
        public String Nazwa { get; set; }

        public Guid IdProtokolu { get; set; }
        public DateTime DataProtokolu { get; set; }
        public String NumerProtokolu { get; set; }
        public String StatusProtokolu { get; set; }
        public EnumAkceptacjaProtokolu AkceptacjaProtokolu { get; set; }

        /// <summary>
        /// Both a null and an empty number fall back to the fixed placeholder text.
        /// </summary>
        public String NumerProtokoluOpis() {
            if (!String.IsNullOrEmpty(this.NumerProtokolu))
                return this.NumerProtokolu;
            return "[ protokół bez numeru ]";
        }

        //NuemrFaktury
        public String NumerFaktury { get; set; }

        public Int32 RokFaktury { get; set; }

        public Int32 MiesiacFaktury { get; set; }
        
        //UzytkownikST
        public Guid IdUzytkownikaST { get; set; }
        public String UzytkownikSTWyposazeniaImie { get; set; }
        public String UzytkownikSTWyposazeniaNazwisko { get; set; }

        //Lokalizacja
        public Guid IdOrganizacjiLok { get; set; }
        public String LokalizacjaWyposazeniaNazwaTree { get; set; }

        //Dodatkowe dane
        public Boolean Zlikwidowane { get; set; }
        public String Charakterystyka { get; set; }
        public KodyZakupu KodyElementuWyposazenia { get; set; }
   
        /// <summary>
        /// ElementyProtokolu.DodajElementy calls this after copying the base fields and before
        /// applying the extra-data defaults.
        /// </summary>
        public void InicjujElementProtokolu(ElementProtokolu elementProtokolu)
        {
            elementProtokolu.IdProtokoluPrzodka = this.IdProtokolu;
            elementProtokolu.Wyposazenie = true;
            elementProtokolu.KeWersjaWiersza = null;
        }

        public Boolean DostepnyWyborElementuWyposazenia () {
            // True only when the status equals StaleST.STATUS_DOKUMENTU_ZATW and the acceptance is
            // not Odrzucony; any other status returns false, whatever the acceptance.
            if (StatusProtokolu == StaleST.STATUS_DOKUMENTU_ZATW && AkceptacjaProtokolu != EnumAkceptacjaProtokolu.Odrzucony) {
                return true;
            }
            return false;
        }

    }
}
