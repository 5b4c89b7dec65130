using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
  /// <summary>
  /// Login contract used by the login screen; it combines the base service with application
  /// parameters.
  /// </summary>
  public interface IObslugaLogowaniaDB : IServiceBazowy, ISupportAppParameters
  {
    /// <summary>
    /// The hasloWymagane flag lets a test login skip the password check, so the haslo argument may
    /// then be empty.
    /// </summary>
    void LogowanieTestowe(BazaDanych bazaDanych, Guid idFirmy, string login, string haslo, bool hasloWymagane);
    void ZmienHaslo(string login, string haslo, string hasloNowe);
    void SprawdzWersje();
    void SprawdzPoprawnoscLogowania(string strona);
    void LoginWA();
    /// <summary>
    /// Returns a string built from the login and the partner's SYNORIX, so callers should use the
    /// result rather than the login they passed in.
    /// </summary>
    string AktualizujLoginPartnera(string login, string synorixPartnera);
  }
}
