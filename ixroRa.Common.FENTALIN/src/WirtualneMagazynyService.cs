using System;

using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Us³uga wirtualnych magazynów.
    /// </summary>
    public sealed class WirtualneMagazynyService: ServiceBazowy, IWirtualneMagazynyService
    {
        /// <summary>
        /// Us³uga baz danych wirtualnego magazynu.
        /// </summary>
        [ServiceDependency]
        public IWirtualnyMagazynDB _WirtualnyMagazynDB { get; set; }

        /// <summary>
        /// Us³uga u¿ytkowników.
        /// </summary>
        [ServiceDependency]
        public IUzytkownicyDB _UzytkownicyDB { get; set; }

        /// <summary>
        /// Konstruktor us³ugi.
        /// </summary>
        /// <param name="sesja">Sesja us³ugi.</param>
        public WirtualneMagazynyService(ISesjaBazowa sesja) : base(sesja)
        {
        }

        /// <summary>
        /// Zwraca wirtualny magazyn u¿ytkownika.
        /// </summary>
        /// <param name="id">Identyfikator u¿ytkownika.</param>
        /// <param name="rodzajIdentyfikatoraUzytkownika">
        /// Rodzaj identyfikatora, po którym szukamy u¿ytkownika (np. numer karty, login itp.)
        /// </param>
        /// <returns>Wirtualny magazyn u¿ytkownika.</returns>
        WirtualnyMagazyn IWirtualneMagazynyService.WirtualnyMagazynUzytkownika(string id, RodzajIdentyfikatoraUzytkownika rodzajIdentyfikatoraUzytkownika)
        {
            // The user is looked up by the given kind of identifier, such as a card number or a
            // login.
            Uzytkownik uzytkownik = _UzytkownicyDB.OdczytajUzytkownika(id, rodzajIdentyfikatoraUzytkownika);

            if (uzytkownik == null)
            {
                throw new ApplicationException("Nie odnaleziono posiadacza WM w systemie ixroRa.");
            }

            // wczytanie danych u¿ytkownika
            WirtualnyMagazyn wirtualnyMagazyn = _WirtualnyMagazynDB.WczytajWirtualnyMagazynUzytkownika(uzytkownik.IdUzytkownika);

            if (wirtualnyMagazyn == null)
            {
                // The message takes the company name from the session, which must hold a string
                // there.
                throw new ApplicationException(string.Format("Użytkownik {0} {1} nie ma wirtualnego magazynu w firmie {2} w systemie ixroRa.", uzytkownik.Imie, uzytkownik.Nazwisko, (string)_Sesja.Parametry[Stale.NAZWA_FIRMY]));
            }

            // je¿eli stan magazynu jest sprawdzany z poziomu WM i to wszystko wskazuje, ¿e pracuje w³aœnie wlaœciciel (i zarazem magazyn nie jest null)
            // to pozwólmy mu pracowaæ.
            if (_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] != DBNull.Value)
            {
                if ((Guid)_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] != wirtualnyMagazyn.IdWirtualnegoMagazynu)
                {
                    // A warehouse holder may run the operation only on the warehouse fixed in
                    // their session.
                    throw new ApplicationException("Posiadacz WM może wykonać tą operację tylko na własnym wirtualnym magazynie.");
                }
            }

            return wirtualnyMagazyn;
        }
    }
}
