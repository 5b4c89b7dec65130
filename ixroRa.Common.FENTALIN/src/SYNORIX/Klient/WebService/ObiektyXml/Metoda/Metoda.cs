/*
 * Models an XML document naming a method, with IuProgramu and IuUzytkownika strings and a
 * Parametry element of Parametr name/value pairs. ParametrCollection is an ArrayList with typed
 * wrappers. Parametry forwards its list operations to that collection, and Metoda.Parametry,
 * created lazily like the collection, holds the wrapper. XmlSerializer reads and writes the public
 * double-underscore fields. The same-named properties carry XmlIgnore and only forward to them.
 * For example, one parameter a=1 serializes as a Parametry element containing one Parametr
 * element, whose Nazwa and Wartosc children hold a and 1.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;


namespace SYNORIX.Klient.WebService.ObiektyXml.Metoda
{
	#region Klasy kontenera
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class ParametrCollection : System.Collections.ArrayList
	{
		/// <summary>
		/// Returns the instance it appended, which lets Parametry.Add pass it straight back to the
		/// caller.
		/// </summary>
		public Parametr Add(Parametr obj)
		{
			base.Add(obj);
			return obj;
		}
		
		/// <summary>
		/// Appends and returns a new Parametr whose name and value are null.
		/// </summary>
		public Parametr Add()
		{
			return (this.Add(new Parametr()));
		}
		
		public void Insert(int index, Parametr obj)
		{
			base.Insert(index, obj);
		}
		
		public void Remove(Parametr obj)
		{
			base.Remove(obj);
		}
		
		/// <summary>
		/// Hides ArrayList's object indexer and casts on read, so an item of another type stored
		/// through the untyped base methods throws InvalidCastException here.
		/// </summary>
		public new Parametr this[int index]
		{
			get
			{
				return ((Parametr)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}
	}
	#endregion
	
	[Serializable]
	[XmlRoot(ElementName="Metoda",IsNullable=false)]
	public class Metoda
	{
		/// <summary>
		/// IsNullable false means a null value is left out of the XML rather than written as an
		/// explicit nil element.
		/// </summary>
		[XmlElement(ElementName="Nazwa",IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public System.String __Nazwa;
		
		[XmlElement(ElementName = "IuProgramu", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.String __IuProgramu;

        [XmlElement(ElementName = "IuUzytkownika", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.String __IuUzytkownika;
		
		/// <summary>
		/// Parameters sit inside their own Parametry element, unlike the Blad items in Bledy, which
		/// sit directly under the root.
		/// </summary>
		[XmlElement(Type = typeof(SYNORIX.Klient.WebService.ObiektyXml.Metoda.Parametry), ElementName = "Parametry", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public SYNORIX.Klient.WebService.ObiektyXml.Metoda.Parametry __Parametry;
		
		[XmlIgnore]
		public System.String Nazwa
		{
			get
			{
				return this.__Nazwa;
			}
			set
			{
				this.__Nazwa = value;
			}
		}
		
		[XmlIgnore]
		public System.String IuProgramu
		{
			get
			{
				return this.__IuProgramu;
			}
			set
			{
				this.__IuProgramu = value;
			}
		}
		
		[XmlIgnore]
		public System.String IuUzytkownika
		{
			get
			{
				return this.__IuUzytkownika;
			}
			set
			{
				this.__IuUzytkownika = value;
			}
		}
		
		[XmlIgnore]
		public SYNORIX.Klient.WebService.ObiektyXml.Metoda.Parametry Parametry
		{
			get
			{
				// Reading the property creates an empty Parametry. After that read, serialization
				// writes an empty Parametry element instead of omitting it.
				if (this.__Parametry == null)
				{
					this.__Parametry = new SYNORIX.Klient.WebService.ObiektyXml.Metoda.Parametry();
				}
				return this.__Parametry;
			}
			set
			{
				this.__Parametry = value;
			}
		}
	}
	
	[Serializable]
	[XmlType(TypeName="Parametry")]
	[XmlRoot]
	public class Parametry
	{
		/// <summary>
		/// Each item becomes a Parametr element directly inside Parametry.
		/// </summary>
		[XmlElement(Type = typeof(SYNORIX.Klient.WebService.ObiektyXml.Metoda.Parametr), ElementName = "Parametr", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public SYNORIX.Klient.WebService.ObiektyXml.Metoda.ParametrCollection __ParametrCollection;

        /// <summary>
        /// DispId -4 marks this method as the COM enumeration member, and a public GetEnumerator
        /// also lets foreach run over Parametry directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.ParametrCollection.GetEnumerator();
        }

        public Parametr Add(Parametr obj)
        {
            return this.ParametrCollection.Add(obj);      
        }

        [XmlIgnore]
        public Parametr this[int index]
        {
            get
            {
                return this.ParametrCollection[index];
            }
        }

        [XmlIgnore]
        public int Count
        {
            get
            {
                return this.ParametrCollection.Count;
            }
        }

        public void Clear()
        {
            this.ParametrCollection.Clear();
        }

        /// <summary>
        /// Removes by value through ArrayList.Remove, which drops the first equal item. If one
        /// Parametr instance sits at 0 and 3, Remove(3) returns it but removes the copy at 0.
        /// </summary>
        public Parametr Remove(int index)
        {
            Parametr obj = this.ParametrCollection[index];
            this.ParametrCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// The IList cast reaches the untyped Remove, so any object may be passed. A value not in
        /// the list is ignored.
        /// </summary>
        public void Remove(Object obj)
        {
            ((System.Collections.IList)this.ParametrCollection).Remove(obj);
        }

        [XmlIgnore]
        public ParametrCollection ParametrCollection
        {
            get
            {
                // Lazy creation lets Count, Clear and the indexer work on a fresh Parametry
                // without null checks. An empty Parametry therefore reports Count 0.
                if (this.__ParametrCollection == null)
                {
                    this.__ParametrCollection = new ParametrCollection();
                }
                return this.__ParametrCollection;
            }
            set
            {
                this.__ParametrCollection = value;
            }
        }
    }

	[Serializable]
	[XmlType(TypeName="Parametr")]
	[XmlRoot]
	public class Parametr
	{
		/// <summary>
		/// A null name or value is omitted from the XML rather than written as nil, because
		/// IsNullable is false.
		/// </summary>
		[XmlElement(ElementName="Nazwa",IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public System.String __Nazwa;
		
		[XmlElement(ElementName = "Wartosc", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public System.String __Wartosc;
		
		[XmlIgnore]
		public System.String Nazwa
		{
			get
			{
				return this.__Nazwa;
			}
			set
			{
				this.__Nazwa = value;
			}
		}
		
		[XmlIgnore]
		public System.String Wartosc
		{
			get
			{
				return this.__Wartosc;
			}
			set
			{
				this.__Wartosc = value;
			}
		}
	}
}
