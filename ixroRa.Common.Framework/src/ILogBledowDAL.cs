using System;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Dostęp do danych wykonującyh zapis błędów do bazy danych
    /// </summary>
    public interface ILogBledowDAL
    {
        /// <summary>
        /// The user id is nullable so errors raised outside a user context can still be logged.
        /// </summary>
        void ZapiszBlad(Guid? idUzytkownika, string naglowek, string komunikat, string miejsce, string klasa, int numer);
    }

    public interface IObslugaBlokadAplikacjiDB
    {
        /// <summary>
        /// Runs the operation under a named application lock with the given mode and a wait limit
        /// in milliseconds.
        /// </summary>
        void Wykonaj(bool obslugaInfoBlokUzytk, string nazwaBlokady, ixroRa.Common.Utils.enumTrybBlokady trybBlokady, int czasOczekiwaniaMiliSek, System.Action operacja);
    }
}
