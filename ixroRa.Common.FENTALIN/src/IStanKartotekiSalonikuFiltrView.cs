/*
 * View contract with one parameterless UkryjFiltr method, matching the presenter's.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSalonikuFiltrView : IWidokBazowy
    {
        void UkryjFiltr();
    }
}
