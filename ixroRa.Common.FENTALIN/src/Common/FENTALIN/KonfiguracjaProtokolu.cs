/*
 * Protocol configuration record holding an id, the protocol content text and the group and kind
 * names.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class KonfiguracjaProtokolu
    {
        public Guid IdKonfiguracjiProtokolu { get; set; }
        public string TrescProtokolu { get; set; }
        public string NazwaGrupy { get; set; }
        public string NazwaRodzaju { get; set; }
    }
}
