namespace ixroRa.Common.Utils
{
    /// <summary>
    /// Klucze usług rejestrowanych w kontenerze usług.
    /// </summary>
    public static class ServiceKey
    {
        public static readonly string MODAL_WINDOW_SERVICE = "MODAL_WINDOW_SERVICE";
        public static readonly string DELPHI_COM_WINDOW_SERVICE = "DELPHI_COM_WINDOW_SERVICE";
    }
}
