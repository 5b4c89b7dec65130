/*
 * Shared types for sorting, auditing and reports. A three-value sort direction is carried by
 * XML-serializable event arguments together with a field name. Alongside them sit a creation-audit
 * interface, a marker attribute for properties and a serializable string-keyed dictionary for
 * report data.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
  #region interfejsy 
  public interface ICreationInfo
  {
    Guid IdUtworzyl { get; set; }
    DateTime DataUtworzenia { get; set; }
  }
  #endregion interfejsy
  #region typy wyliczeniowe
  /// <summary>
  /// The numeric values matter: elsewhere other values are cast to this enum by number.
  /// </summary>
  public enum EnumSortowaniePola
  {
    sortPolaBrak = 0,
    sortPolaASC = 1,
    sortPolaDESC = 2,
  }
  #endregion typy wyliczeniowe
  #region klasa SortowanePoleEventArgs
  [Serializable]
  public class SortowanePoleEventArgs : EventArgs
  {
    private String _SortowanePoleNazwa;
    private EnumSortowaniePola _SortowanePoleKierunek;

    public SortowanePoleEventArgs(String sortowanePoleNazwa, EnumSortowaniePola sortowanePoleKierunek)
    {
      _SortowanePoleNazwa = sortowanePoleNazwa;
      _SortowanePoleKierunek = sortowanePoleKierunek;
    }

    /// <summary>
    /// XmlSerializer needs this parameterless constructor to create the object when it reads XML
    /// back.
    /// </summary>
    public SortowanePoleEventArgs()
    {
    }

    public String SortowanePoleNazwa { get { return _SortowanePoleNazwa; } set { _SortowanePoleNazwa = value; } }
    /// <summary>
    /// The enum itself is hidden from XML, and the string property below takes its element name
    /// instead.
    /// </summary>
    [XmlIgnore()]
    public EnumSortowaniePola SortowanePoleKierunek { get { return _SortowanePoleKierunek; } set { _SortowanePoleKierunek = value; } }
    [XmlElement(ElementName = "SortowanePoleKierunek")]
    public String SortowanePoleKierunekStr
    {
      // Maps ASC to "ASC" and DESC to "DESC". sortPolaBrak, or any other number, gives an empty
      // string.
      get
      {
        switch (_SortowanePoleKierunek)
        {
          case EnumSortowaniePola.sortPolaASC:
            return "ASC";
          case EnumSortowaniePola.sortPolaDESC:
            return "DESC";
          default:
            return String.Empty;
        }
      }
      // The setter exists so that XmlSerializer will write the property. Values read back are
      // discarded, so after deserialization the direction keeps its default, sortPolaBrak.
      set { }
    }
  }
  #endregion klasa SortowanePoleEventArgs
  #region klasa ServiceDependencyAttribute
  /// <summary>
  /// A marker with no members that can be placed at most once on a property.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class ServiceDependencyAttribute : System.Attribute
  {
  }
  #endregion klasa ServiceDependencyAttribute

  [Serializable]
  public class ZbioryDanychRaportu : Dictionary<String, Object>
  {
    public ZbioryDanychRaportu()
    { }

    /// <summary>
    /// Dictionary implements ISerializable, so runtime deserialization calls this constructor.
    /// Without it, deserializing this type fails.
    /// </summary>
    protected ZbioryDanychRaportu(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }
  }
}
