#pragma warning disable 1591

namespace ixroRa.Common.FENTALIN.ikpWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Klient usługi katalogowej IKP (web reference "ikpWebService"): ważność hasła i podwładni
    /// pracownika. Adres (Url) ustawia wywołujący z konfiguracji (LDAP_WEB_SERVICE).
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LDAPWebServiceSoap", Namespace="http://ikp.WebService/")]
    public partial class LDAPWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public LDAPWebService() {
        }
        
        /// <summary>
        /// Zwraca XML wyniku (LiczbaDniDoWygasnieciaHasla_WynikZapytania).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ikp.WebService/LiczbaDniDoWygasnieciaHasla", RequestNamespace="http://ikp.WebService/", ResponseNamespace="http://ikp.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LiczbaDniDoWygasnieciaHasla(string ip, string login, string haslo) {
            // The array must follow the parameter order ip, login, haslo, because values are
            // matched to request elements by position.
            object[] results = this.Invoke("LiczbaDniDoWygasnieciaHasla", new object[] {
                        ip,
                        login,
                        haslo});
            // With no out parameters, the result array holds only the return value, at index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Zwraca 0 i dane podwładnych (XML) albo kod błędu i komunikat.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ikp.WebService/PodwladniPracownikaStanowiska", RequestNamespace="http://ikp.WebService/", ResponseNamespace="http://ikp.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PodwladniPracownikaStanowiska(string idProgramu, string haslo, string idKthAltFirmy, string login, out string dane, out string komunikat) {
            object[] results = this.Invoke("PodwladniPracownikaStanowiska", new object[] {
                        idProgramu,
                        haslo,
                        idKthAltFirmy,
                        login});
            // Results come back with the return value first and then the out values in declaration
            // order: index 0 is the code, 1 is dane and 2 is komunikat.
            dane = ((string)(results[1]));
            komunikat = ((string)(results[2]));
            // The out values are assigned before the return. If Invoke throws, neither is
            // assigned, and the exception reaches the caller instead of a code.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Jak PodwladniPracownikaStanowiska, bez sprawdzania praw do aplikacji.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ikp.WebService/PodwladniPracownikaStanowiskaBezPrawAplikacji", RequestNamespace="http://ikp.WebService/", ResponseNamespace="http://ikp.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PodwladniPracownikaStanowiskaBezPrawAplikacji(string idProgramu, string haslo, string idKthAltFirmy, string login, out string dane, out string komunikat) {
            // Takes the same four inputs in the same order as PodwladniPracownikaStanowiska; only
            // the web method name differs.
            object[] results = this.Invoke("PodwladniPracownikaStanowiskaBezPrawAplikacji", new object[] {
                        idProgramu,
                        haslo,
                        idKthAltFirmy,
                        login});
            dane = ((string)(results[1]));
            komunikat = ((string)(results[2]));
            // Reads the same three positions as PodwladniPracownikaStanowiska, so callers can
            // handle the code and the message of both methods the same way.
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
