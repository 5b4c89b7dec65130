/*
 * XML-mapped record whose values travel as attributes of one element: two GUIDs, name, status,
 * three date strings kept as raw text, and the body as Base64. KomunikatHTML turns that Base64
 * into text on first read and caches it. OnTop and Anulowany are bools carried in XML through
 * string twins converted by XmlConvert, and Lp stays out of XML.
 */
namespace ObslugaKOLEx2.BOL {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class Komunikat {

        /// <summary>
        /// Cache for the decoded body; null means not decoded yet, and once filled it is returned
        /// as is, so a later change to KomunikatBase64 is not picked up unless this is set back to
        /// null.
        /// </summary>
        private string _KomunikatHTML;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("id_komunikatu")]
        public System.Guid IdKomunikatu { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("id_instalacji")]
        public System.Guid IdInstalacji { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Lp { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("nazwa")]
        public string Nazwa { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("komunikat")]
        public string KomunikatBase64 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string KomunikatHTML {
            get {
                if (_KomunikatHTML == null) {
                    // Empty or null Base64 yields an empty string without filling the cache, so
                    // decoding still happens once KomunikatBase64 gets a value.
                    if (string.IsNullOrEmpty(this.KomunikatBase64))
                    {
                        return string.Empty;
                    }
                    byte[] binary = System.Convert.FromBase64String(this.KomunikatBase64);
                    // GetEncoding is the static Encoding method reached through UTF8Encoding, so
                    // the bytes are read as code page 1250, not UTF-8.
                    _KomunikatHTML = System.Text.UTF8Encoding.GetEncoding(1250).GetString(binary);                    
                }
                return _KomunikatHTML;
            }
            set {
                _KomunikatHTML = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("status")]
        public string Status { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string data_wpr { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string data_pocz { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string data_konc { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("on_top")]
        public string OnTopStr {
            get { return XmlConvert.ToString(OnTop); }
            // Lower-casing lets "TRUE" or "False" pass XmlConvert.ToBoolean, which accepts true,
            // false, 1 and 0; a null value throws here.
            set { OnTop = XmlConvert.ToBoolean(value.ToLower()); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnTop { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("anulowany")]
        public string AnulowanyStr {
            get { return XmlConvert.ToString(Anulowany); }
            set { Anulowany = XmlConvert.ToBoolean(value.ToLower()); }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Anulowany { get; set; }
    }
}
