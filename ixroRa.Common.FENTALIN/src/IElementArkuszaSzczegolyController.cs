/*
 * Controller contract with Dodaj and Zapisz keyed by two Guids, plus one wide add-or-edit call.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IElementArkuszaSzczegolyController : IControllerBazowy, IObiektCtrlPres
    {
        void Dodaj(Guid idZakupuInwentWWW, Guid idSElementu);

        void Zapisz(Guid idZakupuInwentWWW, Guid idSElementu);

        /// <summary>
        /// The nullable Guids let the user, purchase and group ids be omitted, whereas idSElementu
        /// must always be given.
        /// </summary>
        void DodajEdytujElementST(bool dodawanieElementuST, Guid idSElementu, Guid? idUzytkownikaST, string symbol, string nazwa, string opis, string charakterystyka, string uwagi, Guid? idZakupuInwentWWW, Guid? idGrupySr, string status);
    }
}
