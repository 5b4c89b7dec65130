/*
 * Event data for a protocol list action: which protocol, the action string and its elements.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class ProtokolyPrzegladEventArgs : EventArgs
    {
        public Guid IdProtokolu { get; set; }
        public string Akcja { get; set; }
        public ElementyProtokolu ElementyProtokolu { get; set; }
    }
}
