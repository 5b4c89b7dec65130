/*
 * Declares the data service for automatic tasks. It loads them, runs each one through a
 * caller-supplied callback, runs one task by id over raw records, deletes finished tasks and
 * exports a table.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;
using System.Data;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public interface IAutoZadaniaDB : IServiceBazowy, ISupportAppParameters
    {
        List<AutoZadanie> WczytajAutoZadania();
        void WykonajZadania(Action<AutoZadanie> przetwarzanieZadania);
        void WykonajZadanie(Int32 idZadaniaAuto, Action<IDataRecord> przetwarzanieZadania);
        void UsunWykonaneZadania();

        DataTable AutoZadaniaEksport(Int32 polecenie);

    }
}
