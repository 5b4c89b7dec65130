using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Serwis tworzony i rejestrowany przez ServiceBuilder, który przypisuje mu ParametryST.
    /// </summary>
    public interface IServiceBazowy : ISupportAppParameters
    {
    }
}
