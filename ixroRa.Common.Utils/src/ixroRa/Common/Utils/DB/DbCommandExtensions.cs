/*
 * Runs a DbCommand on its existing connection and turns the reader's rows into a list, using
 * either Entity Framework mapping or a per-row delegate. The reader is disposed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace ixroRa.Common.Utils.DB
{
    public static class DbCommandExtensions
    {
        public static List<T> GetList<T>(this DbCommand command)
        {
            // Passing false keeps the disposal of this temporary context from closing the
            // command's connection.
            using (var cx = new ContextEF(command.Connection, false))
            using (var dr = command.ExecuteReader())
                return cx.GetList<T>(dr);
        }

        public static List<T> GetList<T>(this DbCommand command, Func<IDataRecord, T> getItem)
        {
            using (IDataReader dr = command.ExecuteReader())
                return dr.GetList(getItem);
        }

        public static L GetList<C, L>(this DbCommand command, Func<IDataRecord, C> getItem)
           where L : List<C>, new()
        {
            using (IDataReader dr = command.ExecuteReader())
                return dr.GetList<C, L>(getItem);
        }
    }
}
