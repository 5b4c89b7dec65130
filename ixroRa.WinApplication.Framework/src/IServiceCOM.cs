using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Framework
{
    // Interfejs do implementacji usług (klas) używanych przez klienta Delphi COM.
    public interface IServiceCOM : IServiceBazowy, ISupportAppParameters
    {
        // Sesja aplikacji.
        ISesjaBazowa Sesja { set; }
        // Uruchamianie usługi. Parametry wejściowe i wyjściowe uruchamianej usługi.
        void Exec(ParameterCOM parameterCOM);
    }
}
