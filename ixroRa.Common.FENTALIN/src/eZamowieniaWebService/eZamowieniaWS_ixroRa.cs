#pragma warning disable 1591

namespace ixroRa.Common.FENTALIN.eZamowieniaWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Klient usługi eZamówienia (web reference "eZamowieniaWebService"); każde wywołanie niesie
    /// nagłówek SOAP AutentykacjaWywolania. Adres (Url) ustawia wywołujący z konfiguracji.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="eZamowieniaWS_ixroRaSoap", Namespace="http://eZamowienia.WebService/")]
    public partial class eZamowieniaWS_ixroRa : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Null until assigned. Once set, the same object serves each later call until it is
        /// replaced.
        /// </summary>
        private AutentykacjaWywolania autentykacjaWywolaniaValueField;
        
        public eZamowieniaWS_ixroRa() {
        }
        
        public AutentykacjaWywolania AutentykacjaWywolaniaValue {
            get {
                return this.autentykacjaWywolaniaValueField;
            }
            set {
                this.autentykacjaWywolaniaValueField = value;
            }
        }
        
        /// <summary>
        /// The string names the property that holds the header. Renaming AutentykacjaWywolaniaValue
        /// without changing this string breaks the client at run time.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutentykacjaWywolaniaValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://eZamowienia.WebService/ixroRa_UsunProtokolPrzyjeciaNaStan", RequestNamespace="http://eZamowienia.WebService/", ResponseNamespace="http://eZamowienia.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ixroRa_UsunProtokolPrzyjeciaNaStan(string daneProtokoluXml) {
            // Invoke sends the request synchronously and blocks until the reply arrives. A SOAP
            // fault from the service is thrown as SoapException.
            this.Invoke("ixroRa_UsunProtokolPrzyjeciaNaStan", new object[] {
                        daneProtokoluXml});
        }
    }
    
    /// <summary>
    /// Nagłówek SOAP z danymi wywołującego.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eZamowienia.WebService/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eZamowienia.WebService/", IsNullable=false)]
    public partial class AutentykacjaWywolania : System.Web.Services.Protocols.SoapHeader {
        
        /// <summary>
        /// Each property is serialized as a child element of the header in the eZamowienia
        /// namespace. A property left null is omitted from the XML.
        /// </summary>
        public string Uzytkownik { get; set; }
        
        public string Haslo { get; set; }
        
        public string Aplikacja { get; set; }
        
        public string AplikacjaWersja { get; set; }
        
        public string KlientIP { get; set; }
    }
}

#pragma warning restore 1591
