using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Dravodor.Wspolne.IRUA
{
    /// <summary>
    /// Klient systemu IRUA: wysyła do serwisu WWW informację o wersji aplikacji (XML z XmlApk), z której
    /// powstają statystyki wersji.
    /// </summary>
    public class RUAService
    {
        private readonly string _WebService;
        private readonly string _Login;
        private readonly string _Haslo;

        /// <param name="webService">Adres serwisu WWW IRUA</param>
        /// <param name="login">Login do serwisu</param>
        /// <param name="haslo">Hasło do serwisu (jawne)</param>
        public RUAService(string webService, string login, string haslo)
        {
            _WebService = webService;
            _Login = login;
            _Haslo = haslo;
        }

        /// <summary>
        /// Wysyła XML do serwisu IRUA i zwraca jego odpowiedź. Błąd serwisu lub połączenia przechodzi do
        /// wywołującego jako wyjątek.
        /// </summary>
        public string Wyslij(string xml)
        {
            using (var ws = new IRUAWebService { Url = _WebService })
                return ws.Wyslij(_Login, _Haslo, xml);
        }
    }

    /// <summary>
    /// Proxy SOAP serwisu WWW IRUA (metoda Wyslij).
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "IRUASoap", Namespace = "http://tempuri.org/")]
    public class IRUAWebService : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/Wyslij", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Wyslij(string login, string haslo, string xml)
        {
            object[] wynik = Invoke("Wyslij", new object[] { login, haslo, xml });
            return (string)wynik[0];
        }
    }
}
