/*
 * Declares a boolean check of noweHaslo against symbolSily, returning komunikat as an out value.
 */
namespace ixroRa.Common.Models
{
    public interface IObslugaHaselService
    {
        bool SprawdzSileHasla(string symbolSily, string noweHaslo, out string komunikat);
    }
}
