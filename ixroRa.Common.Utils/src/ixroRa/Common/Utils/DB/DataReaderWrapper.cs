/*
 * Wraps a data reader so callers can step through its result sets. The EF variant also maps the
 * current result set to typed lists through a DbContext.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;

namespace ixroRa.Common.Utils.DB
{
    public class DataReaderWrapper : IDataReaderWrapper
    {
        protected readonly DbDataReader _Reader;

        public DataReaderWrapper(DbDataReader reader)
        {
            _Reader = reader;
        }

        public bool NextResult()
        {
            return _Reader.NextResult();
        }
    }


    public sealed class DataReaderWrapperEF : DataReaderWrapper, IDataReaderWrapperEF, IDataReaderWrapper, IDisposable
    {
        private readonly DbContext _Context;

        public DataReaderWrapperEF(DbContext context, DbDataReader reader)
            : base(reader)
        {
            _Context = context;
        }
        
        /// <summary>
        /// Maps the rows of the current result set with ObjectContext.Translate; call NextResult
        /// between calls to read the next set.
        /// </summary>
        public List<T> GetList<T>()
        {
            return _Context.GetList<T>(_Reader);
        }

        public void Dispose()
        {
            // Only the reader is disposed; the context passed in is not disposed here.
            _Reader?.Dispose();
        }
    }
}
