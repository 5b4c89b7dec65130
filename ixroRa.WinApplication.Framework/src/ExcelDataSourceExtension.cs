/*
 * Copies an ExcelDataSource's view into a new DataTable with one column per view column, using its
 * name and type. When loadData is true, it also adds one row per view record. With loadData false,
 * only the empty schema is returned.
 */
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Native.Excel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DataView = DevExpress.DataAccess.Native.Excel.DataView;

namespace ixroRa.WinApplication.Framework
{
    public static class ExcelDataSourceExtension
    {
        public static DataTable ToDataTable(this ExcelDataSource excelDataSource, bool loadData)
        {
            DataView dataView = (DataView)((IListSource)excelDataSource).GetList();
            var properties = dataView.Columns.ToList();

            var dataTable = new DataTable();

            for (int i = 0; i < properties.Count; i++)
            {
                PropertyDescriptor property = properties[i];
                dataTable.Columns.Add(property.Name, property.PropertyType);
            }

            if (loadData)
            {
                // One values array is reused for every record. Rows.Add copies the values into the
                // new row, so overwriting the array for the next record leaves earlier rows
                // unchanged.
                var values = new object[properties.Count];

                foreach (ViewRow record in dataView)
                {
                    for (int j = 0; j < values.Length; j++)
                    {
                        values[j] = properties[j].GetValue(record);
                    }

                    dataTable.Rows.Add(values);
                }
            }

            return dataTable;
        }
    }
}
