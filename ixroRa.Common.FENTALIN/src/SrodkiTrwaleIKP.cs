/*
 * Serializable list of SrodekTrwalyIKP, exposing only an empty constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class SrodkiTrwaleIKP : List<SrodekTrwalyIKP>
    {
        public SrodkiTrwaleIKP()
            : base()
        { }
    }
}
