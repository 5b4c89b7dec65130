using System;

namespace ixroRa.WinApplication.Models
{
  /// <summary>
  /// Dokument powiązany z dokumentem elektronicznym w magazynie
  /// </summary>
  public interface IDokArchiwum
  {
    /// <summary>
    /// Null when no electronic document is linked.
    /// </summary>
    Guid? IdDokArchiwum { get; set; }
    DateTime DataDokArchiwum();
    string OpisDokArchiwum();
  }
}
