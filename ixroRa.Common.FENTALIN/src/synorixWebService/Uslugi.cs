#pragma warning disable 1591

namespace ixroRa.Common.FENTALIN.synorixWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Klient usługi SYNORIX (web reference "synorixWebService"): jedna metoda Wykonaj, której
    /// opis wywołania i dane przechodzą jako XML. Adres (Url) ustawia wywołujący z konfiguracji.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UslugiSoap", Namespace="http://SYNORIX.WebService/")]
    public partial class Uslugi : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public Uslugi() {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://SYNORIX.WebService/Wykonaj", RequestNamespace="http://SYNORIX.WebService/", ResponseNamespace="http://SYNORIX.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RezultatMetody Wykonaj(string metodaXml, string daneXml) {
            object[] results = this.Invoke("Wykonaj", new object[] {
                        metodaXml,
                        daneXml});
            return ((RezultatMetody)(results[0]));
        }
    }
    
    /// <summary>
    /// Wynik metody: przy Blad lista błędów w Bledy (XML), w przeciwnym razie dane w Dane (XML).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SYNORIX.WebService/")]
    public partial class RezultatMetody {
        
        public bool Blad { get; set; }
        
        public string Bledy { get; set; }
        
        public string Dane { get; set; }
    }
}

#pragma warning restore 1591
