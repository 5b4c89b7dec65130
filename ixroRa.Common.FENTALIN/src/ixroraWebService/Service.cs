#pragma warning disable 1591

namespace ixroRa.Common.FENTALIN.ixroraWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://ixroRa.WebService/")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZgloszenieZmianSTOperationCompleted;
        
        private System.Threading.SendOrPostCallback AktualizacjaSYNORIXOperationCompleted;
        
        private System.Threading.SendOrPostCallback DodajZamowienieOperationCompleted;
        
        private System.Threading.SendOrPostCallback OdczytajZamowienieOperationCompleted;
        
        private System.Threading.SendOrPostCallback SrodkiTrwaleListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback StanKartotekiUzytkownikaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AktualizujPrawaOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrganizacjeListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GrupySrodkowListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DodajProtokolOperationCompleted;
        
        private System.Threading.SendOrPostCallback DodajProtokolPsdPzoZulOperationCompleted;
        
        private System.Threading.SendOrPostCallback DodajProtokolPsdPzoPOperationCompleted;
        
        private System.Threading.SendOrPostCallback DodajProtokolPsdPzoWOperationCompleted;
        
        private System.Threading.SendOrPostCallback KodyDlaGrupySrodkaOperationCompleted;
        
        private System.Threading.SendOrPostCallback KodyDlaGrupSrodkowOperationCompleted;
        
        private System.Threading.SendOrPostCallback DaneUzytkownikaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElementyStNaStanieMagazynuOperationCompleted;
        
        private System.Threading.SendOrPostCallback DrukujProtokolOperationCompleted;
        
        private System.Threading.SendOrPostCallback DaneProtokoluOperationCompleted;
        
        private System.Threading.SendOrPostCallback UzytkownicyStListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback MagazynyListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SlownikElementowListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartnerzyDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback PartnerzyZamknijOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatusyProtokoluOperationCompleted;
        
        private System.Threading.SendOrPostCallback DodajWspolpracownikaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DodajWspolpracownikowOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Service() {
            this.Url = global::ixroRa.Common.FENTALIN.Properties.Settings.Default.ixroRa_Common_FENTALIN_localhost_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event TestCompletedEventHandler TestCompleted;
        
        public event ZgloszenieZmianSTCompletedEventHandler ZgloszenieZmianSTCompleted;
        
        public event AktualizacjaSYNORIXCompletedEventHandler AktualizacjaSYNORIXCompleted;
        
        public event DodajZamowienieCompletedEventHandler DodajZamowienieCompleted;
        
        public event OdczytajZamowienieCompletedEventHandler OdczytajZamowienieCompleted;
        
        public event SrodkiTrwaleListaCompletedEventHandler SrodkiTrwaleListaCompleted;
        
        public event StanKartotekiUzytkownikaCompletedEventHandler StanKartotekiUzytkownikaCompleted;
        
        public event AktualizujPrawaCompletedEventHandler AktualizujPrawaCompleted;
        
        public event OrganizacjeListaCompletedEventHandler OrganizacjeListaCompleted;
        
        public event GrupySrodkowListaCompletedEventHandler GrupySrodkowListaCompleted;
        
        public event DodajProtokolCompletedEventHandler DodajProtokolCompleted;
        
        public event DodajProtokolPsdPzoZulCompletedEventHandler DodajProtokolPsdPzoZulCompleted;
        
        public event DodajProtokolPsdPzoPCompletedEventHandler DodajProtokolPsdPzoPCompleted;
        
        public event DodajProtokolPsdPzoWCompletedEventHandler DodajProtokolPsdPzoWCompleted;
        
        public event KodyDlaGrupySrodkaCompletedEventHandler KodyDlaGrupySrodkaCompleted;
        
        public event KodyDlaGrupSrodkowCompletedEventHandler KodyDlaGrupSrodkowCompleted;
        
        public event DaneUzytkownikaCompletedEventHandler DaneUzytkownikaCompleted;
        
        public event ElementyStNaStanieMagazynuCompletedEventHandler ElementyStNaStanieMagazynuCompleted;
        
        public event DrukujProtokolCompletedEventHandler DrukujProtokolCompleted;
        
        public event DaneProtokoluCompletedEventHandler DaneProtokoluCompleted;
        
        public event UzytkownicyStListaCompletedEventHandler UzytkownicyStListaCompleted;
        
        public event MagazynyListaCompletedEventHandler MagazynyListaCompleted;
        
        public event SlownikElementowListaCompletedEventHandler SlownikElementowListaCompleted;
        
        public event PartnerzyDodajCompletedEventHandler PartnerzyDodajCompleted;
        
        public event PartnerzyZamknijCompletedEventHandler PartnerzyZamknijCompleted;
        
        public event StatusyProtokoluCompletedEventHandler StatusyProtokoluCompleted;
        
        public event DodajWspolpracownikaCompletedEventHandler DodajWspolpracownikaCompleted;
        
        public event DodajWspolpracownikowCompletedEventHandler DodajWspolpracownikowCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/Test", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Test() {
            object[] results = this.Invoke("Test", new object[0]);
            return ((string)(results[0]));
        }
        
        public void TestAsync() {
            this.TestAsync(null);
        }
        
        public void TestAsync(object userState) {
            if ((this.TestOperationCompleted == null)) {
                this.TestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestOperationCompleted);
            }
            this.InvokeAsync("Test", new object[0], this.TestOperationCompleted, userState);
        }
        
        private void OnTestOperationCompleted(object arg) {
            if ((this.TestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCompleted(this, new TestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/ZgloszenieZmianST", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pWynik")]
        public int ZgloszenieZmianST(string pSerwer, string pBaza, string pLogin, string pHaslo, string pIdFirmy, string pIdKontrahentaFirmy, int pIdSprzetu, string pIdKontrahenta, string pSymbolLokalizacji, string pSymbolLokalizacjiPoprzednia, bool pNowy, string pDataLikwidacji, string pKody, out string pBlad) {
            object[] results = this.Invoke("ZgloszenieZmianST", new object[] {
                        pSerwer,
                        pBaza,
                        pLogin,
                        pHaslo,
                        pIdFirmy,
                        pIdKontrahentaFirmy,
                        pIdSprzetu,
                        pIdKontrahenta,
                        pSymbolLokalizacji,
                        pSymbolLokalizacjiPoprzednia,
                        pNowy,
                        pDataLikwidacji,
                        pKody});
            pBlad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void ZgloszenieZmianSTAsync(string pSerwer, string pBaza, string pLogin, string pHaslo, string pIdFirmy, string pIdKontrahentaFirmy, int pIdSprzetu, string pIdKontrahenta, string pSymbolLokalizacji, string pSymbolLokalizacjiPoprzednia, bool pNowy, string pDataLikwidacji, string pKody) {
            this.ZgloszenieZmianSTAsync(pSerwer, pBaza, pLogin, pHaslo, pIdFirmy, pIdKontrahentaFirmy, pIdSprzetu, pIdKontrahenta, pSymbolLokalizacji, pSymbolLokalizacjiPoprzednia, pNowy, pDataLikwidacji, pKody, null);
        }
        
        public void ZgloszenieZmianSTAsync(string pSerwer, string pBaza, string pLogin, string pHaslo, string pIdFirmy, string pIdKontrahentaFirmy, int pIdSprzetu, string pIdKontrahenta, string pSymbolLokalizacji, string pSymbolLokalizacjiPoprzednia, bool pNowy, string pDataLikwidacji, string pKody, object userState) {
            if ((this.ZgloszenieZmianSTOperationCompleted == null)) {
                this.ZgloszenieZmianSTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZgloszenieZmianSTOperationCompleted);
            }
            this.InvokeAsync("ZgloszenieZmianST", new object[] {
                        pSerwer,
                        pBaza,
                        pLogin,
                        pHaslo,
                        pIdFirmy,
                        pIdKontrahentaFirmy,
                        pIdSprzetu,
                        pIdKontrahenta,
                        pSymbolLokalizacji,
                        pSymbolLokalizacjiPoprzednia,
                        pNowy,
                        pDataLikwidacji,
                        pKody}, this.ZgloszenieZmianSTOperationCompleted, userState);
        }
        
        private void OnZgloszenieZmianSTOperationCompleted(object arg) {
            if ((this.ZgloszenieZmianSTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZgloszenieZmianSTCompleted(this, new ZgloszenieZmianSTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/AktualizacjaSYNORIX", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pWynik")]
        public int AktualizacjaSYNORIX(string pSerwer, string pBaza, string pLogin, string pHaslo, out string pBlad) {
            object[] results = this.Invoke("AktualizacjaSYNORIX", new object[] {
                        pSerwer,
                        pBaza,
                        pLogin,
                        pHaslo});
            pBlad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void AktualizacjaSYNORIXAsync(string pSerwer, string pBaza, string pLogin, string pHaslo) {
            this.AktualizacjaSYNORIXAsync(pSerwer, pBaza, pLogin, pHaslo, null);
        }
        
        public void AktualizacjaSYNORIXAsync(string pSerwer, string pBaza, string pLogin, string pHaslo, object userState) {
            if ((this.AktualizacjaSYNORIXOperationCompleted == null)) {
                this.AktualizacjaSYNORIXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAktualizacjaSYNORIXOperationCompleted);
            }
            this.InvokeAsync("AktualizacjaSYNORIX", new object[] {
                        pSerwer,
                        pBaza,
                        pLogin,
                        pHaslo}, this.AktualizacjaSYNORIXOperationCompleted, userState);
        }
        
        private void OnAktualizacjaSYNORIXOperationCompleted(object arg) {
            if ((this.AktualizacjaSYNORIXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AktualizacjaSYNORIXCompleted(this, new AktualizacjaSYNORIXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/DodajZamowienie", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pWynik")]
        public int DodajZamowienie(string pSerwer, string pBaza, string pLoginBazy, string pHasloBazy, string pLoginApp, int pIdFirmy, string pKodMPZ, string pIdFaktury, string pNumerFaktury, string pDataWystawienia, string pTerminZamowienia, string pElementyZamowieniaXML, out string pBlad) {
            object[] results = this.Invoke("DodajZamowienie", new object[] {
                        pSerwer,
                        pBaza,
                        pLoginBazy,
                        pHasloBazy,
                        pLoginApp,
                        pIdFirmy,
                        pKodMPZ,
                        pIdFaktury,
                        pNumerFaktury,
                        pDataWystawienia,
                        pTerminZamowienia,
                        pElementyZamowieniaXML});
            pBlad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DodajZamowienieAsync(string pSerwer, string pBaza, string pLoginBazy, string pHasloBazy, string pLoginApp, int pIdFirmy, string pKodMPZ, string pIdFaktury, string pNumerFaktury, string pDataWystawienia, string pTerminZamowienia, string pElementyZamowieniaXML) {
            this.DodajZamowienieAsync(pSerwer, pBaza, pLoginBazy, pHasloBazy, pLoginApp, pIdFirmy, pKodMPZ, pIdFaktury, pNumerFaktury, pDataWystawienia, pTerminZamowienia, pElementyZamowieniaXML, null);
        }
        
        public void DodajZamowienieAsync(string pSerwer, string pBaza, string pLoginBazy, string pHasloBazy, string pLoginApp, int pIdFirmy, string pKodMPZ, string pIdFaktury, string pNumerFaktury, string pDataWystawienia, string pTerminZamowienia, string pElementyZamowieniaXML, object userState) {
            if ((this.DodajZamowienieOperationCompleted == null)) {
                this.DodajZamowienieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDodajZamowienieOperationCompleted);
            }
            this.InvokeAsync("DodajZamowienie", new object[] {
                        pSerwer,
                        pBaza,
                        pLoginBazy,
                        pHasloBazy,
                        pLoginApp,
                        pIdFirmy,
                        pKodMPZ,
                        pIdFaktury,
                        pNumerFaktury,
                        pDataWystawienia,
                        pTerminZamowienia,
                        pElementyZamowieniaXML}, this.DodajZamowienieOperationCompleted, userState);
        }
        
        private void OnDodajZamowienieOperationCompleted(object arg) {
            if ((this.DodajZamowienieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DodajZamowienieCompleted(this, new DodajZamowienieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/OdczytajZamowienie", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("numerZamowienia")]
        public string OdczytajZamowienie(string pSerwer, string pBaza, string pLoginBazy, string pHasloBazy, string pLoginApp, string pIdFaktury, out int pWynik, out string pBlad) {
            object[] results = this.Invoke("OdczytajZamowienie", new object[] {
                        pSerwer,
                        pBaza,
                        pLoginBazy,
                        pHasloBazy,
                        pLoginApp,
                        pIdFaktury});
            pWynik = ((int)(results[1]));
            pBlad = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void OdczytajZamowienieAsync(string pSerwer, string pBaza, string pLoginBazy, string pHasloBazy, string pLoginApp, string pIdFaktury) {
            this.OdczytajZamowienieAsync(pSerwer, pBaza, pLoginBazy, pHasloBazy, pLoginApp, pIdFaktury, null);
        }
        
        public void OdczytajZamowienieAsync(string pSerwer, string pBaza, string pLoginBazy, string pHasloBazy, string pLoginApp, string pIdFaktury, object userState) {
            if ((this.OdczytajZamowienieOperationCompleted == null)) {
                this.OdczytajZamowienieOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOdczytajZamowienieOperationCompleted);
            }
            this.InvokeAsync("OdczytajZamowienie", new object[] {
                        pSerwer,
                        pBaza,
                        pLoginBazy,
                        pHasloBazy,
                        pLoginApp,
                        pIdFaktury}, this.OdczytajZamowienieOperationCompleted, userState);
        }
        
        private void OnOdczytajZamowienieOperationCompleted(object arg) {
            if ((this.OdczytajZamowienieCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OdczytajZamowienieCompleted(this, new OdczytajZamowienieCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/SrodkiTrwaleLista", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SrodkiTrwaleLista(string serwer, string baza, string login, string haslo, string idFirmy, string idRodzajuAmort, ref long minNumerSystemowy, out string daneXML, out string blad) {
            object[] results = this.Invoke("SrodkiTrwaleLista", new object[] {
                        serwer,
                        baza,
                        login,
                        haslo,
                        idFirmy,
                        idRodzajuAmort,
                        minNumerSystemowy});
            minNumerSystemowy = ((long)(results[1]));
            daneXML = ((string)(results[2]));
            blad = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        public void SrodkiTrwaleListaAsync(string serwer, string baza, string login, string haslo, string idFirmy, string idRodzajuAmort, long minNumerSystemowy) {
            this.SrodkiTrwaleListaAsync(serwer, baza, login, haslo, idFirmy, idRodzajuAmort, minNumerSystemowy, null);
        }
        
        public void SrodkiTrwaleListaAsync(string serwer, string baza, string login, string haslo, string idFirmy, string idRodzajuAmort, long minNumerSystemowy, object userState) {
            if ((this.SrodkiTrwaleListaOperationCompleted == null)) {
                this.SrodkiTrwaleListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSrodkiTrwaleListaOperationCompleted);
            }
            this.InvokeAsync("SrodkiTrwaleLista", new object[] {
                        serwer,
                        baza,
                        login,
                        haslo,
                        idFirmy,
                        idRodzajuAmort,
                        minNumerSystemowy}, this.SrodkiTrwaleListaOperationCompleted, userState);
        }
        
        private void OnSrodkiTrwaleListaOperationCompleted(object arg) {
            if ((this.SrodkiTrwaleListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SrodkiTrwaleListaCompleted(this, new SrodkiTrwaleListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/StanKartotekiUzytkownika", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StanKartotekiUzytkownika(string login, string haslo, string idKthAltFirmy, string idKthAltUzytkownikaST, out string daneXML, out string blad) {
            object[] results = this.Invoke("StanKartotekiUzytkownika", new object[] {
                        login,
                        haslo,
                        idKthAltFirmy,
                        idKthAltUzytkownikaST});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void StanKartotekiUzytkownikaAsync(string login, string haslo, string idKthAltFirmy, string idKthAltUzytkownikaST) {
            this.StanKartotekiUzytkownikaAsync(login, haslo, idKthAltFirmy, idKthAltUzytkownikaST, null);
        }
        
        public void StanKartotekiUzytkownikaAsync(string login, string haslo, string idKthAltFirmy, string idKthAltUzytkownikaST, object userState) {
            if ((this.StanKartotekiUzytkownikaOperationCompleted == null)) {
                this.StanKartotekiUzytkownikaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStanKartotekiUzytkownikaOperationCompleted);
            }
            this.InvokeAsync("StanKartotekiUzytkownika", new object[] {
                        login,
                        haslo,
                        idKthAltFirmy,
                        idKthAltUzytkownikaST}, this.StanKartotekiUzytkownikaOperationCompleted, userState);
        }
        
        private void OnStanKartotekiUzytkownikaOperationCompleted(object arg) {
            if ((this.StanKartotekiUzytkownikaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StanKartotekiUzytkownikaCompleted(this, new StanKartotekiUzytkownikaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/AktualizujPrawa", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wynik")]
        public int AktualizujPrawa(string serwer, string baza, string login, string haslo, string loginUzytkownika, out string blad) {
            object[] results = this.Invoke("AktualizujPrawa", new object[] {
                        serwer,
                        baza,
                        login,
                        haslo,
                        loginUzytkownika});
            blad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void AktualizujPrawaAsync(string serwer, string baza, string login, string haslo, string loginUzytkownika) {
            this.AktualizujPrawaAsync(serwer, baza, login, haslo, loginUzytkownika, null);
        }
        
        public void AktualizujPrawaAsync(string serwer, string baza, string login, string haslo, string loginUzytkownika, object userState) {
            if ((this.AktualizujPrawaOperationCompleted == null)) {
                this.AktualizujPrawaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAktualizujPrawaOperationCompleted);
            }
            this.InvokeAsync("AktualizujPrawa", new object[] {
                        serwer,
                        baza,
                        login,
                        haslo,
                        loginUzytkownika}, this.AktualizujPrawaOperationCompleted, userState);
        }
        
        private void OnAktualizujPrawaOperationCompleted(object arg) {
            if ((this.AktualizujPrawaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AktualizujPrawaCompleted(this, new AktualizujPrawaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/OrganizacjeLista", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int OrganizacjeLista(string login, string haslo, string idKontrahentaFirmy, string idOrganizacjiPrzodka, string nazwa, bool psd, string idKontrahenta, string nazwaSkr, out string daneXML, out string blad) {
            object[] results = this.Invoke("OrganizacjeLista", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idOrganizacjiPrzodka,
                        nazwa,
                        psd,
                        idKontrahenta,
                        nazwaSkr});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void OrganizacjeListaAsync(string login, string haslo, string idKontrahentaFirmy, string idOrganizacjiPrzodka, string nazwa, bool psd, string idKontrahenta, string nazwaSkr) {
            this.OrganizacjeListaAsync(login, haslo, idKontrahentaFirmy, idOrganizacjiPrzodka, nazwa, psd, idKontrahenta, nazwaSkr, null);
        }
        
        public void OrganizacjeListaAsync(string login, string haslo, string idKontrahentaFirmy, string idOrganizacjiPrzodka, string nazwa, bool psd, string idKontrahenta, string nazwaSkr, object userState) {
            if ((this.OrganizacjeListaOperationCompleted == null)) {
                this.OrganizacjeListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrganizacjeListaOperationCompleted);
            }
            this.InvokeAsync("OrganizacjeLista", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idOrganizacjiPrzodka,
                        nazwa,
                        psd,
                        idKontrahenta,
                        nazwaSkr}, this.OrganizacjeListaOperationCompleted, userState);
        }
        
        private void OnOrganizacjeListaOperationCompleted(object arg) {
            if ((this.OrganizacjeListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrganizacjeListaCompleted(this, new OrganizacjeListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/GrupySrodkowLista", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GrupySrodkowLista(string login, string haslo, string idKontrahentaFirmy, string idGrupySrPrzodka, bool zwrocWszystkichPotomkow, out string daneXML, out string blad) {
            object[] results = this.Invoke("GrupySrodkowLista", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idGrupySrPrzodka,
                        zwrocWszystkichPotomkow});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void GrupySrodkowListaAsync(string login, string haslo, string idKontrahentaFirmy, string idGrupySrPrzodka, bool zwrocWszystkichPotomkow) {
            this.GrupySrodkowListaAsync(login, haslo, idKontrahentaFirmy, idGrupySrPrzodka, zwrocWszystkichPotomkow, null);
        }
        
        public void GrupySrodkowListaAsync(string login, string haslo, string idKontrahentaFirmy, string idGrupySrPrzodka, bool zwrocWszystkichPotomkow, object userState) {
            if ((this.GrupySrodkowListaOperationCompleted == null)) {
                this.GrupySrodkowListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrupySrodkowListaOperationCompleted);
            }
            this.InvokeAsync("GrupySrodkowLista", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idGrupySrPrzodka,
                        zwrocWszystkichPotomkow}, this.GrupySrodkowListaOperationCompleted, userState);
        }
        
        private void OnGrupySrodkowListaOperationCompleted(object arg) {
            if ((this.GrupySrodkowListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrupySrodkowListaCompleted(this, new GrupySrodkowListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/DodajProtokol", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DodajProtokol(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string dodajProtokolParametryXML, string dysponenciUzytkPrzyjmujacyXML, string elementyProtokoluXML, out string blad) {
            object[] results = this.Invoke("DodajProtokol", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        dodajProtokolParametryXML,
                        dysponenciUzytkPrzyjmujacyXML,
                        elementyProtokoluXML});
            blad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DodajProtokolAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string dodajProtokolParametryXML, string dysponenciUzytkPrzyjmujacyXML, string elementyProtokoluXML) {
            this.DodajProtokolAsync(login, haslo, idKontrahentaFirmy, idKthAltUzytkownika, dodajProtokolParametryXML, dysponenciUzytkPrzyjmujacyXML, elementyProtokoluXML, null);
        }
        
        public void DodajProtokolAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string dodajProtokolParametryXML, string dysponenciUzytkPrzyjmujacyXML, string elementyProtokoluXML, object userState) {
            if ((this.DodajProtokolOperationCompleted == null)) {
                this.DodajProtokolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDodajProtokolOperationCompleted);
            }
            this.InvokeAsync("DodajProtokol", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        dodajProtokolParametryXML,
                        dysponenciUzytkPrzyjmujacyXML,
                        elementyProtokoluXML}, this.DodajProtokolOperationCompleted, userState);
        }
        
        private void OnDodajProtokolOperationCompleted(object arg) {
            if ((this.DodajProtokolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DodajProtokolCompleted(this, new DodajProtokolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/DodajProtokolPsdPzoZul", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DodajProtokolPsdPzoZul(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, string idKthAltPrzekazujacyPSD, string idKthAltPrzyjmujacyPSD, out string blad) {
            object[] results = this.Invoke("DodajProtokolPsdPzoZul", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu,
                        idKthAltPrzekazujacyPSD,
                        idKthAltPrzyjmujacyPSD});
            blad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DodajProtokolPsdPzoZulAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, string idKthAltPrzekazujacyPSD, string idKthAltPrzyjmujacyPSD) {
            this.DodajProtokolPsdPzoZulAsync(login, haslo, idKontrahentaFirmy, idKthAltUzytkownika, idProtokolu, idKthAltPrzekazujacyPSD, idKthAltPrzyjmujacyPSD, null);
        }
        
        public void DodajProtokolPsdPzoZulAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, string idKthAltPrzekazujacyPSD, string idKthAltPrzyjmujacyPSD, object userState) {
            if ((this.DodajProtokolPsdPzoZulOperationCompleted == null)) {
                this.DodajProtokolPsdPzoZulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDodajProtokolPsdPzoZulOperationCompleted);
            }
            this.InvokeAsync("DodajProtokolPsdPzoZul", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu,
                        idKthAltPrzekazujacyPSD,
                        idKthAltPrzyjmujacyPSD}, this.DodajProtokolPsdPzoZulOperationCompleted, userState);
        }
        
        private void OnDodajProtokolPsdPzoZulOperationCompleted(object arg) {
            if ((this.DodajProtokolPsdPzoZulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DodajProtokolPsdPzoZulCompleted(this, new DodajProtokolPsdPzoZulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/DodajProtokolPsdPzoP", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DodajProtokolPsdPzoP(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, string idProtokoluPrzodka, string idKthAltUzytkPrzyjmujacy, out string blad) {
            object[] results = this.Invoke("DodajProtokolPsdPzoP", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu,
                        idProtokoluPrzodka,
                        idKthAltUzytkPrzyjmujacy});
            blad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DodajProtokolPsdPzoPAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, string idProtokoluPrzodka, string idKthAltUzytkPrzyjmujacy) {
            this.DodajProtokolPsdPzoPAsync(login, haslo, idKontrahentaFirmy, idKthAltUzytkownika, idProtokolu, idProtokoluPrzodka, idKthAltUzytkPrzyjmujacy, null);
        }
        
        public void DodajProtokolPsdPzoPAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, string idProtokoluPrzodka, string idKthAltUzytkPrzyjmujacy, object userState) {
            if ((this.DodajProtokolPsdPzoPOperationCompleted == null)) {
                this.DodajProtokolPsdPzoPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDodajProtokolPsdPzoPOperationCompleted);
            }
            this.InvokeAsync("DodajProtokolPsdPzoP", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu,
                        idProtokoluPrzodka,
                        idKthAltUzytkPrzyjmujacy}, this.DodajProtokolPsdPzoPOperationCompleted, userState);
        }
        
        private void OnDodajProtokolPsdPzoPOperationCompleted(object arg) {
            if ((this.DodajProtokolPsdPzoPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DodajProtokolPsdPzoPCompleted(this, new DodajProtokolPsdPzoPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/DodajProtokolPsdPzoW", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DodajProtokolPsdPzoW(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, string idProtokoluPrzodka, out string blad) {
            object[] results = this.Invoke("DodajProtokolPsdPzoW", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu,
                        idProtokoluPrzodka});
            blad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DodajProtokolPsdPzoWAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, string idProtokoluPrzodka) {
            this.DodajProtokolPsdPzoWAsync(login, haslo, idKontrahentaFirmy, idKthAltUzytkownika, idProtokolu, idProtokoluPrzodka, null);
        }
        
        public void DodajProtokolPsdPzoWAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, string idProtokoluPrzodka, object userState) {
            if ((this.DodajProtokolPsdPzoWOperationCompleted == null)) {
                this.DodajProtokolPsdPzoWOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDodajProtokolPsdPzoWOperationCompleted);
            }
            this.InvokeAsync("DodajProtokolPsdPzoW", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu,
                        idProtokoluPrzodka}, this.DodajProtokolPsdPzoWOperationCompleted, userState);
        }
        
        private void OnDodajProtokolPsdPzoWOperationCompleted(object arg) {
            if ((this.DodajProtokolPsdPzoWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DodajProtokolPsdPzoWCompleted(this, new DodajProtokolPsdPzoWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/KodyDlaGrupySrodka", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KodyDlaGrupySrodka(string login, string haslo, string idKontrahentaFirmy, string idGrupySr, string numerGrupySr, out string daneXML, out string blad) {
            object[] results = this.Invoke("KodyDlaGrupySrodka", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idGrupySr,
                        numerGrupySr});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void KodyDlaGrupySrodkaAsync(string login, string haslo, string idKontrahentaFirmy, string idGrupySr, string numerGrupySr) {
            this.KodyDlaGrupySrodkaAsync(login, haslo, idKontrahentaFirmy, idGrupySr, numerGrupySr, null);
        }
        
        public void KodyDlaGrupySrodkaAsync(string login, string haslo, string idKontrahentaFirmy, string idGrupySr, string numerGrupySr, object userState) {
            if ((this.KodyDlaGrupySrodkaOperationCompleted == null)) {
                this.KodyDlaGrupySrodkaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKodyDlaGrupySrodkaOperationCompleted);
            }
            this.InvokeAsync("KodyDlaGrupySrodka", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idGrupySr,
                        numerGrupySr}, this.KodyDlaGrupySrodkaOperationCompleted, userState);
        }
        
        private void OnKodyDlaGrupySrodkaOperationCompleted(object arg) {
            if ((this.KodyDlaGrupySrodkaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KodyDlaGrupySrodkaCompleted(this, new KodyDlaGrupySrodkaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/KodyDlaGrupSrodkow", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KodyDlaGrupSrodkow(string login, string haslo, string idKontrahentaFirmy, string numeryGrupSrXML, out string daneXML, out string blad) {
            object[] results = this.Invoke("KodyDlaGrupSrodkow", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        numeryGrupSrXML});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void KodyDlaGrupSrodkowAsync(string login, string haslo, string idKontrahentaFirmy, string numeryGrupSrXML) {
            this.KodyDlaGrupSrodkowAsync(login, haslo, idKontrahentaFirmy, numeryGrupSrXML, null);
        }
        
        public void KodyDlaGrupSrodkowAsync(string login, string haslo, string idKontrahentaFirmy, string numeryGrupSrXML, object userState) {
            if ((this.KodyDlaGrupSrodkowOperationCompleted == null)) {
                this.KodyDlaGrupSrodkowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKodyDlaGrupSrodkowOperationCompleted);
            }
            this.InvokeAsync("KodyDlaGrupSrodkow", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        numeryGrupSrXML}, this.KodyDlaGrupSrodkowOperationCompleted, userState);
        }
        
        private void OnKodyDlaGrupSrodkowOperationCompleted(object arg) {
            if ((this.KodyDlaGrupSrodkowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KodyDlaGrupSrodkowCompleted(this, new KodyDlaGrupSrodkowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/DaneUzytkownika", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DaneUzytkownika(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, out string daneXML, out string blad) {
            object[] results = this.Invoke("DaneUzytkownika", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void DaneUzytkownikaAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika) {
            this.DaneUzytkownikaAsync(login, haslo, idKontrahentaFirmy, idKthAltUzytkownika, null);
        }
        
        public void DaneUzytkownikaAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, object userState) {
            if ((this.DaneUzytkownikaOperationCompleted == null)) {
                this.DaneUzytkownikaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDaneUzytkownikaOperationCompleted);
            }
            this.InvokeAsync("DaneUzytkownika", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika}, this.DaneUzytkownikaOperationCompleted, userState);
        }
        
        private void OnDaneUzytkownikaOperationCompleted(object arg) {
            if ((this.DaneUzytkownikaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DaneUzytkownikaCompleted(this, new DaneUzytkownikaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/ElementyStNaStanieMagazynu", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ElementyStNaStanieMagazynu(string login, string haslo, string idKontrahentaFirmy, string idOrganizacji, string idOrganizacjiOddzialu, string kodMPZ, string symboleXML, out string daneXML, out string blad) {
            object[] results = this.Invoke("ElementyStNaStanieMagazynu", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idOrganizacji,
                        idOrganizacjiOddzialu,
                        kodMPZ,
                        symboleXML});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void ElementyStNaStanieMagazynuAsync(string login, string haslo, string idKontrahentaFirmy, string idOrganizacji, string idOrganizacjiOddzialu, string kodMPZ, string symboleXML) {
            this.ElementyStNaStanieMagazynuAsync(login, haslo, idKontrahentaFirmy, idOrganizacji, idOrganizacjiOddzialu, kodMPZ, symboleXML, null);
        }
        
        public void ElementyStNaStanieMagazynuAsync(string login, string haslo, string idKontrahentaFirmy, string idOrganizacji, string idOrganizacjiOddzialu, string kodMPZ, string symboleXML, object userState) {
            if ((this.ElementyStNaStanieMagazynuOperationCompleted == null)) {
                this.ElementyStNaStanieMagazynuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnElementyStNaStanieMagazynuOperationCompleted);
            }
            this.InvokeAsync("ElementyStNaStanieMagazynu", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idOrganizacji,
                        idOrganizacjiOddzialu,
                        kodMPZ,
                        symboleXML}, this.ElementyStNaStanieMagazynuOperationCompleted, userState);
        }
        
        private void OnElementyStNaStanieMagazynuOperationCompleted(object arg) {
            if ((this.ElementyStNaStanieMagazynuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ElementyStNaStanieMagazynuCompleted(this, new ElementyStNaStanieMagazynuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/DrukujProtokol", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DrukujProtokol(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, out string daneXML, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] protokolPDF, out string blad) {
            object[] results = this.Invoke("DrukujProtokol", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu});
            daneXML = ((string)(results[1]));
            protokolPDF = ((byte[])(results[2]));
            blad = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        public void DrukujProtokolAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu) {
            this.DrukujProtokolAsync(login, haslo, idKontrahentaFirmy, idKthAltUzytkownika, idProtokolu, null);
        }
        
        public void DrukujProtokolAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, object userState) {
            if ((this.DrukujProtokolOperationCompleted == null)) {
                this.DrukujProtokolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDrukujProtokolOperationCompleted);
            }
            this.InvokeAsync("DrukujProtokol", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu}, this.DrukujProtokolOperationCompleted, userState);
        }
        
        private void OnDrukujProtokolOperationCompleted(object arg) {
            if ((this.DrukujProtokolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DrukujProtokolCompleted(this, new DrukujProtokolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/DaneProtokolu", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DaneProtokolu(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, out string daneXML, out string blad) {
            object[] results = this.Invoke("DaneProtokolu", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void DaneProtokoluAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu) {
            this.DaneProtokoluAsync(login, haslo, idKontrahentaFirmy, idKthAltUzytkownika, idProtokolu, null);
        }
        
        public void DaneProtokoluAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, object userState) {
            if ((this.DaneProtokoluOperationCompleted == null)) {
                this.DaneProtokoluOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDaneProtokoluOperationCompleted);
            }
            this.InvokeAsync("DaneProtokolu", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu}, this.DaneProtokoluOperationCompleted, userState);
        }
        
        private void OnDaneProtokoluOperationCompleted(object arg) {
            if ((this.DaneProtokoluCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DaneProtokoluCompleted(this, new DaneProtokoluCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/UzytkownicyStLista", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UzytkownicyStLista(string login, string haslo, string idKontrahentaFirmy, string imie, string nazwisko, string email, out string daneXML, out string blad) {
            object[] results = this.Invoke("UzytkownicyStLista", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        imie,
                        nazwisko,
                        email});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void UzytkownicyStListaAsync(string login, string haslo, string idKontrahentaFirmy, string imie, string nazwisko, string email) {
            this.UzytkownicyStListaAsync(login, haslo, idKontrahentaFirmy, imie, nazwisko, email, null);
        }
        
        public void UzytkownicyStListaAsync(string login, string haslo, string idKontrahentaFirmy, string imie, string nazwisko, string email, object userState) {
            if ((this.UzytkownicyStListaOperationCompleted == null)) {
                this.UzytkownicyStListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUzytkownicyStListaOperationCompleted);
            }
            this.InvokeAsync("UzytkownicyStLista", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        imie,
                        nazwisko,
                        email}, this.UzytkownicyStListaOperationCompleted, userState);
        }
        
        private void OnUzytkownicyStListaOperationCompleted(object arg) {
            if ((this.UzytkownicyStListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UzytkownicyStListaCompleted(this, new UzytkownicyStListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/MagazynyLista", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MagazynyLista(string login, string haslo, string idKontrahentaFirmy, string idOrganizacjiOddzialu, string kodMPZ, out string daneXML, out string blad) {
            object[] results = this.Invoke("MagazynyLista", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idOrganizacjiOddzialu,
                        kodMPZ});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void MagazynyListaAsync(string login, string haslo, string idKontrahentaFirmy, string idOrganizacjiOddzialu, string kodMPZ) {
            this.MagazynyListaAsync(login, haslo, idKontrahentaFirmy, idOrganizacjiOddzialu, kodMPZ, null);
        }
        
        public void MagazynyListaAsync(string login, string haslo, string idKontrahentaFirmy, string idOrganizacjiOddzialu, string kodMPZ, object userState) {
            if ((this.MagazynyListaOperationCompleted == null)) {
                this.MagazynyListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMagazynyListaOperationCompleted);
            }
            this.InvokeAsync("MagazynyLista", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idOrganizacjiOddzialu,
                        kodMPZ}, this.MagazynyListaOperationCompleted, userState);
        }
        
        private void OnMagazynyListaOperationCompleted(object arg) {
            if ((this.MagazynyListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MagazynyListaCompleted(this, new MagazynyListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/SlownikElementowLista", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SlownikElementowLista(string login, string haslo, string idKontrahentaFirmy, string symbol, string nazwa, out string daneXML, out string blad) {
            object[] results = this.Invoke("SlownikElementowLista", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        symbol,
                        nazwa});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void SlownikElementowListaAsync(string login, string haslo, string idKontrahentaFirmy, string symbol, string nazwa) {
            this.SlownikElementowListaAsync(login, haslo, idKontrahentaFirmy, symbol, nazwa, null);
        }
        
        public void SlownikElementowListaAsync(string login, string haslo, string idKontrahentaFirmy, string symbol, string nazwa, object userState) {
            if ((this.SlownikElementowListaOperationCompleted == null)) {
                this.SlownikElementowListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSlownikElementowListaOperationCompleted);
            }
            this.InvokeAsync("SlownikElementowLista", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        symbol,
                        nazwa}, this.SlownikElementowListaOperationCompleted, userState);
        }
        
        private void OnSlownikElementowListaOperationCompleted(object arg) {
            if ((this.SlownikElementowListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SlownikElementowListaCompleted(this, new SlownikElementowListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/PartnerzyDodaj", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PartnerzyDodaj(string login, string haslo, int wersjaProtokolu, string idKontrahentaFirmy, string danePartneraXML, out string blad) {
            object[] results = this.Invoke("PartnerzyDodaj", new object[] {
                        login,
                        haslo,
                        wersjaProtokolu,
                        idKontrahentaFirmy,
                        danePartneraXML});
            blad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void PartnerzyDodajAsync(string login, string haslo, int wersjaProtokolu, string idKontrahentaFirmy, string danePartneraXML) {
            this.PartnerzyDodajAsync(login, haslo, wersjaProtokolu, idKontrahentaFirmy, danePartneraXML, null);
        }
        
        public void PartnerzyDodajAsync(string login, string haslo, int wersjaProtokolu, string idKontrahentaFirmy, string danePartneraXML, object userState) {
            if ((this.PartnerzyDodajOperationCompleted == null)) {
                this.PartnerzyDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPartnerzyDodajOperationCompleted);
            }
            this.InvokeAsync("PartnerzyDodaj", new object[] {
                        login,
                        haslo,
                        wersjaProtokolu,
                        idKontrahentaFirmy,
                        danePartneraXML}, this.PartnerzyDodajOperationCompleted, userState);
        }
        
        private void OnPartnerzyDodajOperationCompleted(object arg) {
            if ((this.PartnerzyDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PartnerzyDodajCompleted(this, new PartnerzyDodajCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/PartnerzyZamknij", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PartnerzyZamknij(string login, string haslo, int wersjaProtokolu, string idKontrahentaFirmy, string danePartneraXML, out string blad) {
            object[] results = this.Invoke("PartnerzyZamknij", new object[] {
                        login,
                        haslo,
                        wersjaProtokolu,
                        idKontrahentaFirmy,
                        danePartneraXML});
            blad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void PartnerzyZamknijAsync(string login, string haslo, int wersjaProtokolu, string idKontrahentaFirmy, string danePartneraXML) {
            this.PartnerzyZamknijAsync(login, haslo, wersjaProtokolu, idKontrahentaFirmy, danePartneraXML, null);
        }
        
        public void PartnerzyZamknijAsync(string login, string haslo, int wersjaProtokolu, string idKontrahentaFirmy, string danePartneraXML, object userState) {
            if ((this.PartnerzyZamknijOperationCompleted == null)) {
                this.PartnerzyZamknijOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPartnerzyZamknijOperationCompleted);
            }
            this.InvokeAsync("PartnerzyZamknij", new object[] {
                        login,
                        haslo,
                        wersjaProtokolu,
                        idKontrahentaFirmy,
                        danePartneraXML}, this.PartnerzyZamknijOperationCompleted, userState);
        }
        
        private void OnPartnerzyZamknijOperationCompleted(object arg) {
            if ((this.PartnerzyZamknijCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PartnerzyZamknijCompleted(this, new PartnerzyZamknijCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/StatusyProtokolu", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int StatusyProtokolu(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, out string daneXML, out string blad) {
            object[] results = this.Invoke("StatusyProtokolu", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu});
            daneXML = ((string)(results[1]));
            blad = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        public void StatusyProtokoluAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu) {
            this.StatusyProtokoluAsync(login, haslo, idKontrahentaFirmy, idKthAltUzytkownika, idProtokolu, null);
        }
        
        public void StatusyProtokoluAsync(string login, string haslo, string idKontrahentaFirmy, string idKthAltUzytkownika, string idProtokolu, object userState) {
            if ((this.StatusyProtokoluOperationCompleted == null)) {
                this.StatusyProtokoluOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatusyProtokoluOperationCompleted);
            }
            this.InvokeAsync("StatusyProtokolu", new object[] {
                        login,
                        haslo,
                        idKontrahentaFirmy,
                        idKthAltUzytkownika,
                        idProtokolu}, this.StatusyProtokoluOperationCompleted, userState);
        }
        
        private void OnStatusyProtokoluOperationCompleted(object arg) {
            if ((this.StatusyProtokoluCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StatusyProtokoluCompleted(this, new StatusyProtokoluCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/DodajWspolpracownika", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DodajWspolpracownika(string login, string haslo, string idKthAltFirmy, string idKthAltWspolpracownika, string imie, string nazwisko, string dysponenciXML, out string blad) {
            object[] results = this.Invoke("DodajWspolpracownika", new object[] {
                        login,
                        haslo,
                        idKthAltFirmy,
                        idKthAltWspolpracownika,
                        imie,
                        nazwisko,
                        dysponenciXML});
            blad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DodajWspolpracownikaAsync(string login, string haslo, string idKthAltFirmy, string idKthAltWspolpracownika, string imie, string nazwisko, string dysponenciXML) {
            this.DodajWspolpracownikaAsync(login, haslo, idKthAltFirmy, idKthAltWspolpracownika, imie, nazwisko, dysponenciXML, null);
        }
        
        public void DodajWspolpracownikaAsync(string login, string haslo, string idKthAltFirmy, string idKthAltWspolpracownika, string imie, string nazwisko, string dysponenciXML, object userState) {
            if ((this.DodajWspolpracownikaOperationCompleted == null)) {
                this.DodajWspolpracownikaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDodajWspolpracownikaOperationCompleted);
            }
            this.InvokeAsync("DodajWspolpracownika", new object[] {
                        login,
                        haslo,
                        idKthAltFirmy,
                        idKthAltWspolpracownika,
                        imie,
                        nazwisko,
                        dysponenciXML}, this.DodajWspolpracownikaOperationCompleted, userState);
        }
        
        private void OnDodajWspolpracownikaOperationCompleted(object arg) {
            if ((this.DodajWspolpracownikaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DodajWspolpracownikaCompleted(this, new DodajWspolpracownikaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ixroRa.WebService/DodajWspolpracownikow", RequestNamespace="http://ixroRa.WebService/", ResponseNamespace="http://ixroRa.WebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DodajWspolpracownikow(string login, string haslo, string idKthAltFirmy, string wspolpracownicyXML, out string blad) {
            object[] results = this.Invoke("DodajWspolpracownikow", new object[] {
                        login,
                        haslo,
                        idKthAltFirmy,
                        wspolpracownicyXML});
            blad = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DodajWspolpracownikowAsync(string login, string haslo, string idKthAltFirmy, string wspolpracownicyXML) {
            this.DodajWspolpracownikowAsync(login, haslo, idKthAltFirmy, wspolpracownicyXML, null);
        }
        
        public void DodajWspolpracownikowAsync(string login, string haslo, string idKthAltFirmy, string wspolpracownicyXML, object userState) {
            if ((this.DodajWspolpracownikowOperationCompleted == null)) {
                this.DodajWspolpracownikowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDodajWspolpracownikowOperationCompleted);
            }
            this.InvokeAsync("DodajWspolpracownikow", new object[] {
                        login,
                        haslo,
                        idKthAltFirmy,
                        wspolpracownicyXML}, this.DodajWspolpracownikowOperationCompleted, userState);
        }
        
        private void OnDodajWspolpracownikowOperationCompleted(object arg) {
            if ((this.DodajWspolpracownikowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DodajWspolpracownikowCompleted(this, new DodajWspolpracownikowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
