using System;

namespace ixroRa.Common.FENTALIN
{
        /// <summary>
    /// Zawiera obiekt, do którego odwołuje się Dokument, oraz informacje opisujące stan
    /// tego obiektu na podstawie Ilości zapisanych w Dokumencie.
    /// </summary>
    public interface IElementProtokolu
    {
        /// <summary>
        /// Identyfikator elementu.
        /// </summary>
        Guid IdZakupu { get; set; }

        /// <summary>
        /// Symbol elementu lub środka.
        /// </summary>
        String Symbol { get; set; }

        /// <summary>
        /// Charakterystyka elementu lub środka.
        /// </summary>
        String Charakterystyka { get; set; }

        /// <summary>
        /// Metoda wywoływana podczas rozbijania w rejestrze na osobne zakupy.
        /// </summary>
        void InicjujElementProtokolu(ElementProtokolu elementProtokolu);
    }
}
