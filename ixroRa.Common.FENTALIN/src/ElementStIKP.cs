using System;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// A fixed-asset element. Optional fields serialize only when set, and the row version supports
    /// the optimistic concurrency check on protocol update.
    /// </summary>
    [Serializable]
    public class ElementStIKP : ElementBazowyIKP, IElementProtokolu
    {
        private Guid? _IdUzytkownikaST;
        public Guid? IdUzytkownikaST
        {
            get { return _IdUzytkownikaST; }
            set { _IdUzytkownikaST = value; }
        }
        /// <summary>
        /// Omits the user from the XML when no user is assigned.
        /// </summary>
        public Boolean ShouldSerializeIdUzytkownikaST()
        {
            return null != _IdUzytkownikaST;
        }

        private Decimal _WartoscPoczatkowa;
        public Decimal WartoscPoczatkowa
        {
            get { return _WartoscPoczatkowa; }
            set { _WartoscPoczatkowa = value; }
        }

        private String _Charakterystyka;
        public String Charakterystyka
        {
            get { return _Charakterystyka; }
            set { _Charakterystyka = value; }
        }

        private Guid? _IdProtokolu;
        public Guid? IdProtokolu
        {
            get { return _IdProtokolu; }
            set { _IdProtokolu = value; }
        }
        public Boolean ShouldSerializeIdProtokolu()
        {
            return null != _IdProtokolu;
        }


        private Guid? _IdUzytkownikaStPrzek;
        public Guid? IdUzytkownikaStPrzek
        {
            get { return _IdUzytkownikaStPrzek; }
            set { _IdUzytkownikaStPrzek = value; }
        }
        public Boolean ShouldSerializeIdUzytkownikaStPrzek()
        {
            return null != _IdUzytkownikaStPrzek;
        }

        private Guid? _IdUzytkownikaStPrzyj;
        public Guid? IdUzytkownikaStPrzyj
        {
            get { return _IdUzytkownikaStPrzyj; }
            set { _IdUzytkownikaStPrzyj = value; }
        }
        public Boolean ShouldSerializeIdUzytkownikaStPrzyj()
        {
            return null != _IdUzytkownikaStPrzyj;
        }

        private DateTime? _DataProtokolu;
        public DateTime? DataProtokolu
        {
            get { return _DataProtokolu; }
            set { _DataProtokolu = value; }
        }
        /// <summary>
        /// Omits the protocol date from the XML when it is not set.
        /// </summary>
        public Boolean ShouldSerializeDataProtokolu()
        {
            return null != _DataProtokolu;
        }

        private String _NumerProtokolu;
        public String NumerProtokolu
        {
            get { return _NumerProtokolu; }
            set { _NumerProtokolu = value; }
        }

        #region Wymagane dla UpdateProtokolu / konkurencja wspólbieżności

        /// <summary>
        /// Wymagane do UpdateProtokolu / Wymagane jeżeli wprowadzono zmianę wartości środka trwałego w Protokole Wewnętrznym (określonej wcześniej) - Zmiana wartości
        /// </summary>
        public Guid IdZakupu { get; set; }

        /// <summary>
        /// Wymagane do UpdateProtokolu / Wymagane jeżeli wprowadzono zmianę wartości środka trwałego w Protokole Wewnętrznym (określonej wcześniej) - Zmiana wartości
        /// </summary>
        public Guid IdSElementu { get; set; }

        /// <summary>
        /// Wymagane do UpdateProtokolu / Wymagane jeżeli wprowadzono zmianę wartości środka trwałego w Protokole Wewnętrznym (określonej wcześniej) - Zmiana wartości
        /// </summary>
        private byte[] _KeWersjaWiersza;
        public byte[] KeWersjaWiersza
        {
            get { return _KeWersjaWiersza; }
            set { _KeWersjaWiersza = value; }
        }

        #endregion Wymagane dla UpdateProtokolu / konkurencja wspólbieżności

        /// <summary>
        /// Nie serializuj - parametry pomocnicze
        /// </summary>
        [XmlIgnore]
        public SrodekTrwalyIKP SrodekTrwalyIKP { get; set; }

        #region IElementProtokolu Members

        /// <summary>
        /// The row version is passed on so a protocol update can detect a concurrent change.
        /// </summary>
        public void InicjujElementProtokolu(ElementProtokolu elementProtokolu)
        {
            elementProtokolu.IdProtokoluPrzodka = IdProtokolu;
            elementProtokolu.Wyposazenie = false;
            elementProtokolu.KeWersjaWiersza = KeWersjaWiersza;
        }

        /// <summary>
        /// Selectable only when marked as chosen and not tied up in someone else's handover.
        /// </summary>
        public override Boolean DostepnyWyborElementu()
        {
            if (!Wybrany)
            { return false; }

            // Rejected when the receiver is another user, or when a handover has started with no
            // receiver. A receiver set while IdUzytkownikaST is null counts as another user.
            if ((IdUzytkownikaStPrzyj.HasValue && IdUzytkownikaStPrzyj.Value != IdUzytkownikaST) ||
                (IdUzytkownikaStPrzek.HasValue && !IdUzytkownikaStPrzyj.HasValue))
            { return false; }

            return true;
        }
        #endregion
    }
}
