using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Lista środków w potwierdzeniu stanu saloniku.
    /// </summary>
    public interface IStanKartotekiSalonikuListaView : IStanKartotekiSalElementyListaView
    {
    }
}
