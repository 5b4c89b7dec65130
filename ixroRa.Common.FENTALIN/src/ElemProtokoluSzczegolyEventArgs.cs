using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Zbiór przekazywany do zdarzenia na widoku odnośnie wprowadzonych elementów protokołu
    /// </summary>
    public class ElemProtokoluSzczegolyEventArgs : EventArgs
    {
        #region Właściwości prywatne

        /// <summary>
        /// Identyfikator zakupu
        /// </summary>
        private Guid? _IdZakupu;

        /// <summary>
        /// Identyfikator s-elementu
        /// </summary>
        private Guid _IdSElementu;

        /// <summary>
        /// Ilość elementów
        /// </summary>
        private int _IloscElementow;

        /// <summary>
        /// Symbol elementu
        /// </summary>
        private string _SymbolElementu;

        /// <summary>
        /// Nazwa elementu
        /// </summary>
        private string _NazwaElementu;

        /// <summary>
        /// Określenie czy element jest wyposażeniem
        /// </summary>
        private bool _Wyposazenie;

        /// <summary>
        /// Charakterystyka elementu
        /// </summary>
        private string _Charakterystyka;

        /// <summary>
        /// Kody zakupu
        /// </summary>
        private KodyZakupu _KodyZakupu;

        #endregion

        /// <summary>
        /// Konstruktor zbioru danych przekazywanych do zdarzenia
        /// </summary>
        public ElemProtokoluSzczegolyEventArgs(Guid? idZakupu, Guid idSElementu, int iloscElementow,
            string symbolElementu, string nazwaElementu, bool wyposazenie, string charakterystyka)
        {
            // IdZakupu may be null, unlike IdSElementu.
            _IdZakupu = idZakupu;
            _IdSElementu = idSElementu;
            _IloscElementow = iloscElementow;
            _SymbolElementu = symbolElementu;
            _NazwaElementu = nazwaElementu;
            _Wyposazenie = wyposazenie;
            // KodyZakupu is not a constructor argument; it stays null until set through its
            // property.
            _Charakterystyka = charakterystyka;
        }

        /// <summary>
        /// Identyfikator zakupu
        /// </summary>
        internal Guid? IdZakupu
        {
            get { return _IdZakupu; }
        }

        /// <summary>
        /// Identyfikator s-elementu
        /// </summary>
        internal Guid IdSElementu
        {
            get { return _IdSElementu; }
        }

        /// <summary>
        /// Ilość elementów
        /// </summary>
        internal int IloscElementow
        {
            get { return _IloscElementow; }
        }

        /// <summary>
        /// Symbol elementu
        /// </summary>
        internal string SymbolElementu
        {
            get { return _SymbolElementu; }
        }

        /// <summary>
        /// Nazwa elementu
        /// </summary>
        internal string NazwaElementu
        {
            get { return _NazwaElementu; }
        }

        /// <summary>
        /// Określenie czy element jest wyposażeniem
        /// </summary>
        internal bool Wyposazenie
        {
            get { return _Wyposazenie; }
        }

        /// <summary>
        /// Charakterystyka elementu
        /// </summary>
        internal string Charakterystyka
        {
            get { return _Charakterystyka; }
        }

        /// <summary>
        /// Kody zakupu
        /// </summary>
        internal KodyZakupu KodyZakupu
        {
            get
            {
                return _KodyZakupu;
            }
            set
            {
                // The only mutable member, settable inside this assembly after construction.
                _KodyZakupu = value;
            }
        }
    }
}
