/*
 * Presenter contract with read-write Charakterystyka, Uwagi and
 * PrzypiszUzytkownikaStWszystkimElem, a write-only status string, and InformacjaSElemWybrany
 * taking a Guid, an untyped object and a bool.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementArkuszaSzczegolyPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        string Charakterystyka { get; set; }

        string Uwagi { get; set; }

        bool PrzypiszUzytkownikaStWszystkimElem { get; set; }

        string StatusInwentElementu { set; }

        void InformacjaSElemWybrany(System.Guid idSElementu, object tabSElemWybrany, bool opisWidoczny);
    }
}
