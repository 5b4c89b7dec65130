/*
 * Turns a COM call into a mailed export: the parameter's format code sets the export target, its
 * ADODB recordset becomes a DataTable, and configuring sends at once.
 */
using System;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.XtraPrinting;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Framework
{
  [POCOViewModel]
  public class EksportXlsMailViewModel : EksportViewModel
  {

    protected override Object DaneCOM(ParameterCOM parameterCOM)
    {
      Object[] p = parameterCOM.Value as Object[];
      Object format = p[0];
      Object recordSet = p[1];

      // Example: code 3 selects Xlsx; any code outside 1 to 3 throws ApplicationException.
      switch ((Int32)format)
      {
        case 1:
          Format = ExportTarget.Csv;
          break;
        case 2:
          Format = ExportTarget.Xls;
          break;
        case 3:
          Format = ExportTarget.Xlsx;
          break;
        default:
          throw new ApplicationException(String.Format("Nieobsługiwany format: {0}.", format));
      }

      return COMObslugaDB.CopyADODBRecordSetToDataTable(recordSet);
    }

    [Command(questionType: false)]
    protected override void Konfiguruj()
    {
      base.Konfiguruj();
      // Standardowo
      Wyslij();
    }
  }
}
