/*
 * Converts a single data record into one object of type T.
 */
using System.Data;

namespace ixroRa.Common.Utils.DB
{
    public interface IRowMapper<T>
    {
        T MapRow(IDataRecord record);
	}
}
