/*
 * Describes, for XmlSerializer, a DATAPACKET document of scan parameters: METADATA lists the three
 * ROW attributes with their types, and ROWDATA holds a single ROW with a document kind and a date
 * range. Each container getter creates its child on first read, so serializing a new ParametrySkan
 * writes the whole tree once the ROW values are set. Several setters are empty, so a value read
 * into them is dropped and the fixed or lazily built value stays.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
	[Serializable]
	[XmlRoot(ElementName = "DATAPACKET")]
	public class ParametrySkan
	{
		private ParametrySkanMetadata _ParametrySkanMetadata;
		private ParametrySkanRowData _ParametrySkanRowData;

		[XmlAttribute]
		public string Version
		{
			// Fixed value; whatever version the XML carries is not kept.
			get { return "2.0"; }
			set { }
		}

		[XmlElement(ElementName = "METADATA")]
		public ParametrySkanMetadata ParametrySkanMetadata
		{
			get
			{
				if (_ParametrySkanMetadata == null)
					_ParametrySkanMetadata = new ParametrySkanMetadata();
				return _ParametrySkanMetadata;
			}
			set { }
		}
		[XmlElement(ElementName = "ROWDATA")]
		public ParametrySkanRowData ParametrySkanRowData
		{
			get
			{
				if (_ParametrySkanRowData == null)
					_ParametrySkanRowData = new ParametrySkanRowData();
				return _ParametrySkanRowData;
			}
			set { }
		}
	}
	[Serializable]
	public class ParametrySkanRowData
	{
		private ParametrySkanRow _ParametrySkanRow;
		[XmlElement(ElementName = "ROW")]
		public ParametrySkanRow ParametrySkanRow
		{
			get
			{
				if (_ParametrySkanRow == null)
					_ParametrySkanRow = new ParametrySkanRow();
				return _ParametrySkanRow;
			}
			set { }
		}
	}
	[Serializable]
	public class ParametrySkanRow
	{
		private int _RodzajDok;
		private DateTime _DataOd;
		private DateTime _DataDo;
		[XmlAttribute(AttributeName = "RODZAJ_DOK")]
		public int RodzajDok
		{
			get { return _RodzajDok; }
			set { _RodzajDok = value; }
		}
		[XmlIgnore]
		public DateTime DataOd
		{
			get { return _DataOd; }
			set { _DataOd = value; }
		}
		[XmlAttribute(AttributeName = "DATA_OD")]
		public double DataOdDouble
		{
			get
			{
				// Drops the time of day and moves two days back from the OLE Automation serial, so
				// a date whose ToOADate is 45000.0 is written as 44998, a whole number of days
				// counted from 1900-01-01 instead of 1899-12-30.
				return _DataOd.Date.AddDays(-2).ToOADate();
			}
			set { }
		}
		[XmlIgnore]
		public DateTime DataDo
		{
			get { return _DataDo; }
			set { _DataDo = value; }
		}
		[XmlAttribute(AttributeName = "DATA_DO")]
		public double DataDoDouble
		{
			get
			{
				// Same conversion as DATA_OD: date only, two days back.
				return _DataDo.Date.AddDays(-2).ToOADate();
			}
			set { }
		}
		
	}
	[Serializable]
	public class ParametrySkanMetadata
	{
		private ParametrySkanFields _ParametrySkanFields;
		[XmlElement(ElementName = "FIELDS")]
		public ParametrySkanFields ParametrySkanFields
		{
			get
			{
				if (_ParametrySkanFields == null)
					_ParametrySkanFields = new ParametrySkanFields();
				return _ParametrySkanFields;
			}
			set { }
		}
		[XmlElement(ElementName = "PARAMS")]
		public string ParametrySkanParams
		{
			get
			{
				// Always emitted as an empty PARAMS element.
				return string.Empty;
			}
			set
			{
				
			}
		}
	}
	[Serializable]
	public class ParametrySkanFields
	{
		private List<ParametrySkanField> _ListParametrySkanField;
		[XmlElement(ElementName = "FIELD")]
		public List<ParametrySkanField> ListParametrySkanField
		{
			get
			{
				if (_ListParametrySkanField == null)
				{
					_ListParametrySkanField = new List<ParametrySkanField>();
					// Names match the ROW attributes; i4 pairs with the int RodzajDok and r8 with
					// the double date attributes.
					_ListParametrySkanField.Add(new ParametrySkanField("RODZAJ_DOK", "i4"));
					_ListParametrySkanField.Add(new ParametrySkanField("DATA_OD", "r8"));
					_ListParametrySkanField.Add(new ParametrySkanField("DATA_DO", "r8"));
				}
				return _ListParametrySkanField;
			}
			set
			{
				
			}
		}
	}
	[Serializable]
	public class ParametrySkanField
	{
		private string _AttrName;
		private string _FieldType;
		private bool _ReadOnly;

		/// <summary>
		/// XmlSerializer needs this parameterless constructor to create instances when reading.
		/// </summary>
		public ParametrySkanField()
		{
			
		}

		public ParametrySkanField(string attrName, string fieldType) 
			: this()
		{
				_AttrName = attrName;
				_FieldType = fieldType;
				// Fields built here are read-only, while the parameterless constructor leaves
				// ReadOnly false.
				_ReadOnly = true;
		}

		[XmlAttribute(AttributeName = "attrname")]
		public string AttrName
		{
			get
			{
				return _AttrName;
			}
			set
			{
				_AttrName = value;
			}
		}
		[XmlAttribute(AttributeName = "fieldtype")]
		public string FieldType
		{
			get
			{
				return _FieldType;
			}
			set
			{
				_FieldType = value;
			}
		}
		[XmlAttribute(AttributeName = "readonly")]
		public bool ReadOnly
		{
			get
			{
				return _ReadOnly;
			}
			set
			{
				_ReadOnly = value;
			}
		}
		
	}
}
