/*
 * Contract for reading a permission by key and one PSD management flag.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IPrawaDB : IServiceBazowy
    {
        Prawo OdczytajPrawo(string klucz);
        bool ZarzadzaniePSD { get; }
    }
}
