/*
 * Gives read-only access to a parameter's Value through IOutParameter, so output values can be
 * read after the command runs.
 */
using System.Data.SqlClient;

namespace ixroRa.Common.Utils.DB
{
    public class SqlParameterWrapper : IOutParameter
    {
        private readonly SqlParameter _SqlParameter;

        public SqlParameterWrapper(SqlParameter parameter)
        {
            _SqlParameter = parameter;
        }

        object IOutParameter.Value
        { get { return _SqlParameter.Value; } }
    }
}
