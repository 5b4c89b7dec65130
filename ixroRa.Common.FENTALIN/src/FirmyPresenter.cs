using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Prezenter.
    /// </summary>
    public sealed class FirmyPresenter : PresenterBazowy<IFirmyView>, IFirmyPresenter
    {
        #region Operacje

        /// <summary>
        /// Inicjalizacja prezentera.
        /// </summary>
        public override void Initialize()
        {
        }

        #endregion
        #region Widok

        /// <summary>
        /// Obsługa przełączania bieżącego kontekstu firmy ixroRa.
        /// </summary>
        bool IFirmyPresenter.ZmienKontekst
        {
            // The value comes straight from the view each time it is read; the presenter keeps no
            // copy.
            get { return _Widok.ZmienKontekst; }
        }

        #endregion

    }
}
