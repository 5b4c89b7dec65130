/*
 * Base dialog service. Subclasses implement Komunikat, and the information, warning and error
 * methods route to it with the matching TypOknaDialogowego.
 */
namespace ixroRa.Common.Framework
{
    public abstract class OknoDialogowe : ServiceBazowy, IOknoDialogowe
    {
        public OknoDialogowe(ISesjaBazowa sesja) : base(sesja) { }
        /// <summary>
        /// Constructs without passing a session to the base service.
        /// </summary>
        public OknoDialogowe() { }

        public abstract void Komunikat(string tresc, TypOknaDialogowego typOkna);

        public void Informacja(string tresc)
        {
            Komunikat(tresc, TypOknaDialogowego.Informacja);
        }

        public void Ostrzezenie(string tresc)
        {
            Komunikat(tresc, TypOknaDialogowego.Ostrzezenie);
        }

        public void Blad(string tresc)
        {
           Komunikat(tresc, TypOknaDialogowego.Blad);
        }

    }
}
