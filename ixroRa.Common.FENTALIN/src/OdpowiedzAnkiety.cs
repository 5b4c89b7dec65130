/*
 * One questionnaire answer: the question id and three answer forms, with no checks in the
 * accessors. AnkietaInwentDB.DodajOdpowiedziAnkiety saves an entry only when OdpowiedzTN differs
 * from "-" or the text or number is non-empty. It reads both lengths, so OdpowiedzTXT and
 * OdpowiedzNUM must not be left null.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Jedna odpowiedź
    /// </summary> 
    public class OdpowiedzAnkiety
    {
        private Guid _IdPytania;
        private string _OdpowiedzTN;
        private string _OdpowiedzTXT;
        private string _OdpowiedzNUM;

        public Guid IdPytania
        {
            get { return _IdPytania; }
            set { _IdPytania = value; }
        }

        public string OdpowiedzTN
        {
            get { return _OdpowiedzTN; }
            set { _OdpowiedzTN = value; }
        }

        public string OdpowiedzTXT
        {
            get { return _OdpowiedzTXT; }
            set { _OdpowiedzTXT = value; }
        }

        public string OdpowiedzNUM
        {
            get { return _OdpowiedzNUM; }
            set { _OdpowiedzNUM = value; }
        }
    }

    /// <summary>
    /// Lista OdpowiedzAnkiety
    /// </summary> 
    public class OdpowiedziAnkiety : List<OdpowiedzAnkiety>
    {
    }
}
