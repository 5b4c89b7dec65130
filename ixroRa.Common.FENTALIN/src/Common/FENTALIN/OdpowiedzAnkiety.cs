/*
 * Holds one survey answer: the question's Guid and three answer strings, each kept in a private
 * field behind a property whose getter and setter only read and write it.
 */
using System;

namespace ixroRa.Common.FENTALIN {
    /// <summary>
    /// Odpowiedź z ankiety
    /// </summary>
    public class OdpowiedzAnkiety {

        #region Private

        /// <summary>
        /// Stays Guid.Empty until IdPytania is set.
        /// </summary>
        private Guid _IdPytania;

        /// <summary>
        /// All three answers, the numeric one included, are stored as strings, and nothing here
        /// checks their format.
        /// </summary>
        private string _OdpowiedzTN;

        private string _OdpowiedzTXT;

        /// <summary>
        /// Null until set, like the other string fields.
        /// </summary>
        private string _OdpowiedzNUM;

        #endregion Private

        #region Public

        /// <summary>
        /// IdPytania
        /// </summary>
        public Guid IdPytania {
            get {
                return _IdPytania;
            }
            set {
                _IdPytania = value;
            }
        }

        /// <summary>
        /// OdpowiedzTN
        /// </summary>
        public string OdpowiedzTN {
            get {
                return _OdpowiedzTN;
            }
            set {
                _OdpowiedzTN = value;
            }
        }

        /// <summary>
        /// OdpowiedzTXT
        /// </summary>
        public string OdpowiedzTXT {
            get {
                return _OdpowiedzTXT;
            }
            set {
                _OdpowiedzTXT = value;
            }
        }

        /// <summary>
        /// OdpowiedzNUM
        /// </summary>
        public string OdpowiedzNUM {
            get {
                return _OdpowiedzNUM;
            }
            set {
                _OdpowiedzNUM = value;
            }
        }

        #endregion Public

    }
}
