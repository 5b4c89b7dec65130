/*
 * Data access giving a list of SKontoEmail accounts and, from EmailListaDW, a list of strings.
 */
using System.Collections.Generic;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public interface ISlownikKontEmailDAL : IServiceBase
    {
        List<SKontoEmail> EmailLista();
        List<string> EmailListaDW();
    }
}
