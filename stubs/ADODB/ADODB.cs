// Stand-in for the ADO (Microsoft ActiveX Data Objects) COM library, assembly ADODB: the types that 007
// src/ADODB/ADODB.cs names but does not hold (_ADO, Fields20, DataTypeEnum, FieldAttributeEnum), and a working
// in-memory Recordset (fields and rows) that a host can fill and pass to the export screens.
// Save(file, 1 = adPersistXML) writes the ADO XML persistence format, which COMObslugaDB reads.
namespace ADODB
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml;

    public interface _ADO
    {
    }

    public interface Fields20
    {
    }

    public enum DataTypeEnum
    {
        adEmpty = 0,
        adSmallInt = 2,
        adInteger = 3,
        adSingle = 4,
        adDouble = 5,
        adCurrency = 6,
        adDate = 7,
        adBoolean = 11,
        adDecimal = 14,
        adTinyInt = 16,
        adUnsignedTinyInt = 17,
        adBigInt = 20,
        adGUID = 72,
        adChar = 129,
        adWChar = 130,
        adNumeric = 131,
        adDBTimeStamp = 135,
        adVarChar = 200,
        adLongVarChar = 201,
        adVarWChar = 202,
        adLongVarWChar = 203
    }

    public enum FieldAttributeEnum
    {
        adFldUnspecified = -1,
        adFldIsNullable = 0x20
    }

    /// <summary>
    /// Recordset held in memory: Fields.Append defines the columns, AddNew adds a row and makes it current,
    /// Fields[name or ordinal].Value reads and writes the current row.
    /// </summary>
    public class Recordset
    {
        private readonly RecordsetFields _Fields;
        internal readonly List<object[]> _Wiersze = new List<object[]>();
        internal int _Biezacy = -1;

        public Recordset()
        {
            _Fields = new RecordsetFields(this);
        }

        public RecordsetFields Fields { get { return _Fields; } }

        /// <summary>
        /// A fabricated recordset (fields appended, no source) opens empty.
        /// </summary>
        public void Open()
        {
        }

        /// <summary>
        /// Unlike ADO, which raises an error when AddNew is called on a recordset that is not open,
        /// this stub adds the row whether or not Open was called.
        /// </summary>
        public void AddNew(object FieldList = null, object Values = null)
        {
            _Wiersze.Add(new object[_Fields._Pola.Count]);
            _Biezacy = _Wiersze.Count - 1;
            object[] pola = FieldList as object[];
            object[] wartosci = Values as object[];
            if (pola != null && wartosci != null)
                for (int i = 0; i < pola.Length; i++)
                    _Fields[pola[i]].Value = wartosci[i];
            else if (FieldList != null && Values != null && !(FieldList is System.Reflection.Missing))
                _Fields[FieldList].Value = Values;
        }

        public void Close()
        {
            _Wiersze.Clear();
            _Biezacy = -1;
        }

        /// <summary>
        /// PersistFormat: 0 = adPersistADTG (binary, not supported), 1 = adPersistXML.
        /// </summary>
        public void Save(object Destination, int PersistFormat = 0)
        {
            // Format 0, the default, throws here, unlike ADO, which saves it in its binary form,
            // so callers must pass 1.
            if (PersistFormat != 1)
                throw new NotSupportedException("Obsługiwany jest tylko zapis adPersistXML.");
            XmlWriterSettings ustawienia = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true };
            // XmlWriter overwrites an existing file here, whereas ADO's Save raises an error when
            // the destination file already exists.
            using (XmlWriter w = XmlWriter.Create((string)Destination, ustawienia))
            {
                w.WriteStartElement("xml");
                w.WriteAttributeString("xmlns", "s", null, "uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882");
                w.WriteAttributeString("xmlns", "dt", null, "uuid:C2F41010-65B3-11d1-A29F-00AA00C14882");
                w.WriteAttributeString("xmlns", "rs", null, "urn:schemas-microsoft-com:rowset");
                w.WriteAttributeString("xmlns", "z", null, "#RowsetSchema");
                w.WriteStartElement("s", "Schema", "uuid:BDC6E3F0-6DA3-11d1-A2A3-00AA00C14882");
                w.WriteAttributeString("id", "RowsetSchema");
                w.WriteStartElement("s", "ElementType", null);
                w.WriteAttributeString("name", "row");
                w.WriteAttributeString("content", "eltOnly");
                for (int i = 0; i < _Fields._Pola.Count; i++)
                {
                    RecordsetField pole = _Fields._Pola[i];
                    w.WriteStartElement("s", "AttributeType", null);
                    w.WriteAttributeString("name", pole.Name);
                    w.WriteAttributeString("rs", "number", null, (i + 1).ToString(CultureInfo.InvariantCulture));
                    w.WriteStartElement("s", "datatype", null);
                    w.WriteAttributeString("dt", "type", null, TypXml(pole.Type));
                    if (pole.DefinedSize > 0)
                        w.WriteAttributeString("dt", "maxLength", null, pole.DefinedSize.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteStartElement("s", "extends", null);
                w.WriteAttributeString("type", "rs:rowbase");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteStartElement("rs", "data", null);
                foreach (object[] wiersz in _Wiersze)
                {
                    w.WriteStartElement("z", "row", null);
                    for (int i = 0; i < wiersz.Length; i++)
                        if (wiersz[i] != null && wiersz[i] != DBNull.Value)
                            w.WriteAttributeString(_Fields._Pola[i].Name, WartoscXml(wiersz[i]));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        private static string TypXml(DataTypeEnum typ)
        {
            switch (typ)
            {
                case DataTypeEnum.adSmallInt: return "i2";
                case DataTypeEnum.adInteger: return "int";
                case DataTypeEnum.adBigInt: return "i8";
                case DataTypeEnum.adTinyInt: return "i1";
                case DataTypeEnum.adUnsignedTinyInt: return "ui1";
                case DataTypeEnum.adSingle: return "r4";
                case DataTypeEnum.adDouble: return "float";
                case DataTypeEnum.adCurrency:
                case DataTypeEnum.adDecimal:
                case DataTypeEnum.adNumeric: return "number";
                case DataTypeEnum.adBoolean: return "boolean";
                case DataTypeEnum.adDate:
                case DataTypeEnum.adDBTimeStamp: return "dateTime";
                case DataTypeEnum.adGUID: return "uuid";
                default: return "string";
            }
        }

        private static string WartoscXml(object wartosc)
        {
            if (wartosc is DateTime)
                return ((DateTime)wartosc).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            if (wartosc is bool)
                return (bool)wartosc ? "True" : "False";
            return Convert.ToString(wartosc, CultureInfo.InvariantCulture);
        }
    }

    public class RecordsetFields
    {
        private readonly Recordset _Recordset;
        internal readonly List<RecordsetField> _Pola = new List<RecordsetField>();

        internal RecordsetFields(Recordset recordset)
        {
            _Recordset = recordset;
        }

        public int Count { get { return _Pola.Count; } }

        public RecordsetField this[object Index]
        {
            get
            {
                if (Index is string)
                {
                    RecordsetField pole = _Pola.Find(p => String.Equals(p.Name, (string)Index, StringComparison.OrdinalIgnoreCase));
                    if (pole == null)
                        throw new ArgumentException(String.Format("Brak pola {0}.", Index));
                    return pole;
                }
                return _Pola[Convert.ToInt32(Index)];
            }
        }

        public void Append(string Name, DataTypeEnum Type, int DefinedSize = 0, FieldAttributeEnum Attrib = FieldAttributeEnum.adFldUnspecified, object FieldValue = null)
        {
            // Attrib and FieldValue are ignored here, unlike ADO, so nullability is neither kept
            // nor written by Save.
            _Pola.Add(new RecordsetField(_Recordset, _Pola.Count, Name, Type, DefinedSize));
        }
    }

    public class RecordsetField
    {
        private readonly Recordset _Recordset;
        private readonly int _Nr;

        internal RecordsetField(Recordset recordset, int nr, string name, DataTypeEnum type, int definedSize)
        {
            _Recordset = recordset;
            _Nr = nr;
            Name = name;
            Type = type;
            DefinedSize = definedSize;
        }

        /// <summary>
        /// Name, Type and DefinedSize are internal here, while ADO's Field exposes them publicly.
        /// </summary>
        internal string Name { get; }
        internal DataTypeEnum Type { get; }
        internal int DefinedSize { get; }

        public object Value
        {
            // With no current row, before AddNew or after Close, this throws
            // ArgumentOutOfRangeException, where ADO raises a BOF/EOF error.
            get { return _Recordset._Wiersze[_Recordset._Biezacy][_Nr]; }
            set { _Recordset._Wiersze[_Recordset._Biezacy][_Nr] = value; }
        }
    }
}
