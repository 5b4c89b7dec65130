/*
 * Shows a report built from a data source and named parameter values.
 */
using System.Collections.Generic;

namespace ixroRa.WinApplication.Framework.Services
{
    public interface IReportService
    {
        void ShowReport(object dataSource, Dictionary<string, object> parameters);
    }
}
