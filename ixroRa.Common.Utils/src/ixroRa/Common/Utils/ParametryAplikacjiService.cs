/*
 * Hands out the ParametryAplikacji instance given to the constructor. Every GetParametry call
 * returns that same object, so changes made through one caller are seen by all.
 */
namespace ixroRa.Common.Utils
{
    /// <summary>
    /// Udostępnia parametry aplikacji przypisane przez program główny.
    /// </summary>
    public class ParametryAplikacjiService : IParametryAplikacjiService
    {
        private readonly ParametryAplikacji _Parametry;

        public ParametryAplikacjiService(ParametryAplikacji parametry)
        {
            _Parametry = parametry;
        }

        public ParametryAplikacji GetParametry()
        {
            return _Parametry;
        }
    }
}
