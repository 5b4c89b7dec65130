/*
 * A plain user record with a list type, plus static checks on login strings. IdKthAlt has no
 * setter, so only the five-argument constructor can give it a value, and the parameterless
 * constructor leaves it null.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class Uzytkownik
    {

        public Uzytkownik()
        {
        }
        
        public Uzytkownik(Guid idUzytkownika, Guid? idKthAlt, String login, String imie, String nazwisko) : this()
        {
            _IdUzytkownika = idUzytkownika;
            _IdKthAlt = idKthAlt;
            _Login = login;
            _Imie = imie;
            _Nazwisko = nazwisko;
        }

        Guid _IdUzytkownika;
        public Guid IdUzytkownika
        {
            get { return _IdUzytkownika; }
            set { _IdUzytkownika = value; }
        }
        
        Guid? _IdKthAlt;
        public Guid? IdKthAlt
        {
            get { return _IdKthAlt; }
        }

        String _Login;
        public String Login
        {
            get { return _Login; }
            set { _Login = value; }
        }

        String _Imie;
        public String Imie
        {
            get { return _Imie; }
            set { _Imie = value; }
        }

        String _Nazwisko;
        public String Nazwisko
        {
            get { return _Nazwisko; }
            set { _Nazwisko = value; }
        }

        public String ImieNazwisko
        {
            // String.Format renders a null part as empty, so a null Imie yields the surname with a
            // leading space.
            get { return String.Format("{0} {1}", _Imie, _Nazwisko); }
        }

        /// <summary>
        /// Comparison happens after ToUpper, so case is ignored, and a null login throws
        /// NullReferenceException.
        /// </summary>
        public static Boolean Admin(String login)
        {
            return (login.ToUpper() == "ADMIN");
        }

        public static Boolean Sadmin(String login)
        {
            return (login.ToUpper() == "SADMIN");
        }

        public static Boolean LoginSpecjalny(String login)
        {
            // The login is uppercased once so the literal comparisons match any case. Admin and
            // Sadmin uppercase it again without effect. The method is true for those two names or
            // any of the three other fixed logins.
            login = login.ToUpper();
            return (Admin(login) || Sadmin(login) || login == "SERWIS.DRAVODOR" || login == "SERWIS.KOMPLETACJA"  || login == "ADMINISTRATORZY.DRAVODOR");
        }
    }

    public class Uzytkownicy : List<Uzytkownik>
    {
        public Uzytkownicy() : base() { }

        /// <summary>
        /// This value equals the name of the Uzytkownik.Login property.
        /// </summary>
        public static readonly String LOGIN= "Login";

    }
    
}
