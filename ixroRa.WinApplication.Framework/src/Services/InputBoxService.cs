/*
 * Passes every request straight to Form_InputBox.PodajTekst, with the description, the ref text
 * and both length limits unchanged, and returns its result.
 */
using ixroRa.Common.Framework;

namespace ixroRa.WinApplication.Framework.Services
{
    public class InputBoxService : IInputBoxService
    {
        public bool GetText(string opis, ref string tekst, int minDlugosc = 1, int maxDlugosc = 1024)
        {
            return Form_InputBox.PodajTekst(opis, ref tekst, minDlugosc, maxDlugosc);
        }
    }
}
