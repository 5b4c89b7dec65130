/*
 * Four static readonly strings, each equal to its own field name, that give these fixed text keys
 * one shared definition.
 */
namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Stałe procedur DB
    /// </summary>
    public class ArkuszSpisowyStale
    {
        public static readonly string KOD_GLOWNY_ZTNEW = "KOD_GLOWNY_ZTNEW";
        public static readonly string XR_KODY = "XR_KODY";
        public static readonly string XR_KOD_GLOWNY = "XR_KOD_GLOWNY";
        public static readonly string XR_GROUP = "XR_GROUP";
    }
}
