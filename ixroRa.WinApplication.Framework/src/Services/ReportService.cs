/*
 * Creates a new report of type T on every call, then sets the named parameters from the dictionary
 * when one is given. It binds the data source and shows a modal preview.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;

namespace ixroRa.WinApplication.Framework.Services
{
    public class ReportService<T> : IReportService where T : XtraReport, new()
    {
        public virtual void ShowReport(object dataSource, Dictionary<string, object> parameters)
        {
            XtraReport report = new T();
            if (parameters != null)
                foreach (var item in parameters)
                    report.Parameters[item.Key].Value = item.Value;

            // If the report was designed with an ObjectDataSource, the data is placed inside that
            // source so its designed binding stays in place. Otherwise the data becomes the
            // report's DataSource directly.
            ObjectDataSource objectDataSource = report.DataSource as ObjectDataSource;
            if (objectDataSource != null)
                objectDataSource.DataSource = dataSource;
            else
                report.DataSource = dataSource;

            report.ShowPreviewDialog();
        }
    }
}
