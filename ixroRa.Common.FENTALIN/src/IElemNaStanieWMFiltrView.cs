/*
 * View contract with a read-write NumerProtokolu string and a read-only TylkoElementyDoPrzekazania
 * flag.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IElemNaStanieWMFiltrView : IWidokBazowy
    {
        string NumerProtokolu { get; set; }

        bool TylkoElementyDoPrzekazania { get;}
    }
}
