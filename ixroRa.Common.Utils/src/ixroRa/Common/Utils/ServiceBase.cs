using ixroRa.Common.Framework;

namespace ixroRa.Common.Utils
{
    public interface IServiceBase : IServiceBazowy
    {
    }

    /// <summary>
    /// Serwis bez połączenia z bazą; ServiceBuilder tworzy go konstruktorem bezparametrowym i przypisuje ParametryST.
    /// </summary>
    public abstract class ServiceBase : IServiceBase
    {
        public IParametryAplikacji ParametryST { protected get; set; }
    }
}
