/*
 * Keeps session parameters in an in-memory dictionary that backs the base class's read and write
 * hooks. Reading a name that was never stored yields null. Removing an unknown name does nothing,
 * and writing an existing name overwrites it. Login and HasloStr read through the base indexer
 * with the database login and password keys.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Framework
{
    public class ParametryWin : ParametryBazowe
    {
        private readonly Dictionary<string, Object> _DicParametry;

        public ParametryWin()
        {
            _DicParametry = new Dictionary<string, Object>();
        }

        protected override Object OdczytajParametr(string nazwaParametru)
        {
            return _DicParametry.ContainsKey(nazwaParametru) ? _DicParametry[nazwaParametru] : null;
        }

        protected override void ZapiszParametr(string nazwaParametru, Object value)
        {
            _DicParametry[nazwaParametru] = value;
        }

        protected override void BladOdczytuParametruSesji(string nazwaParametru)
        {
            // A failed session-parameter read becomes an ApplicationException carrying the
            // parameter name.
            throw new ApplicationException("Błąd odczytu parametru sesji: " + nazwaParametru);
        }

        public override void UsunParametr(string nazwaParametru)
        {
            _DicParametry.Remove(nazwaParametru);
        }

        public override void UsunWszystkieParametry()
        {
            _DicParametry.Clear();
        }

        public override void SprawdzParametry()
        {
        }

        #region parametry

        /// <summary>
        /// The cast throws if the stored value is not a string, while a null value comes through as
        /// null.
        /// </summary>
        public override string Login => (string)this[Stale.LOGIN_DB];
        public override string HasloStr => (string)this[Stale.HASLO_DB];
        #endregion
    }
}
