/*
 * Serializable protocol item that holds links to a purchase, symbol, group and SrodekTrwaly, along
 * with extra-data fields. ObslugaDodatkowychDanych decides the extra-data kind from the company id
 * and the Symbol prefix. PrzypiszDomyslneWartosciDlaDodatkowychDanych uses that result to set
 * DodatkoweDane and clear both text fields. StNumerInwentarzowy and KodySrodka are read-only
 * values taken from the attached SrodekTrwaly, and each is null when none is attached.
 * KodyElementuProtokolu and SrodekTrwaly are marked XmlIgnore, so XML serialization skips them.
 */
using System;
using System.Xml.Serialization;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class ElementProtokolu
    {
        private Guid _IdZakupu;
        private Guid _IdSElementu;
        private String _Symbol;
        private String _Nazwa;
        private Boolean _Wyposazenie;
        private String _Charakterystyka;
        private Guid? _IdGrupySr;

        protected KodyZakupu _KodyElementuProtokolu;

        public Guid IdProtokolu { get; set; }

        public Guid? IdProtokoluPrzodka { get; set; }

        public Guid IdZakupu 
        {
            get { return _IdZakupu; }
            set { _IdZakupu = value;}
        }

        public Guid IdSElementu 
        {
            get { return _IdSElementu; }
            set { _IdSElementu = value; }
        }

        public String Symbol
        {
            get { return _Symbol; }
            set { _Symbol = value; }
        }

        public String Nazwa
        {
            get { return _Nazwa; }
            set { _Nazwa = value; }
        }

        public Boolean Wyposazenie
        {
            get { return _Wyposazenie; }
            set { _Wyposazenie = value; }
        }

        public Guid? IdOrganizacji { get; set; }

        public String Lokalizacja { get; set; }        

        public String Charakterystyka
        {
            get { return _Charakterystyka; }
            set { _Charakterystyka = value; }
        }

        public Guid? IdGrupySr
        {
            get { return _IdGrupySr; }
            set { _IdGrupySr = value; }
        }

        public Int32 DodatkoweDane { get; set; }

        public String DodatkoweDane1 { get; set; }

        public String DodatkoweDane2 { get; set; }

        public ElementProtokoluDodatkoweDane ObslugaDodatkowychDanych(Guid idFirmy) 
        {
            // Symbol is only read when the company matches, because && short-circuits. For that
            // company it must be non-null. Example: Symbol "GSM_01" with ID_FIRMY_KSA gives
            // NrTelefonuKartaSIM, while the same symbol with any other company gives Brak.
            if (idFirmy == StaleST.ID_FIRMY_KSA && this.Symbol.StartsWith("GSM_")) {
                return ElementProtokoluDodatkoweDane.NrTelefonuKartaSIM;
            }
            return ElementProtokoluDodatkoweDane.Brak;
        }

        public void PrzypiszDomyslneWartosciDlaDodatkowychDanych(Guid idFirmy)
        {
            // DodatkoweDane becomes 1 for the SIM case and 0 otherwise. Both text fields are then
            // reset to empty strings, not to null.
            if (this.ObslugaDodatkowychDanych(idFirmy) == ElementProtokoluDodatkoweDane.NrTelefonuKartaSIM)
            {
                this.DodatkoweDane = 1;
            }
            else
            {
                this.DodatkoweDane = 0;
            }
            this.DodatkoweDane1 = String.Empty;
            this.DodatkoweDane2 = String.Empty;
        }

        /// <summary>
        /// ElementWyposazenia.InicjujElementProtokolu sets this to null when it builds an item from
        /// an equipment element.
        /// </summary>
        public Byte[] KeWersjaWiersza 
        { 
            get; 
            set; 
        }

        [XmlIgnore]
        public KodyZakupu KodyElementuProtokolu
        {
            get { return _KodyElementuProtokolu; }
            set { _KodyElementuProtokolu = value; }
        }

        public Guid? IdSrodka
        {
            get { return _IdSrodka; }
            set { _IdSrodka = value; }
        }

        [XmlIgnore]
        public SrodekTrwaly SrodekTrwaly { get; set; }

        //przeliczeniowe
        public String StNumerInwentarzowy 
        {
            // Returns null rather than throwing when no SrodekTrwaly is attached; KodySrodka below
            // follows the same rule.
            get 
            {
                if (this.SrodekTrwaly == null)
                    return null;
                return this.SrodekTrwaly.NumerInwentarzowy;
            }
        }

        public KodySrodka KodySrodka 
        {
            get 
            {
                if (this.SrodekTrwaly == null)
                    return null;
                return this.SrodekTrwaly.KodySrodka;
            }
        }
        private Guid? _IdSrodka;

        public ElementProtokolu()
        {
        }
    }
}
