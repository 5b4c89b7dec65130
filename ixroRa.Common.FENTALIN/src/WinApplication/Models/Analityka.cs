/*
 * Wraps a list of KosztSrodkaTransportu records for XML, writing each one as a repeated Pozycja
 * element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace ixroRa.WinApplication.Models
{
    [Serializable()]
    public class Analityka
    {
        [XmlElement("Pozycja")]
        public List<KosztSrodkaTransportu> Lista { get; set; }
    }
}
