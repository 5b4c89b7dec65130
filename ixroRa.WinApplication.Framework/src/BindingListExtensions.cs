/*
 * Appends many items to a BindingList with its change notifications switched off, then sends one
 * reset notification so bound controls refresh once rather than once per item.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace ixroRa.WinApplication.Framework
{
    public static class BindingListExtensions
    {
        public static void AddRange<T>(this BindingList<T> bindingList, IEnumerable<T> collection)
        {
            bindingList.RaiseListChangedEvents = false;
            try
            {
                foreach (var item in collection)
                {
                    bindingList.Add(item);
                }
            }
            finally
            {
                // The finally block turns notifications back on even if enumerating the collection
                // throws; in that case the reset below is skipped.
                bindingList.RaiseListChangedEvents = true;
            }

            bindingList.ResetBindings();
        }
    }
}
