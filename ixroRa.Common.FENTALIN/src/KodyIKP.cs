/*
 * Serializable list of KodIKP that ElementBazowyIKP writes as Kod items.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class KodyIKP : List<KodIKP>
    {}
}
