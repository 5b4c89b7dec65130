/*
 * Carries an ST user filter: first name, surname and email are fixed at construction, while the
 * availability choice defaults to Wszyscy and, like the total count, can be changed later.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class UzytkownicySTFiltrEventArgs : EventArgs
    {
        public UzytkownicySTFiltrEventArgs(String imie, String nazwisko, String email)
        {
            Imie = imie;
            Nazwisko = nazwisko;
            Email = email;
            DostepniUzytkownicyST = DostepniUzytkownicyST.Wszyscy;
        }

        public String Imie { get; private set; }
        public String Nazwisko { get; private set; }
        public String Email { get; private set; }
        public DostepniUzytkownicyST DostepniUzytkownicyST { get; set; }
        public int? IloscWszystkichUzytkownikowST { get; set; }
    }
}
