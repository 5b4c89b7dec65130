/*
 * Deactivates active users for whom PustyStanKartotekiUzytkownika returns true, and reports
 * progress through optional callbacks. DeaktywujUzytkST loads the users through _UzytkownicyStDB,
 * checks each one, deactivates those that pass and returns them as a new list.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class DeaktywacjaUzytkService : ServiceBazowy, IDeaktywacjaUzytkService
    {
        /// <summary>
        /// The constructor does not set this, but DeaktywujUzytkST dereferences it, so it must be
        /// assigned before that call.
        /// </summary>
        [ServiceDependency] public IUzytkownicyStDB _UzytkownicyStDB { get; set; }


        public DeaktywacjaUzytkService(ISesjaBazowa sesja)
            : base(sesja)
        {
        }


        #region Interfejs IDeaktywacjaUzytkService

        public UzytkownicyST DeaktywujUzytkST(Action<int> setProgressMax, Action<int> setProgressVal)
        {
            int indeks = 0;

            UzytkownicyST uzytkDeaktywowani = new UzytkownicyST();

            UzytkownicyST uzytkST = _UzytkownicyStDB.WczytajUzytkownikowST(idUzytkST: null, aktywny: true, uSW: true);

            // When no users are loaded, neither callback runs and an empty list is returned.
            if (uzytkST.Count > 0)
            {
                if (setProgressMax != null)
                    setProgressMax(uzytkST.Count);

                foreach (UzytkownikST ust in uzytkST)
                {
                    if (_UzytkownicyStDB.PustyStanKartotekiUzytkownika(ust.IdUzytkownikaST))
                    {
                        _UzytkownicyStDB.DeaktywujUzytkownikaST(ust);
                        uzytkDeaktywowani.Add(ust);
                    }

                    // Progress advances for every user checked, whether or not that user was
                    // deactivated, so it ends at the maximum set above.
                    if (setProgressVal != null)
                        setProgressVal(++indeks);
                }
            }

            return uzytkDeaktywowani;
        }

        #endregion
    }
}
