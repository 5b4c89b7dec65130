/*
 * Holds one equipment item: its purchase, invoice period, assigned user, location, codes and the
 * protocol it is linked to. Every property is a plain get/set with no validation.
 * NumerProtokoluOpis turns the protocol number into display text. InicjujElementProtokolu writes
 * this item's protocol link into a protocol element supplied by the caller.
 */
using System;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public class ElementWyposazenia : IElementProtokolu
    {
        public Guid IdZakupu { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }

        public Guid IdProtokolu { get; set; }
        public DateTime DataProtokolu { get; set; }
        public string NumerProtokolu { get; set; }
        public string StatusProtokolu { get; set; }
        public EnumAkceptacjaProtokolu AkceptacjaProtokolu { get; set; }

        /// <summary>
        /// Null and empty numbers both produce the placeholder text, but a number made only of
        /// spaces is returned unchanged.
        /// </summary>
        public string NumerProtokoluOpis()
        {
            if (!string.IsNullOrEmpty(NumerProtokolu))
            {
                return NumerProtokolu;
            }

            return "[ protokół bez numeru ]";
        }

        /// <summary>
        /// Until a setter runs, these backing fields hold type defaults: null strings, zero ints,
        /// Guid.Empty and false. A zero RokFaktury or MiesiacFaktury therefore means the value was
        /// never assigned.
        /// </summary>
        private string _NumerFaktury;
        private int _RokFaktury;
        private int _MiesiacFaktury;

        private Guid _IdUzytkownikaST;
        private string _UzytkownikSTWyposazeniaImie;
        private string _UzytkownikSTWyposazeniaNazwisko;

        private Guid _IdOrganizacjiLok;
        private string _LokalizacjaWyposazeniaNazwaTree;

        private bool _Zlikwidowane;
        private string _Charakterystyka;
        private KodyZakupu _KodyElementuWyposazenia;

        public String NumerFaktury
        {
            get { return _NumerFaktury; }
            set { _NumerFaktury = value; }
        }

        public int RokFaktury
        {
            get { return _RokFaktury; }
            set { _RokFaktury = value; }
        }

        /// <summary>
        /// No range check is made, so values outside 1–12 are stored as given.
        /// </summary>
        public int MiesiacFaktury
        {
            get { return _MiesiacFaktury; }
            set { _MiesiacFaktury = value; }
        }

        public Guid IdUzytkownikaST
        {
            get { return _IdUzytkownikaST; }
            set { _IdUzytkownikaST = value; }
        }

        public String UzytkownikSTWyposazeniaImie
        {
            get { return _UzytkownikSTWyposazeniaImie; }
            set { _UzytkownikSTWyposazeniaImie = value; }
        }

        public String UzytkownikSTWyposazeniaNazwisko
        {
            get { return _UzytkownikSTWyposazeniaNazwisko; }
            set { _UzytkownikSTWyposazeniaNazwisko = value; }
        }

        public Guid IdOrganizacjiLok
        {
            get { return _IdOrganizacjiLok; }
            set { _IdOrganizacjiLok = value; }
        }

        public String LokalizacjaWyposazeniaNazwaTree
        {
            get { return _LokalizacjaWyposazeniaNazwaTree; }
            set { _LokalizacjaWyposazeniaNazwaTree = value; }
        }

        public Boolean Zlikwidowane
        {
            get { return _Zlikwidowane; }
            set { _Zlikwidowane = value; }
        }

        public String Charakterystyka
        {
            get { return _Charakterystyka; }
            set { _Charakterystyka = value; }
        }

        public KodyZakupu KodyElementuWyposazenia
        {
            get { return _KodyElementuWyposazenia; }
            set { _KodyElementuWyposazenia = value; }
        }

        /// <summary>
        /// Changes the passed element in place, and a null argument throws NullReferenceException.
        /// IdProtokolu is copied as it stands, so it must be set first, or Guid.Empty is written.
        /// All three target fields are overwritten whatever they held before.
        /// </summary>
        public void InicjujElementProtokolu(ElementProtokolu elementProtokolu)
        {
            elementProtokolu.IdProtokoluPrzodka = IdProtokolu;
            elementProtokolu.Wyposazenie = true;
            elementProtokolu.KeWersjaWiersza = null;
        }
    }
}
