/*
 * Defines a DevExpress report whose whole layout lives in the designer part: filter-description
 * parameters in the header, rows grouped by location, report-wide balance and tax sums in the
 * footer.
 */
using DevExpress.XtraReports.UI;

using ixroRa.Common.Models;
using ixroRa.Common.Framework;
using DevExpress.DataAccess.Sql;
using ixroRa.WinApplication.Framework.Utils;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using System.Windows.Forms;
using ixroRa.Common.Utils;
using DevExpress.XtraReports.Parameters;

namespace ixroRa.WinApplication.Reports
{
    public partial class RoznicePrzejscioweDlaST : DevExpress.XtraReports.UI.XtraReport
    {
        #region Constructor
        public RoznicePrzejscioweDlaST()
        {
            // Creates the bands, parameters and object data source; report fields stay null until
            // this runs.
            InitializeComponent();
        }
        #endregion
    }
}
