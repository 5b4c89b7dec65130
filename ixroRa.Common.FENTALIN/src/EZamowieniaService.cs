/*
 * Builds the XML that identifies a protocol and its purchase items for the eZamówienia system, and
 * sends that XML to its web service to remove the items' link there. DaneProtokoluXml produces the
 * document that UsunProtokolPrzyjeciaNaStan takes, and it reads the items from the database only
 * when no single purchase id is given. The web service address comes from the ST configuration
 * service, and failures are shown through the dialog service instead of being thrown.
 */
using System;
using System.Xml.Linq;

using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.FENTALIN.eZamowieniaWebService;

namespace ixroRa.Common.FENTALIN {
    #region IEZamowieniaService

    public sealed class EZamowieniaService : ServiceBazowy, IEZamowieniaService {
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }
        [ServiceDependency]
        public IOknoDialogowe _MessageBoxService { get; set; }
        [ServiceDependency]
        public IElementyProtokoluDB _ElementyProtokoluDB { get; set; }

        public EZamowieniaService(ISesjaBazowa sesja) : base(sesja) { }

        /// <summary>
        /// Returns null for a protocol of any other system, and also when no id is given and the
        /// protocol has no items. Example: with idZakupu given, the document gets one
        /// EZamElementProtokolu child with that id and the database is not read.
        /// </summary>
        XDocument IEZamowieniaService.DaneProtokoluXml(Protokol protokol, Guid? idZakupu) {
            if (protokol.System != EnumSystemDravodor.eZamowienia) return null;
            XElement eZamProtokol = new XElement("EZamProtokol", new XAttribute("IdProtokolu", protokol.IdProtokolu));
            Action<Guid> actDodajElementProtokolu = id =>
                eZamProtokol.Add(new XElement("EZamElementProtokolu", new XAttribute("IdZakupu", id)));
            if (idZakupu.HasValue)
                actDodajElementProtokolu(idZakupu.Value);
            else {
                ElementyProtokolu elementyProtokolu = _ElementyProtokoluDB
                    .WczytajElementyProtokolu(protokol.IdProtokolu, false, false);
                if (elementyProtokolu.Count == 0) return null;
                elementyProtokolu.ForEach(
                    (ElementProtokolu elementProtokolu) => actDodajElementProtokolu(elementProtokolu.IdZakupu));
            }
            return new XDocument(new object[] { eZamProtokol });
        }

        bool IEZamowieniaService.UsunProtokolPrzyjeciaNaStan(XDocument daneProtokoluXml) {
            AutentykacjaWywolania autentykacja = new AutentykacjaWywolania() {
                Uzytkownik = "Systemowy_ixroRa-DORDEREN",
                Haslo = "<password>",
                Aplikacja = "ixroRa",
                AplikacjaWersja = ObslugaWersji.WersjaProgramu,
                KlientIP = "0.0.0.0",
            };
            try {
                // The client is disposed when the call ends. Any exception is caught below, shown
                // and turned into false, including one from a null document in ToString.
                using (eZamowieniaWS_ixroRa client = new eZamowieniaWS_ixroRa()) {
                    client.Url = _ServiceKonfigST.EZamowieniaWebServiceUrl();
                    client.AutentykacjaWywolaniaValue = autentykacja;
                    client.ixroRa_UsunProtokolPrzyjeciaNaStan(daneProtokoluXml.ToString());
                }
                return true;
            } catch (Exception ex) {
                _MessageBoxService.Blad("Wystąpił błąd podczas usuwania powiązania elementów protokołu w eZamówieniach: "
                    + ex.Message);
                return false;
            }
        }
    }

    #endregion IEZamowieniaService
}
