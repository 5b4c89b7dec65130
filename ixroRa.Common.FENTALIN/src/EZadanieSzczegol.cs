/*
 * Detail row pairing a task identifier with a second identifier under a composite key.
 */
using System;


namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class EZadanieSzczegol
    {
        public Guid IdZadania { get; set; }

        public Guid Identyfikator { get; set; }
    }
}
