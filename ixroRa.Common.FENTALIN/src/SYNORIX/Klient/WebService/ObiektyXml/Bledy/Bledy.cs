/*
 * Models an XML list of errors. The Bledy root holds Blad elements, and each carries numer, obiekt
 * and komunikat attributes. BladCollection is an ArrayList with typed wrappers. Bledy forwards its
 * list operations to that collection through a property that creates it on first access, so the
 * collection exists even when the XML had no Blad elements. The public double-underscore fields
 * are what XmlSerializer reads and writes. The matching properties carry XmlIgnore and only
 * forward to those fields.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;


namespace SYNORIX.Klient.WebService.ObiektyXml.Bledy
{
	#region Klasy kontenera
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class BladCollection : System.Collections.ArrayList
	{
		/// <summary>
		/// Returns the same instance it appends, so a caller can build the item and keep a
		/// reference in one expression.
		/// </summary>
		public Blad Add(Blad obj)
		{
			base.Add(obj);
			return obj;
		}
		
		/// <summary>
		/// Appends and returns a new Blad whose three attributes are all null.
		/// </summary>
		public Blad Add()
		{
			return (this.Add(new Blad()));
		}
		
		public void Insert(int index, Blad obj)
		{
			base.Insert(index, obj);
		}
		
		public void Remove(Blad obj)
		{
			base.Remove(obj);
		}
		
		/// <summary>
		/// Hides ArrayList's object indexer. The getter casts, so an item of another type stored
		/// through the untyped base methods throws InvalidCastException when read here.
		/// </summary>
		public new Blad this[int index]
		{
			get
			{
				return ((Blad)(base[index]));
			}
			set
			{
				base[index] = value;
			}
		}
	}
	#endregion
	
	[Serializable]
	[XmlRoot(ElementName="Bledy",IsNullable=false)]
	public class Bledy
	{
		/// <summary>
		/// XmlElement on a collection field writes each item as a Blad element directly under
		/// Bledy, with no wrapper element in between.
		/// </summary>
		[XmlElement(Type=typeof(Blad),ElementName="Blad" , IsNullable=false , Form=System.Xml.Schema.XmlSchemaForm.Qualified )]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public SYNORIX.Klient.WebService.ObiektyXml.Bledy.BladCollection __BladCollection;

        /// <summary>
        /// DispId -4 marks this method as the COM enumeration member, and a public GetEnumerator
        /// also lets foreach run over Bledy directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.BladCollection.GetEnumerator();
        }

        public Blad Add(Blad obj)
        {
            return this.BladCollection.Add(obj);
        }

        [XmlIgnore]
        public Blad this[int index]
        {
            get
            {
                return this.BladCollection[index];
            }
        }

        [XmlIgnore]
        public int Count
        {
            get
            {
                // Reading Count creates the empty collection if none exists yet.
                return this.BladCollection.Count;
            }
        }

        public void Clear()
        {
            this.BladCollection.Clear();
        }

        /// <summary>
        /// Removes by value, not by position, because ArrayList.Remove drops the first equal item.
        /// If one instance sits at 0 and 2, Remove(2) returns it but removes the copy at 0. An
        /// index out of range throws before anything is removed.
        /// </summary>
        public Blad Remove(int index)
        {
            Blad obj = this.BladCollection[index];
            this.BladCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// The IList cast reaches the untyped Remove, so any object may be passed. A value not in
        /// the list is ignored.
        /// </summary>
        public void Remove(Object obj)
        {
            ((System.Collections.IList)this.BladCollection).Remove(obj);
        }

        [XmlIgnore]
        public BladCollection BladCollection
        {
            get
            {
                // Lazy creation is why every member above can use the property without a null
                // check.
                if (this.__BladCollection == null)
                {
                    this.__BladCollection = new BladCollection();
                }
                return this.__BladCollection;
            }
            set
            {
                this.__BladCollection = value;
            }
        }
    }


    [Serializable]
    [XmlType(TypeName = "Blad")]
    [XmlRoot]
    public class Blad
    {
        /// <summary>
        /// Declared to XML as integer but held as a string, so the code does no numeric parsing or
        /// range check on it.
        /// </summary>
        [XmlAttribute(AttributeName="numer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __numer;

        [XmlAttribute(AttributeName = "obiekt", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __obiekt;

        [XmlAttribute(AttributeName = "komunikat", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __komunikat;

        [XmlIgnore]
        public string numer
        {
            get
            {
                return this.__numer;
            }
            set
            {
                this.__numer = value;
            }
        }

        [XmlIgnore]
        public string obiekt
        {
            get
            {
                return this.__obiekt;
            }
            set
            {
                this.__obiekt = value;
            }
        }

        [XmlIgnore]
        public string komunikat
        {
            get
            {
                return this.__komunikat;
            }
            set
            {
                this.__komunikat = value;
            }
        }
    }
}
