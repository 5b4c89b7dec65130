/*
 * Asks the user for text, returned through tekst, bounded by minimum and maximum length.
 */
namespace ixroRa.WinApplication.Framework.Services
{
    public interface IInputBoxService
    {
        bool GetText(string opis, ref string tekst, int minDlugosc = 1, int maxDlugosc = 1024);
    }
}
