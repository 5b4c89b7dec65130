/*
 * Service contract returning UzytkownicyST for nullable Guid and Boolean filters, three string
 * filters and DostepniUzytkownicyST, with startRowIndex and maximumRows limiting the rows.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IUzytkownicySTService : IServiceBazowy 
    {
        UzytkownicyST WczytajUzytkownikowST(Guid? idStanowiska,  Boolean? aktywny, Boolean? obiegowka, string imie, 
                                            string nazwisko, string email, DostepniUzytkownicyST dostepniUzytkownicyST,
                                            int startRowIndex, int maximumRows);
    }
}
