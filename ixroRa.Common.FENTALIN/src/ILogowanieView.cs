/*
 * View contract: Uzytkownik is read-write while Haslo, the nullable IdZadania, a firm string,
 * ZmienKontekst and five Auth strings are read-only; OnLoguj carries ParametryWidoku.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface ILogowanieView : IWidokBazowy
    {
        event Action<ParametryWidoku> OnLoguj;

        string Uzytkownik { get; set; }

        string Haslo { get;}

        Guid? IdZadania { get;}

        string synorixFirmy { get; }

        bool ZmienKontekst { get; }

        string AuthLogin { get;}

        string AuthKey { get;}

        string AuthSalSYNORIX { get;}

        string AuthUserSYNORIX { get;}

        string AuthUserType { get;}

        void Loguj();

        void UstawieniaPoZalogowaniu();
    }
}
