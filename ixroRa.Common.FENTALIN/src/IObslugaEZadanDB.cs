/*
 * DB service contract loading one EZadanie by a Guid and a firm string.
 */
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IObslugaEZadanDB : IServiceBazowy, ISupportAppParameters
    {
        EZadanie WczytajZadanie(Guid idZadania, string synorixFirmy);
    }
}
