/*
 * Carries one selected ST user from a list. The ids and names are set once in the constructor and
 * exposed read-only. Because the getters are internal, only code in the same assembly can read
 * them, and either id may be null.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class UzytkownicySTListaEventArgs : EventArgs
    {
        #region Pola i właściwości

        private Guid? _IdUzytkownikaST;
        private Guid? _IdKthAlt;
        private String _Imie;
        private String _Nazwisko;

        internal Guid? IdUzytkownikaST
        {
            get { return _IdUzytkownikaST; }
        }

        internal Guid? IdKthAlt
        {
            get { return _IdKthAlt; }
        }

        internal String Imie
        {
            get { return _Imie; }
        }

        internal String Nazwisko
        {
            get { return _Nazwisko; }
        }

        #endregion

        #region Konstruktory

        public UzytkownicySTListaEventArgs(Guid? idUzytkownikaST, Guid? idKthAlt, String imie, String nazwisko)
        {
            _IdUzytkownikaST = idUzytkownikaST;
            _IdKthAlt = idKthAlt;
            _Imie = imie;
            _Nazwisko = nazwisko;
        }

        #endregion
    }
}
