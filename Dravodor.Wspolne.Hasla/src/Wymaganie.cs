/*
 * Checks text against one regex requirement and reports its Opis on failure. The fragment in RegEx
 * is wrapped as ^.*(?=fragment).*$, compiled the first time SprawdzWymaganie runs, and reused for
 * every later check.
 */
using System.Text.RegularExpressions;

namespace Dravodor.Wspolne.Hasla
{
    internal class Wymaganie : IWymaganie
    {
        private Regex _RegexObj;
        public string Nazwa { get; private set; }
        public string RegEx { get; private set; }
        public string Opis { get; private set; }

        private Regex RegexObj
        {
            get
            {
                if (_RegexObj == null)
                {
                    _RegexObj = UtworzRegexObj(RegEx);
                }
                return _RegexObj;
            }
        }

        public Wymaganie(string nazwa, string regex, string opis)
        {
            Nazwa = nazwa;
            RegEx = regex;
            Opis = opis;
        }

        private Regex UtworzRegexObj(string regEx)
        {
            return new Regex(@"^.*(?="+ regEx + @").*$", RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace);
        }

        public bool SprawdzWymaganie(string tekst, out string komunikat)
        {
            komunikat = "";

            // A null tekst makes Regex.IsMatch throw ArgumentNullException. When the text matches,
            // komunikat stays an empty string.
            if (!RegexObj.IsMatch(tekst))
            {
                komunikat = Opis;
                return false;
            }

            return true;
        }
    }
}
