/*
 * Two small data-access contracts: IOutParameter exposes a read-only value, which
 * SqlParameterWrapper reads from the wrapped SqlParameter at each access, and IRowMapper turns one
 * record into an object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data.Entity;

namespace ixroRa.Common.Framework
{
  public interface IOutParameter { Object Value { get; } }
  internal class SqlParameterWrapper : IOutParameter
  {
    internal SqlParameterWrapper(SqlParameter parameter) { _SqlParameter = parameter; }
    Object IOutParameter.Value { get { return _SqlParameter.Value; } }
    private readonly SqlParameter _SqlParameter;
  }

  public interface IRowMapper<T>
  {
    T MapRow(IDataRecord record);
  }
}
