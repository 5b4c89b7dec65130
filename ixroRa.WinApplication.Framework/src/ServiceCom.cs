/*
 * Base for services run through COM: subclasses implement Exec, and the host sets the session
 * through the explicit IServiceCOM setter, which stores it in Sesja.
 */
namespace ixroRa.WinApplication.Framework
{
  using ixroRa.Common.Framework;

  /// <summary>
  /// Klasa zawieraj¹ca implementacje *.COM
  /// </summary>
  public abstract class ServiceCOM : ServiceBazowy, IServiceCOM
  {
    #region Wykonywanie

    public abstract void Exec(ParameterCOM parameterCOM);

    #endregion Wykonywanie

    #region Konstruktor

    protected ServiceCOM() { }

    #endregion Konstruktor

    #region Implementacje IServiceCOM

    ISesjaBazowa IServiceCOM.Sesja { set { Sesja = value; } }

    #endregion Implementacje IServiceCOM

  }
}
