/*
 * Builds export data from a COM call whose value is an object array. Item 0 picks the format, item
 * 1 is an ADODB recordset for the main table, and items 2 and 3 are parallel arrays of key column
 * names and extra recordsets. Each extra recordset's non-key columns are added to the main table.
 * They are filled by joining rows on that key as an integer.
 */
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using System.Linq;
using System.Data;
using ixroRa.Common.Utils;

using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication.ViewModels
{
    [POCOViewModel]
    public class RaportKartotekaStEksportViewModel : EksportViewModel
    {
        protected override object DaneCOM(ParameterCOM parameterCOM)
        {
            // parametry
            var parametry = (object[])parameterCOM.Value;
            // Only the value 2 switches the format to Xls; any other value leaves Format
            // unchanged.
            if ((int)parametry[0] == 2) // Kopia bezp
            {
                Format = DevExpress.XtraPrinting.ExportTarget.Xls;
            }
            // dane
            var result = COMObslugaDB.CopyADODBRecordSetToDataTable(parametry[1]);
            var kluczeDane = (object[])parametry[2];
            var kluczeST = (object[])parametry[3];
            // The extra data is merged only when both arrays are non-empty and of equal length;
            // otherwise the main table is returned unchanged.
            if ((kluczeDane.Length > 0) && (kluczeDane.Length == kluczeST.Length))
            {
                for (var i = 0; i < kluczeDane.Length; i++)
                {
                    var klucz = (string)kluczeDane[i];
                    var daneST = COMObslugaDB.CopyADODBRecordSetToDataTable(kluczeST[i]);
                    foreach (DataColumn column in daneST.Columns)
                    {
                        if (column.ColumnName != klucz)
                        {
                            // DataTable throws if a non-key column name already exists in the
                            // result, so the extra recordsets must not share non-key column names
                            // with it or with each other.
                            result.Columns.Add(column.ColumnName, column.DataType);
                        }
                    }
                    // This is an inner join on Field<int>, which throws on a null key; main rows
                    // without a match keep DBNull in the new columns.
                    var joined = result.AsEnumerable().Join(daneST.AsEnumerable(), rowST => rowST.Field<int>(klucz), rowDane => rowDane.Field<int>(klucz), (rowST, rowDane) => new { rowST, rowDane });
                    foreach (var record in joined)
                    {
                        foreach (DataColumn column in daneST.Columns)
                        {
                            if (column.ColumnName != klucz)
                            {
                                // If an extra recordset has several rows with the same key, each
                                // is copied in turn and the last one's values remain.
                                record.rowST[column.ColumnName] = record.rowDane[column.ColumnName];
                            }
                        }
                    }
                }
            }
            //--
            return result;
        }
    }
}
