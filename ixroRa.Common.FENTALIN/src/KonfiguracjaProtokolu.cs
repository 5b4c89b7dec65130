/*
 * Plain data with settable properties only: a configuration id, the protocol text, and group and
 * kind names.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Konfiguracja protokołu dostarczana do widoku
    /// </summary> 
    public class KonfiguracjaProtokolu
    {
        public Guid IdKonfiguracjiProtokolu { get; set; }
        public string TrescProtokolu { get; set; }
        public string NazwaGrupy { get; set; }
        public string NazwaRodzaju { get; set; }
    }
}
