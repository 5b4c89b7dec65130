/*
 * View parameters that carry the Protokol given to the constructor.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// ProtokolyObslugaParametry
    /// </summary>
    public class ProtokolyObslugaParametry : ParametryWidoku
    {
        /// <summary>
        /// Set only in the constructor and exposed read-only. A null argument is stored as is.
        /// </summary>
        private Protokol _Protokol;


        #region Konstruktor

        /// <summary>
        /// ProtokolyObslugaParametry
        /// </summary>
        /// <param name="protokol">Protokol</param>
        public ProtokolyObslugaParametry(Protokol protokol)
        {
            this._Protokol = protokol;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Protokol
        /// </summary>
        public Protokol Protokol { get { return _Protokol; } }

        #endregion

    }
}
