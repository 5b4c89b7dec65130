/*
 * Data access for the register of standard audit files stored in JPK_ST. The current company's
 * records are listed through Entity Framework, while each record is created or updated through a
 * stored procedure that returns the generated values. The record's id is then the key for the
 * other methods. They stream the stored XML to a file, or return the header, subject and detail
 * rows as DataTables for binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Warstwa dostępu do danych modułu odpowiedzialnego za obsługę Jednolitego Pliku Kontrolnego.
    /// </summary>
    public class JednolityPlikKontrolnyDAL : BaseDAL, IJednolityPlikKontrolnyDAL
    {
        #region IJednolityPlikKontrolnyDAL Members

        /// <summary>
        /// Wczytuj zarejestrowane JP-ki.
        /// </summary>
        public List<JpkST> WczytajJpkST()
        {
            // The context is disposed when the using block ends, so ToList has to run inside it to
            // execute the query before disposal.
            using (var kontekst = DatabaseContextEF<JpkST>())
            {
                // Returned entities are not tracked by the context and are limited to the company
                // from ParametryST. They are ordered by id from highest to lowest.
                return kontekst.EntityList.AsNoTracking()
                                          .Where(jpk => jpk.IdFirmy == ParametryST.IdFirmy)
                                          .OrderByDescending(jpk => jpk.IdJpkST)
                                          .ToList();
            }
        }

        /// <summary>
        /// Zapisuje informację na temat JPK składowych.
        /// </summary>
        /// <param name="jpk">Dane JPK do zapisania.</param>
        /// <param name="edycja">Czy edytujemy istniejący JPK.</param>
        public void ZapiszJpkST(JpkST jpk, bool edycja)
        {
            // These handles are only filled in by the procedure after ExecuteNonQuery has run.
            IOutParameter
                outId,
                outTworzonyDnia,
                outDataUtworzenia;

            // edycja selects the update or insert action string. The current IdJpkST is sent in
            // and the database's value comes back through outId.
            var bd = StoredProc("JPK_ST_UTWORZ",
                Parameter("@P_AKCJA", edycja ? AkcjaDB.STR_UPDATE : AkcjaDB.STR_INSERT, SqlDbType.Char, 6),
                Parameter("@P_ID_JPK_ST", jpk.IdJpkST, SqlDbType.Int, out outId),
                Parameter("@P_ID_FIRMY", jpk.IdFirmy, SqlDbType.UniqueIdentifier),
                Parameter("@P_JPK_KOD_FORMULARZA", jpk.KodFormularza, SqlDbType.VarChar, 20),
                Parameter("@P_JPK_WERSJA_FORMULARZA", jpk.WersjaFormularza, SqlDbType.VarChar, 10),
                Parameter("@P_JPK_WARIANT_FORMULARZA", jpk.WariantFormularza, SqlDbType.TinyInt),
                Parameter("@P_JPK_CEL_ZLOZENIA", jpk.CelZlozenia, SqlDbType.TinyInt),
                Parameter("@P_JPK_DATA_WYTWORZENIA", null, SqlDbType.DateTime2, out outTworzonyDnia),
                Parameter("@P_JPK_ROK_OBROTOWY_DATA_OD", jpk.RokObrotowyDataOd, SqlDbType.Date),
                Parameter("@P_JPK_ROK_OBROTOWY_DATA_DO", jpk.RokObrotowyDataDo, SqlDbType.Date),
                Parameter("@P_JPK_ROK_PODATKOWY_DATA_OD", jpk.RokPodatkowyDataOd, SqlDbType.Date),
                Parameter("@P_JPK_ROK_PODATKOWY_DATA_DO", jpk.RokPodatkowyDataDo, SqlDbType.Date),
                Parameter("@P_JPK_KOD_WALUTY", jpk.KodWaluty, SqlDbType.Char, 3),
                Parameter("@P_JPK_KOD_URZEDU", jpk.KodUrzedu, SqlDbType.Char, 4),
                Parameter("@P_JPK_SYMBOL_KLASYFIKACJI", jpk.SymbolKlasyfikacji, SqlDbType.Bit),
                Parameter("@P_JPK_TEST", jpk.Test, SqlDbType.Bit),
                Parameter("@P_PODMIOT_XML", jpk.PodmiotXML, SqlDbType.Xml),
                Parameter("@P_ID_UTWORZYL", jpk.IdUtworzyl, SqlDbType.UniqueIdentifier),
                Parameter("@P_DATA_UTWORZENIA", jpk.DataUtworzenia, SqlDbType.DateTime2, out outDataUtworzenia)
            );

            // This raises the command timeout to 300 seconds, replacing the default for this call
            // only.
            bd.CommandTimeout = 300;
            bd.ExecuteNonQuery();

            // Only after an insert are the database-generated id and creation date copied back
            // into jpk. After an edit the object keeps the values it was sent with.
            if (!edycja)
            {
                jpk.IdJpkST = outId.Value.ToInt();
                jpk.DataUtworzenia = outDataUtworzenia.Value.ToDateTime();
            }
        }

        public void ZapiszXmlJpkST(int idJpkST, string fileName)
        {
            // This reads the JPK_XML column of the given record and passes the XmlReader to the
            // callback while the command is still open.
            Query(@"SELECT JPK_XML FROM JPK_ST WHERE ID_JPK_ST = @P_ID_JPK_ST",
                         Parameter("@P_ID_JPK_ST", idJpkST, SqlDbType.Int)).ExecuteXmlReader(reader =>
            {
                // WriteNode with true copies the whole node tree, default attributes included,
                // into a new file at fileName.
                using (var writer = XmlWriter.Create(fileName))
                    writer.WriteNode(reader, true);
            });
        }

        public IListSource OdczytajXmlNaglowek(int idJpkST)
        {
            // The header rows are returned as a DataTable, which callers see as IListSource for
            // data binding.
            return StoredProc("JPK_ST_NAGLOWEK",
                              Parameter("@P_ID_JPK_ST", idJpkST, SqlDbType.Int)).GetDataTable();
        }

        public IListSource OdczytajXmlPodmiot(int idJpkST)
        {
            return StoredProc("JPK_ST_PODMIOT",
                              Parameter("@P_ID_JPK_ST", idJpkST, SqlDbType.Int)).GetDataTable();
        }

        public IListSource OdczytajXmlJpkST(int idJpkST)
        {
            // The detail rows come first, so that the descriptions can then be attached to their
            // columns. Each POLE returned by JPK_ST_OPISY must name a column of this table.
            var dane = StoredProc("JPK_ST_LISTA",
                                  Parameter("@P_ID_JPK_ST", idJpkST, SqlDbType.Int)).GetDataTable();

            // Pobierz opisy kolumn.
            var opisy = StoredProc("JPK_ST_OPISY").GetList(rekord =>
                new KeyValuePair<string, string>((string)rekord["POLE"], (string)rekord["OPIS"]));

            // Podstaw opisy kolumn.
            foreach (var kolumna in opisy)
                dane.Columns[kolumna.Key].Caption = string.Concat(kolumna.Key, Environment.NewLine, Environment.NewLine, kolumna.Value);

            // Every described column gets a caption made of the field name, two newlines and the
            // description, so POLE K_1 with OPIS Nazwa gives K_1, a blank line, then Nazwa.
            // Columns with no description keep their default caption.
            return dane;
        }
        #endregion
    }
}
