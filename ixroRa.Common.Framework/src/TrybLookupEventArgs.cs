/*
 * Event arguments that carry an EnumTrybLookup value fixed at construction and exposed read-only.
 */
using System;

namespace ixroRa.Common.Framework
{
    public class TrybLookupEventArgs : EventArgs
    {
        private EnumTrybLookup _TrybLookup;

        public TrybLookupEventArgs(EnumTrybLookup trybLookup)
        {
            _TrybLookup = trybLookup;
        }

        public EnumTrybLookup TrybLookup { get { return _TrybLookup; } }
    }
}
