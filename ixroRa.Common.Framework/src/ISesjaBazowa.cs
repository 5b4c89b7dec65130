/*
 * Session contract bundling parameters, configuration, commands, error handling and services, with
 * the session type and operations to check and end the session.
 */
namespace ixroRa.Common.Framework
{
  public interface ISesjaBazowa
  {
    IParametryBazowe Parametry { get; }
    IKonfiguracjaBazowa Konfiguracja { get; }
    ICommandManagerBazowy CommandManager { get; }
    IObslugaBleduBazowa ObslugaBledu { get; }
    IServiceManagerBazowy ServiceManager { get; }
    TypSesji Typ();
    void SprawdzSesje();
    void ZakonczSesje();
  }
}
