/*
 * Declares a single parameterless load that returns a TypyElementow collection.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public interface ITypyElementowDB : IServiceBazowy, ISupportAppParameters
    {
        TypyElementow WczytajTypyElementow();
    }
}
