/*
 * Reads an IDataReader forward to its end, turning each row into an item with a delegate or an
 * IRowMapper. The items go into a List<T> or a list subtype L. The reader itself is passed as the
 * IDataRecord, so callers must read its values during the call and not keep the record. The reader
 * is left open.
 */
namespace ixroRa.Common.Utils
{
    using System;
    using System.Collections.Generic;

    using System.Data;

    public static class DataReaderExtensions
    {
        /// <summary>
        /// Calls action once per row. An exception thrown by action stops the loop with the reader
        /// positioned on that row.
        /// </summary>
        public static void ReadAll(this IDataReader reader, Action<IDataRecord> action)
        {
            while (reader.Read())
                action(reader);
        }

        public static List<T> GetList<T>(this IDataReader reader, Func<IDataRecord, T> getItem)
        {
            List<T> list = new List<T>();

            while (reader.Read())
            {
                T item = getItem(reader);
                list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Adapts the mapper to the delegate overload, so both paths read rows identically.
        /// </summary>
        public static List<T> GetList<T>(this IDataReader reader, IRowMapper<T> rowMapper)
        {
            return GetList(reader, new Func<IDataRecord, T>(rowMapper.MapRow));
        }

        /// <summary>
        /// L lets a caller receive its own List&lt;C&gt; subtype, which must have a parameterless
        /// constructor.
        /// </summary>
        public static L GetList<C, L>(this IDataReader reader, Func<IDataRecord, C> getItem) where L : List<C>, new()
        {
            L list = new L();

            while (reader.Read())
            {
                C item = getItem(reader);
                list.Add(item);
            }

            return list;
        }

        public static L GetList<C, L>(this IDataReader reader, IRowMapper<C> rowMapper) where L : List<C>, new()
        {
            return GetList<C, L>(reader, new Func<IDataRecord, C>(rowMapper.MapRow));
        }
    }
}
