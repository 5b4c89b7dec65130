using System.Collections.Generic;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Menadżer poleceń zawierający kolekcję wszystkich poleceń.
    /// </summary>
    public abstract class CommandManagerBazowy : ICommandManagerBazowy
    {
        #region Zmienne prywatne

        /// <summary>
        /// Cache of commands by identifier. Each identifier gets exactly one command object.
        /// </summary>
        private Dictionary<string, ICommandBazowy> _DicPolecenia;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor inicjalizujący.
        /// </summary>
        public CommandManagerBazowy()
        {
            _DicPolecenia = new Dictionary<string, ICommandBazowy>();
        }

        #endregion

        #region Metody abstrakcyjne

        /// <summary>
        /// Fabryka obiektów poleceń.
        /// </summary>
        /// <returns></returns>
        protected abstract ICommandBazowy UtworzPolecenie();

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Metoda zwracająca obiekt polecenia o danym identyfikatorze.
        /// </summary>
        /// <param name="idPolecenia"></param>
        /// <returns></returns>
        public ICommandBazowy Polecenie(string idPolecenia)
        {
            // Lazy creation: the first request for an identifier creates the command through the
            // factory, and later requests return the same instance.
            if (!_DicPolecenia.ContainsKey(idPolecenia))
                _DicPolecenia.Add(idPolecenia, UtworzPolecenie());
            return _DicPolecenia[idPolecenia];
        }

        #endregion
    }

}
