/*
 * View contract matching the presenter's two methods; its PrzygotujWydrukPotwierdzenia also takes
 * two nullable Guids that the presenter's version lacks.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiPrzegladView : IWidokBazowy
    {
        string TrescPotwierdzeniaStanu { set; }

        void PrzygotujWydrukStanuKartoteki(StanKartotekiFiltrEventArgs e);

        void PrzygotujWydrukPotwierdzenia(long idPotwierdzeniaStanu, Guid? idUzytkownikaST, Guid? idUzytkownika);
    }
}
