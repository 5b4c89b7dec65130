/*
 * Declares delegates that return a result alongside out values, a factory that builds an Entity
 * Framework DbContext and receives application parameters, and disposable reader wrappers that
 * step through result sets and map each one to a list.
 */
using System;
using System.Data.SqlClient;
using System.Data.Entity;
using ixroRa.Common.Framework;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Security;

namespace ixroRa.Common.Framework
{
    public delegate TResult FuncOut<T, TResult>(out T obj);
    public delegate TResult FuncOut<T1, T2, TResult>(out T1 obj1, out T2 obj2);
}

namespace ixroRa.Common.Utils.DB
{
    public interface IDatabaseContextFactory : ISupportAppParameters
    {
        DbContext CreateDbContext();
    }

    public interface IDataReaderWrapper
    {
        bool NextResult();
    }

    public interface IDataReaderWrapperEF: IDataReaderWrapper, IDisposable
    {
        List<T> GetList<T>();
    }
}
