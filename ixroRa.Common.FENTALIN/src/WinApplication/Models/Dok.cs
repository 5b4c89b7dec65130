/*
 * Describes a document for XML: Dok carries its id, description, attribute list and file list, and
 * AtrybutDok and PlikDok are the element types. AtrybutDok checks through IValidatableObject that
 * both name and value are filled in. PlikDok keeps a FileInfo that is left out of the XML.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.FENTALIN;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.WinApplication.Models
{
    [XmlType(AnonymousType = true)]
    public class Dok
    {
        /// <summary>
        /// Items sit inside an AtrybutyDok wrapper element and are named AtrybutDok, unlike the
        /// flat Atrybut elements written by Atrybuty.
        /// </summary>
        [XmlArrayItem("AtrybutDok", IsNullable = false)]
        public List<AtrybutDok> AtrybutyDok { get; set; }
        [XmlArrayItem("PlikDok", IsNullable = false)]
        public List<PlikDok> PlikiDok { get; set; }
        [XmlAttribute]
        public Guid idDok { get; set; }
        [XmlAttribute]
        public string opisDok { get; set; }        
    }

    [XmlType(AnonymousType = true)]
    public class AtrybutDok : IValidatableObject
    {
        [XmlAttribute]
        public string Nazwa { get; set; }
        [XmlAttribute]
        public string Wartosc { get; set; }

        /// <summary>
        /// Yields one result for each empty or whitespace-only field, so both messages come back
        /// when both fields are blank.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (string.IsNullOrWhiteSpace(Nazwa))
                yield return new ValidationResult("Nazwa jest wymagana.", new[] { "Nazwa" });

            if (string.IsNullOrWhiteSpace(Wartosc))
                yield return new ValidationResult("Wartość jest wymagana.", new[] { "Wartosc" });
        }
    }

    [XmlType(AnonymousType = true)]
    public class PlikDok
    {
        [XmlAttribute]
        public Guid idPliku { get; set; }
        [XmlAttribute]
        public string nazwaPliku { get; set; }
        [XmlAttribute]
        public int czyDaneOcr { get; set; }
        [XmlAttribute]
        public int czyKompletnyObraz { get; set; }

        [XmlIgnore]
        public ixroRa.Common.Utils.FileInfoDTO FileInfo { get; set; } 
    }
}
