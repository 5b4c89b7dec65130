namespace ixroRa.Common.FENTALIN
{
    using ixroRa.Common.Framework;

    /// <summary>
    /// FENTALIN WyposazenieZakladka presenter.
    /// </summary>
    public sealed class WyposazenieZakladkaPresenter : PresenterBazowy<IWyposazenieZakladkaView>, IWyposazenieZakladkaPresenter
    {
        /// <summary>
        /// Initializes the presenter.
        /// </summary>
        public override void Initialize() 
        {
        }
    }
}
