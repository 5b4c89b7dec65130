using System.Data;

namespace ixroRa.Common.Utils
{
    public interface IRowMapper<T>
    {
        /// <summary>
        /// Mapuje dane rekordu na obiekt.
        /// </summary>
        /// <param name="record">Aktualny odczytywany rekord.
        /// Metoda MapRow NIE wykonuje DataReader's Read
        /// metoda. Jest to responsibility obiektu
        /// który ją wywołuje.</param>
        /// <returns> 
        ///		Wynik zmapowanych danych o aktualnym wierszu (row of the DataReader)
        /// </returns>
        T MapRow(IDataRecord record);
    }
}
