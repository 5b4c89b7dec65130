/*
 * Holds a user's id, optional IdKthAlt, login and name parts, and offers static checks that
 * recognise a fixed set of special logins case-insensitively. IdKthAlt can be set only through the
 * five-argument constructor, so code that uses an object initializer, such as PodwladniDB, leaves
 * it null.
 */
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class Uzytkownik
    {
        private Guid _IdUzytkownika;
        private Guid? _IdKthAlt;
        private string _Login;
        private string _Imie;
        private string _Nazwisko;

        public Uzytkownik()
        { }

        public Uzytkownik(Guid idUzytkownika, Guid? idKthAlt, string login, string imie, string nazwisko)
            : this()
        {
            this._IdUzytkownika = idUzytkownika;
            this._IdKthAlt = idKthAlt; 
            this._Login = login;
            this._Imie = imie;
            this._Nazwisko = nazwisko;
        }

        public Guid IdUzytkownika
        {
            get { return _IdUzytkownika; }
            set { _IdUzytkownika = value; }
        }

        /// <summary>
        /// Read-only; the parameterless constructor leaves it null.
        /// </summary>
        public Guid? IdKthAlt
        {   
            get { return _IdKthAlt; }
        }

        public string Login
        {
            get { return _Login; }
            set { _Login = value; }
        }

        public string Imie
        {
            get { return _Imie; }
            set { _Imie = value; }
        }

        public string Nazwisko
        {
            get { return _Nazwisko; }
            set { _Nazwisko = value; }
        }

        public string ImieNazwisko
        {
            // Always joins with one space, and a null part formats as empty, so a missing first
            // name gives a leading space.
            get { return string.Format("{0} {1}", _Imie, _Nazwisko); }
        }

        /// <summary>
        /// Czy login jest specjalny?
        /// </summary>
        public static bool Admin(string login)
        {
            // ToUpper makes the check case-insensitive; a null login throws
            // NullReferenceException.
            return login.ToUpper() == "ADMIN";
        }

        /// <summary>
        /// Czy login jest specjalny?
        /// </summary>
        public static bool Sadmin(string login)
        {
            return login.ToUpper() == "SADMIN";
        }

        /// <summary>
        /// Czy login jest specjalny?
        /// </summary>
        public static bool LoginSpecjalny(string login)
        {
            // The login is uppercased once here; Admin and Sadmin uppercase it again, which
            // changes nothing. Besides ADMIN and SADMIN, three further fixed logins count as
            // special.
            login = login.ToUpper();
            return Admin(login) || Sadmin(login) || login == "SERWIS.DRAVODOR" || login == "SERWIS.KOMPLETACJA" || login == "ADMINISTRATORZY.DRAVODOR";
        }
    }

    public class Uzytkownicy : List<Uzytkownik>
    {
        public Uzytkownicy()
        { }

        /// <summary>
        /// Equals the Login property name, for code that refers to the member by name.
        /// </summary>
        public static readonly string LOGIN = "Login";
    }
}
