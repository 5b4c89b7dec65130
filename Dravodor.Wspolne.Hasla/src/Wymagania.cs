/*
 * Turns a requested count into a requirement. Each factory formats a regex fragment that uses the
 * count as a quantifier and wraps it in a Wymaganie whose name and failure message are the same
 * text. The public methods only forward to the private builders. Wymaganie later places each
 * fragment inside a lookahead, so a fragment only has to match somewhere in the text.
 */
using System;

namespace Dravodor.Wspolne.Hasla
{
    internal class Wymagania
    {

        /// <param name="liczbaWszystkichZnakow">Liczba znaków w haśle</param>
        public IWymaganie WymaganieNZnakow(int liczbaWszystkichZnakow)
        {
            return UtworzWymaganieNZnakow(liczbaWszystkichZnakow);
        }

        /// <param name="liczbaMalychLiter">Liczba małych liter z alfabetu</param>
        public IWymaganie WymaganieNMalychLiter(int liczbaMalychLiter)
        {
            return UtworzWymaganieNMalychLiter(liczbaMalychLiter);
        }

        /// <param name="liczbaWielkichLiter">Liczba wielkich liter z alfabetu</param>
        public IWymaganie WymaganieNWielkichLiter(int liczbaWielkichLiter)
        {
            return UtworzWymaganieNWielkichLiter(liczbaWielkichLiter);
        }

        /// <param name="liczbaCyfr">Liczba cyfr</param>
        public IWymaganie WymaganieNCyfr(int liczbaCyfr)
        {
            return UtworzWymaganieNCyfr(liczbaCyfr);
        }

        /// <summary>
        /// !@#$%^&amp;*()_
        /// </summary>
        /// <param name="liczbaZnakow">Liczba znaków specjalnych</param>
        public IWymaganie WymaganieNZnakowSpecjalnychIHurt(int liczbaZnakow)
        {
            return UtworzWymaganieNZnakowSpecjalnychIHurt(liczbaZnakow);
        }

        private IWymaganie UtworzWymaganieNZnakow(int wymaganaLiczbaZnakow)
        {
            // The doubled braces are escapes for String.Format, so a count of 6 yields .{6}. Any
            // text of at least six characters passes, and newlines count because Wymaganie uses
            // Singleline.
            var warunek = String.Format(@".{{{0}}}", wymaganaLiczbaZnakow);

            return new Wymaganie(String.Format("Wymagana liczba znaków: {0}", wymaganaLiczbaZnakow), warunek, String.Format("Wymagana liczba znaków: {0}", wymaganaLiczbaZnakow));
        }

        private IWymaganie UtworzWymaganieNMalychLiter(int liczbaMalychLiter)
        {
            // Each repetition of (.*[…]) consumes text up to and including one more matching
            // letter, so a count of 2 needs at least two lowercase letters anywhere: "aXb" passes
            // and "aXY" fails. Polish letters are listed explicitly, and matching is
            // case-sensitive.
            var warunek = String.Format("(.*[a-ząćęłńóśżź]){{{0}}}", liczbaMalychLiter);

            return new Wymaganie(String.Format("Wymagana liczba małych liter: {0}", liczbaMalychLiter), warunek, String.Format("Wymagana liczba małych liter: {0}", liczbaMalychLiter));
        }

        private IWymaganie UtworzWymaganieNWielkichLiter(int liczbaWielkichLiter)
        {
            // Uses the same scheme for uppercase letters, Polish ones included. With a count of 1,
            // "abc1" fails and "Abc1" passes.
            var warunek = String.Format("(.*[A-ZĄĆĘŁŃÓŚŻŹ]){{{0}}}", liczbaWielkichLiter);

            return new Wymaganie(String.Format("Wymagana liczba wielkich liter: {0}", liczbaWielkichLiter), warunek, String.Format("Wymagana liczba wielkich liter: {0}", liczbaWielkichLiter));
        }

        private IWymaganie UtworzWymaganieNCyfr(int liczbaCyfr)
        {
            var warunek = String.Format(@"(.*\d){{{0}}}", liczbaCyfr);

            return new Wymaganie(String.Format("Wymagana liczba cyfr: {0}", liczbaCyfr), warunek, String.Format("Wymagana liczba cyfr: {0}", liczbaCyfr));
        }

        private IWymaganie UtworzWymaganieNZnakowSpecjalnychIHurt(int liczbaZnakow)
        {
            var warunek = String.Format(@"(.*[!@#$%^&*()_]){{{0}}}", liczbaZnakow);

            return new Wymaganie(String.Format("Wymagana liczba znaków specjalnych (!@#$%^&*()_): {0}", liczbaZnakow), warunek, String.Format("Wymagana liczba znaków specjalnych (!@#$%^&*()_): {0}", liczbaZnakow));
        }
    }
}
