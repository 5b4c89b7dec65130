/*
 * Declares a single call that returns an array of Miesiac values.
 */
namespace ixroRa.Common.Models
{
    public interface ILataKalendarzoweDAL
    {
        Miesiac[] MiesiacLista();
    }
}
