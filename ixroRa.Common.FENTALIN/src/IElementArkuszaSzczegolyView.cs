/*
 * View contract that matches the presenter's properties and InformacjaSElemWybrany and adds two
 * write-only switches, CharakterystykaTylkoDoOdczytu and WyborUzytkownikaStDostepny; the
 * presenter's status setter has no counterpart here.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementArkuszaSzczegolyView : IWidokBazowy
    {
        string Charakterystyka { get; set; }

        bool CharakterystykaTylkoDoOdczytu { set; }

        string Uwagi { get; set; }

        bool PrzypiszUzytkownikaStWszystkimElem { get; set; }

        bool WyborUzytkownikaStDostepny { set; }

        void InformacjaSElemWybrany(Guid idSElementu, object tabSElemWybrany, bool opisWidoczny);
    }
}
