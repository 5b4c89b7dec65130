/*
 * Filter presenter whose only action passes a hide request to its view; the filter controller
 * calls it in partner-portal mode.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class StanKartotekiSalonikuFiltrPresenter : PresenterBazowy<IStanKartotekiSalonikuFiltrView>, IStanKartotekiSalonikuFiltrPresenter
    {
        public override void Initialize()
        {
        }

        public void UkryjFiltr()
        {
            _Widok.UkryjFiltr();
        }
    }
}
