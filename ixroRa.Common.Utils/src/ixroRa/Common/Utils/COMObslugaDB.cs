/*
 * Converts a late-bound ADO recordset into a DataTable. The recordset saves itself as XML to a
 * uniquely named temporary file, which is loaded, and the table is built from its schema and rows.
 * The schema's AttributeType entries give the columns and their types in order, and each z:row
 * element gives one row whose attributes hold the values. The file is removed afterwards whether
 * or not the conversion succeeds.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml;

namespace ixroRa.Common.Utils
{
    /// <summary>
    /// Zamiana recordsetu ADODB przekazanego przez program główny na DataTable: recordset zapisywany jest
    /// w formacie XML ADO (adPersistXML) do pliku tymczasowego i odczytywany z niego.
    /// </summary>
    public static class COMObslugaDB
    {
        /// <summary>
        /// Namespace URIs bound to the s, dt, rs and z prefixes used by the XPath queries in
        /// DataTableZXml.
        /// </summary>
        private const string NS_S = "uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882";
        private const string NS_DT = "uuid:C2F41010-65B3-11d1-A29F-00AA00C14882";
        private const string NS_RS = "urn:schemas-microsoft-com:rowset";
        private const string NS_Z = "#RowsetSchema";

        public static DataTable ADODBRecordSetToDataTable(object recordSet)
        {
            return CopyADODBRecordSetToDataTable(recordSet);
        }

        public static DataTable CopyADODBRecordSetToDataTable(object recordSet)
        {
            // Late bound: the recordset is the host's COM object (or the ADODB stand-in).
            dynamic rs = recordSet;
            // A new GUID per call keeps concurrent conversions from sharing a file.
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                rs.Save(plik, (int)ADODB.PersistFormatEnum.adPersistXML);
                XmlDocument doc = new XmlDocument();
                doc.Load(plik);
                return DataTableZXml(doc);
            }
            finally
            {
                // Checked first because Save can throw before the file is created.
                if (File.Exists(plik))
                    File.Delete(plik);
            }
        }

        private static DataTable DataTableZXml(XmlDocument doc)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", NS_S);
            ns.AddNamespace("dt", NS_DT);
            ns.AddNamespace("rs", NS_RS);
            ns.AddNamespace("z", NS_Z);

            DataTable tabela = new DataTable();
            XmlNodeList atrybuty = doc.SelectNodes("//s:Schema/s:ElementType/s:AttributeType", ns);
            // Kept apart from the column names because row attributes use the XML name, which can
            // differ from rs:name. Two columns with the same final name make Columns.Add throw.
            string[] nazwyXml = new string[atrybuty.Count];
            for (int i = 0; i < atrybuty.Count; i++)
            {
                XmlElement atrybut = (XmlElement)atrybuty[i];
                nazwyXml[i] = atrybut.GetAttribute("name");
                // rs:name niesie nazwę kolumny, gdy name musiało zostać zakodowane.
                string nazwa = atrybut.HasAttribute("name", NS_RS) ? atrybut.GetAttribute("name", NS_RS) : nazwyXml[i];
                // dt:type sits either on a nested s:datatype element or on the AttributeType
                // itself. A missing one reads as an empty string and becomes a string column.
                XmlElement typ = (XmlElement)atrybut.SelectSingleNode("s:datatype", ns) ?? atrybut;
                tabela.Columns.Add(nazwa, TypKolumny(typ.GetAttribute("type", NS_DT)));
            }

            foreach (XmlElement row in doc.SelectNodes("//rs:data/z:row", ns))
            {
                DataRow wiersz = tabela.NewRow();
                for (int i = 0; i < nazwyXml.Length; i++)
                {
                    XmlAttribute wartosc = row.Attributes[nazwyXml[i]];
                    // Columns are filled by position, matching nazwyXml, and an attribute absent
                    // from the row becomes DBNull.
                    wiersz[i] = wartosc == null ? DBNull.Value : Wartosc(wartosc.Value, tabela.Columns[i].DataType);
                }
                tabela.Rows.Add(wiersz);
            }
            return tabela;
        }

        private static Type TypKolumny(string typXml)
        {
            switch (typXml)
            {
                case "int":
                case "i4": return typeof(int);
                case "i2": return typeof(short);
                case "i8": return typeof(long);
                case "i1": return typeof(sbyte);
                case "ui1": return typeof(byte);
                case "r4": return typeof(float);
                case "float":
                case "r8": return typeof(double);
                case "number": return typeof(decimal);
                case "boolean": return typeof(bool);
                case "dateTime": return typeof(DateTime);
                case "uuid": return typeof(Guid);
                case "bin.hex": return typeof(byte[]);
                // Unlisted names, including an empty one, fall back to string, so the raw text is
                // kept.
                default: return typeof(string);
            }
        }

        private static object Wartosc(string tekst, Type typ)
        {
            if (typ == typeof(string)) return tekst;
            if (typ == typeof(Guid)) return new Guid(tekst);
            // Booleans accept "1" or "true" in any letter case; "0" or anything else gives false.
            if (typ == typeof(bool)) return tekst == "1" || String.Equals(tekst, "true", StringComparison.OrdinalIgnoreCase);
            if (typ == typeof(DateTime)) return DateTime.Parse(tekst, CultureInfo.InvariantCulture);
            if (typ == typeof(byte[]))
            {
                // Two hex digits per byte: "0AFF" gives { 0x0A, 0xFF }.
                byte[] bajty = new byte[tekst.Length / 2];
                for (int i = 0; i < bajty.Length; i++)
                    bajty[i] = Convert.ToByte(tekst.Substring(i * 2, 2), 16);
                return bajty;
            }
            // Invariant culture, so "12.5" reads as 12.5 for r8 or number columns whatever the
            // current locale.
            return Convert.ChangeType(tekst, typ, CultureInfo.InvariantCulture);
        }
    }
}
