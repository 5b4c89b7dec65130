/*
 * Sorts a list in place by a property named in SortowanePoleEventArgs, in ascending or descending
 * order. ObslugaSortowaniaObiektow resolves the property once through WlasciwoscObiektu.Create and
 * hands its comparison to List.Sort. Null arguments, an empty field name or the sortPolaBrak
 * direction leave the list unchanged.
 */
namespace ixroRa.Common.Utils
{
    using System;
    using System.Collections.Generic;

    class ObslugaSortowaniaObiektow<C> where C : class
    {
        EnumSortowaniePola _SortKierunek;
        string _SortNazwa = string.Empty;
        WlasciwoscObiektu _SortWlasciwosc;

        internal ObslugaSortowaniaObiektow(SortowanePoleEventArgs e)
        {
            _SortWlasciwosc = null;
            // Null arguments leave the name empty and the direction at sortPolaBrak, so Sortuj
            // does nothing.
            if (e == null)
            {
                _SortNazwa = string.Empty;
                _SortKierunek = EnumSortowaniePola.sortPolaBrak;
            }
            else
            {
                _SortNazwa = e.SortowanePoleNazwa;
                _SortKierunek = e.SortowanePoleKierunek;

                if (!string.IsNullOrEmpty(e.SortowanePoleNazwa))
                    _SortWlasciwosc = WlasciwoscObiektu.Create<C>(e.SortowanePoleNazwa);
            }
        }

        /// <summary>
        /// Returns 0 when no property was resolved. Any direction other than ASC is treated as
        /// descending by swapping the operands.
        /// </summary>
        int PorownanieObiektow(C obiekt1, C obiekt2)
        {
            if (_SortWlasciwosc == null)
                return 0;
            else if (_SortKierunek == EnumSortowaniePola.sortPolaASC)
                return _SortWlasciwosc.Comparison(obiekt1, obiekt2);
            else //_SortKierunek == EnumSortowaniePola.sortPolaDESC
                return _SortWlasciwosc.Comparison(obiekt2, obiekt1);
        }

        internal void Sortuj(List<C> listaObiektow)
        {
            // A field name given with direction sortPolaBrak also leaves the list unsorted.
            // List.Sort is not stable, so elements that compare equal may change order.
            if (_SortNazwa != string.Empty && _SortKierunek != EnumSortowaniePola.sortPolaBrak)
                listaObiektow.Sort(PorownanieObiektow);
        }
    }

    public static class ListExtensions
    {
        public static void Sort<T>(this List<T> listaObiektow, SortowanePoleEventArgs args) where T : class
        {
            ObslugaSortowaniaObiektow<T> op = new ObslugaSortowaniaObiektow<T>(args);
            op.Sortuj(listaObiektow);
        }
    }
}
