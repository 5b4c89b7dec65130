using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Lista elementów z protokołów w potwierdzeniu stanu saloniku.
    /// </summary>
    public interface IStanKartotekiSalElemProListaView : IStanKartotekiSalElementyListaView
    {
    }
}
