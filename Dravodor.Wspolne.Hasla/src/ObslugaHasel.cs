/*
 * Builds and checks password strength levels. ZwrocDomyslneSilyHasla returns four preset levels,
 * each a SilaHasla holding a name, a description and an array of regex requirements built by
 * Wymagania. Callers can also build their own level with the UtworzWymaganie… factories and
 * UtworzSileHasla. SprawdzSileHasla runs a password through every requirement of one level and
 * collects the failure messages. The public methods need no particular call order, and the only
 * shared state is a lazily created Wymagania instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravodor.Wspolne.Hasla
{
    public class ObslugaHasel
    {
        /// <summary>
        /// Returns a new array with new requirement objects on every call, ordered from least to
        /// most demanding: no control, weak, standard, strong.
        /// </summary>
        public ISilaHasla[] ZwrocDomyslneSilyHasla()
        {
            var lista = new List<ISilaHasla>();            

            lista.Add(ZwrocSila_BrakKontroli());
            lista.Add(ZwrocSila_Slabe());
            lista.Add(ZwrocSila_Standard());
            lista.Add(ZwrocSila_Mocne());

            return lista.ToArray();
        }

        /// <summary>
        /// The array is stored by reference, not copied. An empty array gives a level that accepts
        /// every password.
        /// </summary>
        public ISilaHasla UtworzSileHasla(string nazwaSily, string opis, IWymaganie[] wymagania)
        {
            return new SilaHasla(nazwaSily, opis, wymagania);
        }

        /// <param name="liczbaWszystkichZnakow">Liczba znaków w haśle</param>
        public IWymaganie UtworzWymaganieNZnakow(int liczbaWszystkichZnakow)
        {
            return WymaganiaObj().WymaganieNZnakow(liczbaWszystkichZnakow);
        }

        /// <param name="liczbaMalychLiter">Liczba małych liter z alfabetu</param>
        public IWymaganie UtworzWymaganieNMalychLiter(int liczbaMalychLiter)
        {
            return WymaganiaObj().WymaganieNMalychLiter(liczbaMalychLiter);
        }

        /// <param name="liczbaWielkichLiter">Liczba wielkich liter z alfabetu</param>
        public IWymaganie UtworzWymaganieNWielkichLiter(int liczbaWielkichLiter)
        {
            return WymaganiaObj().WymaganieNWielkichLiter(liczbaWielkichLiter);
        }

        /// <param name="liczbaCyfr">Liczba cyfr</param>
        public IWymaganie UtworzWymaganieNCyfr(int liczbaCyfr)
        {
            return WymaganiaObj().WymaganieNCyfr(liczbaCyfr);
        }

        /// <summary>
        /// !@#$%^&amp;*()_
        /// </summary>
        /// <param name="liczbaZnakow">Liczba znaków specjalnych</param>
        public IWymaganie UtworzWymaganieNZnakowSpecjalnychIHurt(int liczbaZnakow)
        {
            return WymaganiaObj().WymaganieNZnakowSpecjalnychIHurt(liczbaZnakow);
        }
        /// <summary>
        /// Sprawdza czy hasło jest zgodne ze wszystkimi wymaganiami przekazanej siły hasła
        /// </summary>
        /// <returns>True gdy wszystkie wymagania są spełnione</returns>
        /// <param name="sila">Siła hasła, której wymagania sprawdza</param> 
        /// <param name="komunikat">Generowany komunikat w przypadku niespłnienia wymagań - poszczególne komunikaty w kolejnych linijkach</param>
        public bool SprawdzSileHasla(string haslo, ISilaHasla sila, out string komunikat)
        {
            // Every requirement is checked even after one fails, so the caller gets all the
            // failure messages at once, not just the first.
            var result = true;
            var komunikatyTmp = new List<string>();

            foreach (var wymaganie in sila.Wymagania)
            {
                string komunikat_wymaganie;
                // A null haslo reaches Regex.IsMatch, which throws ArgumentNullException, unless
                // the level has no requirements.
                if (!wymaganie.SprawdzWymaganie(haslo, out komunikat_wymaganie))
                {
                    komunikatyTmp.Add(komunikat_wymaganie);
                    result = false;
                }
            }

            // Messages are joined in requirement order, one per line. For example, with the strong
            // level "abcdefgh" fails the uppercase, digit and special-character checks and gives
            // three lines. With no failures the result is an empty string.
            komunikat = String.Join(Environment.NewLine, komunikatyTmp);
            return result;
        }

        private Wymagania _Wymagania;

        /// <summary>
        /// Created on the first call to a public UtworzWymaganie… method and then reused. Wymagania
        /// holds no fields, so sharing it changes no result.
        /// </summary>
        private Wymagania WymaganiaObj()
        {
            if (_Wymagania == null)
            {
                _Wymagania = new Wymagania();
            }
            return _Wymagania;
        }

        private string NazwaSily_BrakKontroli = "Brak kontroli";

        private string NazwaSily_Slabe = "Słabe";

        private string NazwaSily_Standard = "Standard";

        private string NazwaSily_Mocne = "Mocne";


        /// <summary>
        /// The requirement array is empty, so SprawdzSileHasla always returns true here.
        /// </summary>
        private ISilaHasla ZwrocSila_BrakKontroli()
        {          

            return new SilaHasla(NazwaSily_BrakKontroli, "Brak wymagań", new IWymaganie[] { });
        }

        private ISilaHasla ZwrocSila_Slabe()
        {
            var w = new Wymagania();
            var wymagania = new IWymaganie[]
            {
                w.WymaganieNZnakow(6)
            };

            // Only length counts: "abcdef" passes, while "abc12", with five characters, fails.
            return new SilaHasla(NazwaSily_Slabe, "Minimum 6 znaków, nieważne jakich", wymagania);
        }

        private ISilaHasla ZwrocSila_Standard()
        {
            var w = new Wymagania();
            var wymagania = new IWymaganie[]
            {
                w.WymaganieNZnakow(6),
                w.WymaganieNWielkichLiter(1),
                w.WymaganieNCyfr(1)
            };

            return new SilaHasla(NazwaSily_Standard, "Minimum 6 znaków, co najmniej jedna wielka litera, co najmniej jedna cyfra", wymagania);
        }

        private ISilaHasla ZwrocSila_Mocne()
        {
            var w = new Wymagania();
            var wymagania = new IWymaganie[]
            {
                w.WymaganieNZnakow(8),
                w.WymaganieNWielkichLiter(1),
                w.WymaganieNCyfr(1),
                w.WymaganieNZnakowSpecjalnychIHurt(1)
            };

            // For example, "Haslo1!x" passes, while "Haslo123" fails only the special-character
            // requirement.
            return new SilaHasla(NazwaSily_Mocne, "Minimum 8 znaków, co najmniej jedna wielka litera, co najmniej jedna cyfra, co najmniej jeden znak specjalny (!@#$%^&*()_)", wymagania);
        }
    }
}
