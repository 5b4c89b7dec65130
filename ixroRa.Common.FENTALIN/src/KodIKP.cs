/*
 * Serializable pair of Symbol and Numer strings, used as one entry of KodyIKP.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class KodIKP
    {
        public String Symbol { get; set; }
        public String Numer { get; set; }
    }
}
