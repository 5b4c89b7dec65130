/*
 * Filter view contract with three read-write strings: Imie, Nazwisko and Email.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IUzytkownicySTFiltrView : IWidokBazowy
    {
        string Imie { get; set; }

        string Nazwisko { get; set; }

        string Email { get; set; }
    }
}
