/*
 * Holds one password strength level: its name, its description and the requirement array that
 * SprawdzSileHasla checks. The values are set once in the constructor, and the array is kept by
 * reference.
 */
namespace Dravodor.Wspolne.Hasla
{
    internal class SilaHasla : ISilaHasla
    {
        public string Nazwa { get; private set; }

        public string OpisWymagan { get; private set; }       

        /// <summary>
        /// Zbiór wymagań
        /// </summary>
        public IWymaganie[] Wymagania { get; private set; }

        /// <summary>
        /// Siła hasła
        /// </summary>
        public SilaHasla(string nazwa, string opisWymagan, IWymaganie[] wymagania)
        {
            this.Nazwa = nazwa;
            this.OpisWymagan = opisWymagan;
            this.Wymagania = wymagania;
        }
    }
}
