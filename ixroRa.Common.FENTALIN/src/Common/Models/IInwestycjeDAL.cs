/*
 * Data-access contract for an investment report returned as IListSource. It is filtered by
 * organisation, subordinate locations, element and status flags, and a range of location opening
 * dates.
 */
using System;
using ixroRa.Common.Utils.DB;

using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;
using arr = ixroRa.Common.Models.ParametryArchiwumReader;
using System.ComponentModel;
using ixroRa.Common.Utils.FileImportExport;

namespace ixroRa.Common.Models
{
    public interface IInwestycjeDAL
    {
        IListSource RaportInwestycje(Guid? idOrganizacji, bool podrzedneLok, bool elementyInwest, bool? statusInwest, DateTime? dataOtwarciaLokOd, DateTime? dataOtwarciaLokDo);
    }
}
