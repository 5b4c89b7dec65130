/*
 * Holds the name of the database table whose exported reports are listed.
 */
namespace ixroRa.WinApplication.Framework
{
  using System;
  using ixroRa.WinApplication.Framework.BOL;

  public class EksportXlsDbListaParameter : ListViewParameter<EksportRaportu>
  {
    public String TabelaRaportu { get; set; }
  }
}
