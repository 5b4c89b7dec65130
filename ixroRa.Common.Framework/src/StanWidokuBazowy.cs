/*
 * View state over a caller-supplied dictionary, where a null entry counts as absent.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace ixroRa.Common.Framework
{
    public abstract class StanWidokuBazowy : IStanWidokuBazowy
    {
        private IDictionary _StanWidoku;

        public StanWidokuBazowy(IDictionary stan)
        {
            _StanWidoku = stan;
        }
        #region IStanWidokuBazowy Members

        /// <summary>
        /// Reading a missing or null entry throws NotSupportedException, so callers test with
        /// Istnieje first. Writing accepts any value, including null.
        /// </summary>
        public object this[string nazwaObiektu]
        {
            get
            {
                object stan =_StanWidoku[nazwaObiektu];
                if (stan == null)
                {
                    throw new NotSupportedException(String.Format("Obiekt stanu widoku \"{0}\" ma wartość null.", nazwaObiektu));
                }
                return stan;
            }
            set { _StanWidoku[nazwaObiektu] = value; }
        }

        /// <summary>
        /// False both for a missing key and for a key stored with null.
        /// </summary>
        public Boolean Istnieje(string nazwaObiektu)
        {
            return _StanWidoku[nazwaObiektu] != null;
        }

        #endregion
    }
}
