/*
 * Data access for JpkST records, each identified by an int id. Records are listed and saved, an
 * XML file is stored against a record, and that record's XML parts are read back as bindable
 * IListSource data.
 */
using System.Collections.Generic;
using ixroRa.Common.Utils.DB;

using ixroRa.Common.Framework;
using System.Data.SqlClient;
using ixroRa.Common.Utils;
using arr = ixroRa.Common.Models.ParametryArchiwumReader;
using System.ComponentModel;
using ixroRa.Common.Utils.FileImportExport;

namespace ixroRa.Common.Models
{
    public interface IJednolityPlikKontrolnyDAL
    {
        List<JpkST> WczytajJpkST();

        void ZapiszJpkST(JpkST jpk, bool edycja);

        void ZapiszXmlJpkST(int idJpkST, string fileName);

        IListSource OdczytajXmlNaglowek(int idJpkST);

        IListSource OdczytajXmlPodmiot(int idJpkST);

        IListSource OdczytajXmlJpkST(int idJpkST);
    }
}
