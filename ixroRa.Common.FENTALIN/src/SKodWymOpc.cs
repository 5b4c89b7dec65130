namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Klasa reprezentuje kod wymagany lub opcjonalny.
    /// </summary>
    public class SKodWymOpc : SKod
    {
        /// <summary>
        /// Inherits the code identity, symbol and name from SKod and only adds the two requirement
        /// flags.
        /// </summary>
        private bool _Wymagany;
        private bool _EZamZapis;

        public SKodWymOpc()
        {
        }

        /// <summary>
        /// Czy symboliczny kod jest wymagany.
        /// </summary>
        public bool Wymagany
        {
            get { return _Wymagany; }
            set { _Wymagany = value; }
        }

        /// <summary>
        /// Czy symboliczny kod jest wymagany podczas zapisu zamówienia.
        /// </summary>
        public bool EZamZapis
        {
            get { return _EZamZapis; }
            set { _EZamZapis = value; }
        }
    }
}
