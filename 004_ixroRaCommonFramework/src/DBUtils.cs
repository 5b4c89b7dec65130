using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data.Entity;

namespace ixroRa.Common.Framework
{
  /// <summary>
  /// Lets a caller hand over a method that returns a result and also yields a value through an out
  /// parameter.
  /// </summary>
  public delegate TResult FuncOut<T, TResult>(out T obj);
  public delegate TResult FuncOut<T1, T2, TResult>(out T1 obj1, out T2 obj2);
  
  public interface IOutParameter { Object Value { get; } }
  /// <summary>
  /// Exposes a SqlParameter's value after execution without exposing the parameter itself.
  /// </summary>
  internal class SqlParameterWrapper : IOutParameter
  {
    internal SqlParameterWrapper(SqlParameter parameter) { _SqlParameter = parameter; }
    Object IOutParameter.Value { get { return _SqlParameter.Value; } }
    private readonly SqlParameter _SqlParameter;
  }

  /// <summary>
  /// Supplies rows for a table-valued parameter; Count allows an empty set to be detected before
  /// the records are enumerated.
  /// </summary>
  public interface ITableValuedParameter
  {
    IEnumerable<SqlDataRecord> Records();
    Int32 Count { get; }
  }

  public interface IRowMapper<T>
  {
    T MapRow(IDataRecord record);
  }
}
