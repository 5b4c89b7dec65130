/*
 * Extension methods that drain an IDataReader forward-only. Each loops on Read until it returns
 * false and passes the reader itself, as the current IDataRecord, to a callback or row mapper. The
 * list variants collect the results into a List<T> or into a list type the caller chooses that
 * derives from List.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ixroRa.Common.Framework
{
  public static class DataReaderExtensions
  {
    /// <summary>
    /// The reader is left open and past its last row. No rows means the action never runs, and the
    /// GetList variants return an empty list.
    /// </summary>
    public static void ReadAll(this IDataReader reader, Action<IDataRecord> action)
    {
      while (reader.Read())
        action(reader);
    }

    public static List<T> GetList<T>(this IDataReader reader, Func<IDataRecord, T> getItem)
    {
      var result = new List<T>();
      while (reader.Read())
      {
        // The mapper gets the live reader, so it must copy values out now, because the next Read
        // moves the record on.
        var item = getItem(reader);
        result.Add(item);
      }

      return result;
    }
    public static List<T> GetList<T>(this IDataReader reader, IRowMapper<T> rowMapper)
    {
      return GetList(reader, rowMapper.MapRow);
    }

    public static L GetList<C, L>(this IDataReader reader, Func<IDataRecord, C> getItem)
       where L : List<C>, new()
    {
      var result = new L();
      while (reader.Read())
      {
        var item = getItem(reader);
        result.Add(item);
      }

      return result;
    }
    public static L GetList<C, L>(this IDataReader reader, IRowMapper<C> rowMapper)
       where L : List<C>, new()
    {
      return GetList<C, L>(reader, rowMapper.MapRow);
    }
  }
}
