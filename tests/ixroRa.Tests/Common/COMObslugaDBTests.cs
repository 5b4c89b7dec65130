using System;
using System.Data;
using ixroRa.Common.Utils;
using Xunit;

namespace ixroRa.Tests.Common
{
    public class COMObslugaDBTests
    {
        [Fact]
        public void RecordsetFromHost_BecomesTypedDataTable()
        {
            // As the host builds a recordset for the export screens.
            var rs = new ADODB.Recordset();
            rs.Fields.Append("ID_ST", ADODB.DataTypeEnum.adInteger);
            rs.Fields.Append("NAZWA", ADODB.DataTypeEnum.adVarWChar, 100);
            rs.Fields.Append("DATA", ADODB.DataTypeEnum.adDate);
            rs.Open();
            rs.AddNew(new object[] { "ID_ST", "NAZWA", "DATA" }, new object[] { 7, "Biurko & krzesło", new DateTime(2024, 3, 1) });
            rs.AddNew();
            rs.Fields["ID_ST"].Value = 8;

            DataTable dane = COMObslugaDB.CopyADODBRecordSetToDataTable(rs);

            Assert.Equal(2, dane.Rows.Count);
            Assert.Equal(7, dane.Rows[0].Field<int>("ID_ST"));
            Assert.Equal("Biurko & krzesło", dane.Rows[0]["NAZWA"]);
            Assert.Equal(new DateTime(2024, 3, 1), dane.Rows[0]["DATA"]);
            Assert.Equal(DBNull.Value, dane.Rows[1]["NAZWA"]);
        }
    }
}
