/*
 * Deactivates the users whose record check comes back empty and returns them. DeaktywujUzytkST
 * reads one unpaged list through _UzytkownicyStDB and asks PustyStanKartotekiUzytkownika about
 * each user in turn. It calls DeaktywujUzytkownikaST only for users where that check returns true,
 * and either progress callback may be null.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public sealed class DeaktywacjaUzytkService : IDeaktywacjaUzytkService, IServiceBazowy, ISupportAppParameters
    {
        [ServiceDependencyAttribute]
        public IUzytkownicyStDB _UzytkownicyStDB { get; set; }

        #region ISupportAppParameters Members

        public IParametryAplikacji ParametryST
        {
            get;
            set;
        }
        #endregion

        #region IDeaktywacjaUzytkService Members

        public UzytkownicyST DeaktywujUzytkST(Action<int> setProgressMax, Action setProgress)
        {
            UzytkownicyST uztkownicyST = new UzytkownicyST();
            // A start index of 0 with int.MaxValue rows returns the whole filtered list in one
            // call. Only the aktywny and obiegowka filters are set, both to true.
            UzytkownicyST uztkownicyStDostepni = _UzytkownicyStDB.WczytajUzytkownikowST(null, true, true, null, null, null, null, false, false, false, 0, int.MaxValue);

            if (uztkownicyStDostepni.Count > 0)
            {
                if (setProgressMax != null)
                {
                    setProgressMax(uztkownicyStDostepni.Count);
                }

                foreach (UzytkownikST uztkownikST in uztkownicyStDostepni)
                {
                    if (_UzytkownicyStDB.PustyStanKartotekiUzytkownika(uztkownikST.IdUzytkownikaST))
                    {
                        _UzytkownicyStDB.DeaktywujUzytkownikaST(uztkownikST);

                        uztkownicyST.Add(uztkownikST);
                    }

                    // This steps once per user examined, whether or not the user was deactivated,
                    // so the steps add up to the count passed to setProgressMax. With an empty
                    // list, neither callback is called.
                    if (setProgress != null)
                    {
                        setProgress();
                    }
                }
            }
            return uztkownicyST;
        }

        #endregion
    }
}
