/*
 * Date and string conversion helpers, plus a generic base for database-backed object lists that
 * can sort a loaded list by a named property. A caller first sets sorting with UstawSortowanie,
 * which stores the name and direction and builds a property comparer through
 * WlasciwoscObiektu.Create. A derived class then calls Sortuj on the list it loaded, and the list
 * is sorted in place through the overridable PorownanieObiektow. The sort settings stay on the
 * instance and apply to every later Sortuj until they are reset.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
  public static class Uzytki
  {
    public static String DateToStr(this DateTime data)
    {
      return data.ToString(Stale.FORMAT_DATY);
    }

    /// <summary>
    /// ParseExact with the invariant culture accepts only text in exactly the Stale.FORMAT_DATY
    /// layout and throws otherwise.
    /// </summary>
    public static DateTime StrToDate(this String strData)
    {
      return DateTime.ParseExact(strData, Stale.FORMAT_DATY, System.Globalization.CultureInfo.InvariantCulture);
    }

    public static String DateTimeToStr(DateTime dataCzas)
    {
      return dataCzas.ToString(Stale.FORMAT_DATA_CZAS);
    }

    public static DateTime StrToDateTime(String strDataCzas)
    {
      return DateTime.ParseExact(strDataCzas, Stale.FORMAT_DATA_CZAS, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Time of day is ignored. Only dataOd A gives "od A", and only dataDo B gives "do B". With
    /// both set, different days give "od A do B", while the same day gives just "A" with no prefix.
    /// </summary>
    public static String OpisDatOdDo(Nullable<DateTime> dataOd, Nullable<DateTime> dataDo, String opisBrak)
    {
      if (!dataOd.HasValue && !dataDo.HasValue)
        return opisBrak;
      String opis = String.Empty;
      if (dataOd.HasValue)
      {
        opis = dataOd.Value.ToString(Stale.FORMAT_DATY);
        if (dataDo.HasValue) {
          if (dataOd.Value.Date == dataDo.Value.Date)
            return opis;
          opis += " ";
        }
        opis = String.Format("od {0}", opis);
      }
      if (dataDo.HasValue)
        opis += String.Format("do {0}", dataDo.Value.ToString(Stale.FORMAT_DATY));
      return opis;
    }

    /// <summary>
    /// Returns the fallback for null, non-numeric or out-of-range text, instead of throwing.
    /// </summary>
    public static int TryParseInt32(string str, int wartoscZwracanaJesliBlad)
    {
      int wynik;
      return int.TryParse(str, out wynik) ? wynik : wartoscZwracanaJesliBlad;
    }
  }

  public abstract class ObiektDB<C, L> : ObiektDB
    where C : class, new()
    where L : List<C>, new()
  {
    #region constructor/destructor
    public ObiektDB(ISesjaBazowa sesja)
       : base(sesja)
    {
    }
    #endregion constructor/destructor
    #region private/protected properties
    protected String SortNazwa { get { return _SortNazwa; } }
    protected EnumSortowaniePola SortKierunek { get { return _SortKierunek; } }
    #endregion private/protected properties
    #region VIRTUAL methods
    /// <summary>
    ///  metoda PorownanieObiektow - implementacja porównania 
    ///   dwóch obiektów na liście odczytanej z bazy danych
    /// </summary>
    protected virtual int PorownanieObiektow(C obiekt1, C obiekt2)
    {
      // With no comparer, every pair compares equal.
      if (_SortWlasciwosc == null)
        return 0;
      // Any direction other than ASC sorts descending, because the arguments are swapped.
      if (this.SortKierunek == EnumSortowaniePola.sortPolaASC)
        return _SortWlasciwosc.Comparison(obiekt1, obiekt2);
      return _SortWlasciwosc.Comparison(obiekt2, obiekt1);
    }
    #endregion VIRTUAL methods
    #region public/protected methods
    public void UstawSortowanie(ixroRa.Common.Utils.SortowanePoleEventArgs e)
    {
      // The old comparer is cleared first, so an empty name or null arguments leave no stale sort
      // behind.
      _SortWlasciwosc = null;
      if (e == null)
      {
        _SortNazwa = String.Empty;
        _SortKierunek = EnumSortowaniePola.sortPolaBrak;
        return;
      }
      _SortNazwa = e.SortowanePoleNazwa;
      // The direction is converted by its numeric value into this namespace's enum.
      _SortKierunek = (EnumSortowaniePola)e.SortowanePoleKierunek;
      if (!String.IsNullOrEmpty(e.SortowanePoleNazwa))
      {
        _SortWlasciwosc = WlasciwoscObiektu.Create<C>(e.SortowanePoleNazwa);
      }
    }

    protected void Sortuj(L listaObiektow)
    {
      // Sorts only when a name is set and a direction is chosen. Otherwise the list keeps its
      // loaded order.
      if ((_SortNazwa != String.Empty) && (_SortKierunek != EnumSortowaniePola.sortPolaBrak))
        listaObiektow.Sort(PorownanieObiektow);
    }
    #endregion public/protected methods
    #region private/protected fields
    private String _SortNazwa = String.Empty;
    private EnumSortowaniePola _SortKierunek;
    private WlasciwoscObiektu _SortWlasciwosc;
    #endregion private/protected fields
  }
}
