/*
 * Lookup controller contract with nullable read-write ids, write-only settings, a parameterless
 * selection event, and a Boolean-returning WybierzAktywnegoParneraLokalizacji that takes
 * idOrganizacji.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IUzytkownicySTLookupController : IControllerBazowy, IObiektCtrlPres
    {
        event Action OnWybranoUzytkownikaST;

        Guid? IdUzytkownikaST { get; set; }

        Guid? IdKthAlt { get; set; }

        DostepniUzytkownicyST DostepniUzytkownicyST { set; }

        Boolean DostepnyWybor { set; }

        Boolean WybierzAktywnegoParneraLokalizacji(Guid idOrganizacji);

        void UsunWyborUzytkownikaST();
    }
}
