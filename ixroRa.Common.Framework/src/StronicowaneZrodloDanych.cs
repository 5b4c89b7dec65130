/*
 * Paging data source that forwards row requests and the total count to delegates given to the
 * constructor. Without those delegates, Select returns null and SelectCount returns 0. Rows pages
 * a list held in memory.
 */
using System.Collections.Generic;

namespace ixroRa.Common.Framework
{
    public class StronicowaneZrodloDanych
    {
        private readonly EventOnStronicowaneZrodloDanychSelect _OnSelect;
        private readonly EventOnStronicowaneZrodloDanychSelectCount _OnSelectCount;

        public StronicowaneZrodloDanych()
        {
        }

        public StronicowaneZrodloDanych(EventOnStronicowaneZrodloDanychSelect onSelect, EventOnStronicowaneZrodloDanychSelectCount onSelectCount)
        {
            _OnSelect = onSelect;
            _OnSelectCount = onSelectCount;
        }

        public object Select(string sortColumns, int startRowIndex, int maximumRows)
        {
            return _OnSelect?.Invoke(startRowIndex, maximumRows);
        }

        public object Select(int startRowIndex, int maximumRows)
        {
            return Select(string.Empty, startRowIndex, maximumRows);
        }

        public int SelectCount()
        {
            return _OnSelectCount == null ? 0 : _OnSelectCount();
        }

        public static L Rows<C, L>(L listaWej, int startRowIndex, int maximumRows)
            where C : class, new()
            where L : List<C>, new()
        {
            if (maximumRows == int.MaxValue)
            {
                // int.MaxValue means all rows, and the input list itself is returned, not a copy.
                return listaWej;
            }

            L result = new L();
            // Starting at 10 with a maximum of 5 on a 12-item list copies indices 10 and 11; a
            // start past the end yields an empty list.
            for (int i = startRowIndex; i < listaWej.Count && i < (startRowIndex + maximumRows); i++)
            {
                result.Add(listaWej[i]);
            }
            return result;
        }
    }
}
