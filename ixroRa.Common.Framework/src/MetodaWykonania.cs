using System.Reflection;

namespace ixroRa.Common.Framework
{

    /// <summary>
    /// Obiekt funkcji wykonujący wybraną metodę.
    /// </summary>
    public class MetodaWykonania
    {

        #region Zmienne prywatne

        private IObiektCtrlPres _ObiektCtrlPres;
        private MethodInfo _MethodInfo;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstuktor inicjalizujący.
        /// </summary>
        /// <param name="obiektCtrlPres"></param>
        /// <param name="methodInfo"></param>
        internal MetodaWykonania(IObiektCtrlPres obiektCtrlPres, MethodInfo methodInfo)
        {
            _ObiektCtrlPres = obiektCtrlPres;
            _MethodInfo = methodInfo;
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Metoda wykonuje wybraną metodę.
        /// </summary>
        internal void Wykonaj()
        {
            // The method is invoked with no arguments, so methods marked as commands must take no
            // parameters. Exceptions come wrapped in TargetInvocationException.
            _MethodInfo.Invoke(_ObiektCtrlPres, new object[] {});
        }
        
        #endregion
    }

}
