/*
 * Contract loading all element types, with no filter.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface ITypyElementowDB : IServiceBazowy
    {
        TypyElementow WczytajTypyElementow();
    }
}
