/*
 * Dialog service that shows a message of a given type, with shortcuts for information, warning and
 * error messages.
 */
namespace ixroRa.Common.Framework
{
  public interface IOknoDialogowe : IServiceBazowy
    {
        void Komunikat(string tresc, TypOknaDialogowego typOkna);
        void Informacja(string tresc);
        void Ostrzezenie(string tresc);
        void Blad(string tresc);
    }
}
