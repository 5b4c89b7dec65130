/*
 * Builds the printable protocol report. Initialize loads the protocol by the ID_PROTOKOLU input
 * parameter, optionally overlays a historical snapshot chosen by LP, loads the giving and
 * receiving organisations and, for those that pass the PSD check, their contractors, and may mark
 * the protocol as printed. UtworzRaport then gives an XtraProtokol three inputs: header party rows
 * from InfoRaportu, a string-keyed parameter dictionary from ParametryRaportu and element rows
 * from DaneRaportu. It renders the report and appends the pages of the optional ProtokolZwrotuTel
 * and ProtokolPrzekazaniaTel reports. Every report-building method reads the fields set in
 * Initialize, so Initialize has to run before UtworzRaport.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN {

    public sealed class RaportProtokolPresenter : RaportPresenter {

        /// <summary>
        /// These properties are filled through the ServiceDependency attribute rather than by this
        /// class, and Initialize reads several of them, so they must be set before Initialize runs.
        /// </summary>
        [ServiceDependency]
        public IProtokolyDB _ProtokolyDB { get; set; }

        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        [ServiceDependency]
        public IKodyRaportowService _ServiceKodyRaportow { get; set; }

        [ServiceDependency]
        public IProtokolyHistDB _ProtokolyHistDB { get; set; }

        [ServiceDependency]
        public IElementyProtokoluDB _ElementyProtokoluDB { get; set; }

        [ServiceDependency]
        public IOrganizacjeDB _OrganizacjeDB { get; set; }

        [ServiceDependency]
        public ixroRa.Common.Models.IKontrahenciDB _KontrahenciDB { get; set; }

        [ServiceDependency]
        public IUzytkownicyStDB _UzytkownicyStDB { get; set; }

        /// <summary>
        /// Set in Initialize and read by every report-building method. With an LP parameter it is
        /// the current record with the historical record's data applied to it.
        /// </summary>
        private Protokol _Protokol;
        /// <summary>
        /// Stays null unless the LP input parameter is present. DaneRaportu passes it on unchanged.
        /// </summary>
        private int? _LpOdblokowania;
        /// <summary>
        /// An organisation field is null when the protocol has no location id for that side. The
        /// matching contractor field is loaded only when the PSD check accepts that organisation,
        /// so it is null otherwise and is read only behind the same check.
        /// </summary>
        private Organizacja _OrganizacjaPrzekPSD;
        private Organizacja _OrganizacjaPrzyjPSD;
        private Kontrahent _KontrahentPrzekPSD;
        private Kontrahent _KontrahentPrzyjPSD;

        public override void Initialize() {
            base.Initialize();
            // ID_PROTOKOLU must be present. The Guid constructor throws ArgumentNullException for
            // null and FormatException for malformed text.
            Guid idProtokolu = new Guid(_Widok.OdczytajParametrWejsciowyRaportu("ID_PROTOKOLU"));
            _Protokol = _ProtokolyDB.WczytajProtokol(idProtokolu);
            if (_Widok.IstniejeParametrWejsciowyRaportu("LP")) {
                // Convert.ToInt32 throws FormatException for non-numeric LP text.
                _LpOdblokowania = Convert.ToInt32(_Widok.OdczytajParametrWejsciowyRaportu("LP"));
                // The historical version for this LP is applied onto the loaded protocol. The
                // group name then gets a marker so the printout shows it is history, e.g. group
                // "A" becomes "A (HISTORIA)".
                _ProtokolyHistDB.WczytajProtokol(_Protokol.IdProtokolu, _LpOdblokowania.Value).PrzypiszDaneHistoryczne(_Protokol);
                _Protokol.NazwaGrupy = string.Format("{0} (HISTORIA)", _Protokol.NazwaGrupy);
            }
            // UtworzRaport hands this same service instance to the report as its barcode
            // generator, so the document kind and system number must be set here before the report
            // is built.
            _ServiceKodyRaportow.RodzajDokumentu = RodzajDokumentuSkan.PROTOKOL;
            _ServiceKodyRaportow.NumerSystemowy = _Protokol.NumerSystemowy;
            // Each side is handled alone. A contractor is loaded only when that side has a
            // location id and its organisation passes OrganizacjaPrzekPSD or OrganizacjaPrzyjPSD.
            if (_Protokol.IdOrganizacjiLokPrzek != null) {
                _OrganizacjaPrzekPSD = _OrganizacjeDB.WczytajOrganizacje(_Protokol.IdOrganizacjiLokPrzek.Value);
                if (OrganizacjaPrzekPSD()) {
                    _KontrahentPrzekPSD = _KontrahenciDB.WczytajKontrahenta(_OrganizacjaPrzekPSD.IdKontrahenta, true, true);
                }
            }
            if (_Protokol.IdOrganizacjiLokPrzyj != null) {
                _OrganizacjaPrzyjPSD = _OrganizacjeDB.WczytajOrganizacje(_Protokol.IdOrganizacjiLokPrzyj.Value);
                if (OrganizacjaPrzyjPSD()) {
                    _KontrahentPrzyjPSD = _KontrahenciDB.WczytajKontrahenta(_OrganizacjaPrzyjPSD.IdKontrahenta, true, true);
                }
            }
            // The protocol is marked as printed unless a format parameter exists and differs from
            // "PDF". The comparison is case-sensitive: no format or "PDF" marks it, while "pdf" or
            // "XLS" does not.
            bool oznaczWydrukowany = true;
            if (_Widok.IstniejeParametrWejsciowyRaportu("format")) {
                oznaczWydrukowany = _Widok.OdczytajParametrWejsciowyRaportu("format") == "PDF";
            }
            if (oznaczWydrukowany) {
                _ProtokolyDB.OznaczJakoWydrukowany(_Protokol.IdProtokolu);
            }
        }

        /// <summary>
        /// True only when the named input parameter exists and equals exactly "T". Any other value,
        /// including "t", leaves that attachment out.
        /// </summary>
        private bool MoznaDodacZalacznikiPDF(string zalacznik) {
            return _Widok.IstniejeParametrWejsciowyRaportu(zalacznik) &&
                    _Widok.OdczytajParametrWejsciowyRaportu(zalacznik) == "T";
        }

        /// <summary>
        /// All three data inputs are assigned before CreateDocument renders the main pages.
        /// ContinuousPageNumbering is turned off before attachment pages are merged, so page
        /// numbering does not continue across them. Attachments are appended in a fixed order: the
        /// return report, then the transfer report.
        /// </summary>
        protected override DevExpress.XtraReports.UI.XtraReport UtworzRaport() {
            XtraRaporty.XtraProtokol raport = new XtraRaporty.XtraProtokol() {
                GeneratorKodowKreskowych = _ServiceKodyRaportow
            };
            raport.InfoRaportu = InfoRaportu();
            raport.ParametryRaportu = ParametryRaportu();
            raport.DaneRaportu = DaneRaportu();
            raport.CreateDocument();
            raport.PrintingSystem.ContinuousPageNumbering = false;
            // Each attachment is a separate report built by RaportXtraService from the session and
            // this protocol's id, rendered on its own, and then has its pages added to the main
            // report.
            if (MoznaDodacZalacznikiPDF("ProtokolZwrotuTel")) {
                var parToZTel = new RaportProtokolZwrotuTelParametryWejsciowe(_Protokol.IdProtokolu);
                var raportZTel = new RaportXtraService(_Sesja, parToZTel).UtworzRaport();
                raportZTel.CreateDocument();
                raport.Pages.AddRange(raportZTel.Pages);
            }
            if (MoznaDodacZalacznikiPDF("ProtokolPrzekazaniaTel")) {
                var parToPTel = new RaportProtokolPrzekazaniaTelParametryWejsciowe(_Protokol.IdProtokolu);
                var raportPTel = new RaportXtraService(_Sesja, parToPTel).UtworzRaport();
                raportPTel.CreateDocument();
                raport.Pages.AddRange(raportPTel.Pages);
            }
            return raport;
        }

        /// <summary>
        /// Returns the values the report template reads by key. Keys are added with Add, so a
        /// repeated key would throw ArgumentException; the numeric suffix 1 to 3 keeps the
        /// signature keys distinct.
        /// </summary>
        private Dictionary<string, string> ParametryRaportu() {
            // The two placeholders take an operation noun and an adjective chosen by protocol
            // kind; e.g. PLI_CA fills them with "likwidacji" and "likwidowany". The protocol's own
            // Opis is appended after the blank line.
            string opis = "EL: element ST, którego dotyczy operacja {0}" + Environment.NewLine +
                          "ST: środek trwały, w skład którego wchodzi {1} element" + Environment.NewLine +
                          Environment.NewLine;
            if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_S ||
                _Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZS ||
                _Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU ||
                _Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P) {
                opis = string.Format(opis, "przyjęcia", "przyjmowany");
            } else if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_CA ||
                        _Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_BZC) {
                opis = string.Format(opis, "likwidacji", "likwidowany");
            } else if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZWM ||
                        _Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL ||
                        _Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W) {
                opis = string.Format(opis, "przekazania", "przekazywany");
            }
            opis += _Protokol.Opis;
            // DataRaportu is today's date, not the protocol date. WydrukWP is WyroznikTN.ToString
            // of a condition that is true for a WebSite session or for any company other than
            // StaleST.ID_FIRMY_KSA.
            Dictionary<string, string> parametry = new Dictionary<string, string>() {
                { "NazwaFirmy", _Sesja.Parametry.NazwaFirmy },
                { "AdresFirmy", _Sesja.Parametry.AdresFirmy },
                { "DataRaportu", DateTime.Today.ToString(Stale.FORMAT_DATY) },
                { "NumerProtokolu", _Protokol.NumerProtokolu },
                { "DataProtokolu", _Protokol.DataProtokolu.ToString(Stale.FORMAT_DATY) },
                { "OpisProtokolu", opis },
                { "NazwaGrupy", _Protokol.NazwaGrupy },
                { "Tresc", _Protokol.Tresc },
                { "StatusProtokolu", _Protokol.Status },
                { "StatusProtokoluOpis", _Protokol.StatusOpis },
                { "KodKreskowy", _ServiceKonfigST.KodyRaportowKonfiguracja.RodzajKodu.ToString() },
                { "WydrukWP", WyroznikTN.ToString(_Sesja.Typ() == TypSesji.WebSite || _Sesja.Parametry.IdFirmy != StaleST.ID_FIRMY_KSA) }
            };
            // Info1 is set only for PLI_CA and PLI_BZC, the same kinds that get "likwidacji" in
            // opis. Every other kind gets an empty string, so the key is still present.
            string info1 = string.Empty;
            if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_CA ||
                _Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_BZC) {
                info1 = "(przekazania do utylizacji)";
            }
            parametry.Add("Info1", info1);
            string symbolRodzaju = ProtokolyStale.SymbolRodzaju(_Protokol.IdRodzaju);
            // A line of 20 underscores, used under every printed signature slot.
            string kreska = new string('_', 20);
            // Three signature slots each add seven keys with the slot number as suffix, e.g.
            // Podpis2 and PodpisOsoba2. A slot that configuration does not print gets empty
            // strings, so the template finds the same keys whatever is printed.
            for (int i = 1; i <= 3; i++) {
                bool czyDrukowac = _ServiceKonfigST.RaportProtokolPodpisDrukowany(symbolRodzaju, i);
                parametry.Add(string.Format("Podpis{0}", i), czyDrukowac ? kreska : string.Empty);
                parametry.Add(string.Format("PodpisOpis{0}", i), czyDrukowac ? _ServiceKonfigST.RaportProtokolPodpisOpis(symbolRodzaju, i) : string.Empty);
                parametry.Add(string.Format("PodpisOpisOsoby{0}", i), czyDrukowac ? _ServiceKonfigST.RaportProtokolPodpisOpisOsoby(symbolRodzaju, i) : string.Empty);
                string podpisOsoba = string.Empty;
                if (czyDrukowac) {
                    // The configured person kind picks the name shown under the signature. N gives
                    // none, S gives Utworzyl, and WM_PRZYJ and WM_PRZEK give a warehouse name. Any
                    // other code throws ApplicationException, which stops the whole report from
                    // being built.
                    string rodzaj = _ServiceKonfigST.RaportProtokolPodpisRodzajOsoby(symbolRodzaju, i);
                    switch (rodzaj) {
                        case "N":
                            podpisOsoba = string.Empty;
                            break;
                        case "S":
                            podpisOsoba = _Protokol.Utworzyl;
                            break;
                        case "WM_PRZYJ":
                            podpisOsoba = _Protokol.NazwaMagazynuPrzyj;
                            break;
                        case "WM_PRZEK":
                            podpisOsoba = _Protokol.NazwaMagazynuPrzek;
                            break;
                        // For the UST_ and U_ kinds, an organisation that passes the PSD check
                        // replaces the person. It shows as the organisation name with the
                        // contractor's address on the next line; otherwise the user name stored on
                        // the protocol is used.
                        case "UST_PRZYJ":
                            if (OrganizacjaPrzyjPSD()) {
                                podpisOsoba = string.Format("{0}{1}{2}", _OrganizacjaPrzyjPSD.Nazwa, Environment.NewLine, _KontrahentPrzyjPSD.Adres());
                            } else {
                                podpisOsoba = _Protokol.ImieNazwiskoUzytkownikaPrzyjUST;
                            }
                            break;
                        case "UST_PRZEK":
                            if (OrganizacjaPrzekPSD()) {
                                podpisOsoba = string.Format("{0}{1}{2}", _OrganizacjaPrzekPSD.Nazwa, Environment.NewLine, _KontrahentPrzekPSD.Adres());
                            } else {
                                podpisOsoba = _Protokol.ImieNazwiskoUzytkownikaPrzekUST;
                            }
                            break;
                        case "U_PRZYJ":
                            if (OrganizacjaPrzyjPSD()) {
                                podpisOsoba = string.Format("{0}{1}{2}", _OrganizacjaPrzyjPSD.Nazwa, Environment.NewLine, _KontrahentPrzyjPSD.Adres());
                            } else {
                                podpisOsoba = _Protokol.ImieNazwiskoUzytkownikaPrzyj;
                            }
                            break;
                        case "U_PRZEK":
                            if (OrganizacjaPrzekPSD()) {
                                podpisOsoba = string.Format("{0}{1}{2}", _OrganizacjaPrzekPSD.Nazwa, Environment.NewLine, _KontrahentPrzekPSD.Adres());
                            } else {
                                podpisOsoba = _Protokol.ImieNazwiskoUzytkownikaPrzek;
                            }
                            break;
                        default:
                            throw new ApplicationException(string.Format("Nieobsługiwany rodzaj osoby: {0}", rodzaj));
                    }
                }
                parametry.Add(string.Format("PodpisOsoba{0}", i), podpisOsoba);
                string podpisDodatkowy = string.Empty;
                string podpisDodatkowyOpis = string.Empty;
                string podpisDodatkowyOpisOsoby = string.Empty;
                // Only the third slot can get the extra signature. It appears only on a PZO_ZUL
                // protocol where either side's organisation passes the PSD check; slots 1 and 2
                // get empty extra keys.
                if (i == 3) {
                    if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL) {
                        if (OrganizacjaPrzekPSD() || OrganizacjaPrzyjPSD()) {
                            podpisDodatkowy = kreska;
                            podpisDodatkowyOpis = "podpis / pieczątka";
                            podpisDodatkowyOpisOsoby = "przyjmujący do transportu";
                        }
                    }
                }
                parametry.Add(string.Format("PodpisDodatkowy{0}", i), podpisDodatkowy);
                parametry.Add(string.Format("PodpisDodatkowyOpis{0}", i), podpisDodatkowyOpis);
                parametry.Add(string.Format("PodpisDodatkowyOpisOsoby{0}", i), podpisDodatkowyOpisOsoby);
            }
            // The commission list is built only when ObslugaKomisji is true, IdKomisji is non-zero
            // and the commission has members. Members are numbered from 1 by the pre-increment,
            // e.g. "\n1. Imie Nazwisko\n    " followed by 80 dots and a newline.
            string komisja = string.Empty;
            if (_Protokol.ObslugaKomisji()) {
                if (_Protokol.IdKomisji != 0) {
                    UzytkownicyST uzytkownicyST = _UzytkownicyStDB.WczytajSkladKomisji(_Protokol.IdKomisji);
                    if (uzytkownicyST.Count > 0) {
                        komisja = "Komisja likwidacyjna:" + Environment.NewLine;
                        int lp = 0;
                        foreach (UzytkownikST uzytkownik in uzytkownicyST) {
                            komisja += string.Format("\n{0}. {1} {2}\n    {3}\n", ++lp, uzytkownik.Imie, uzytkownik.Nazwisko, new string('.', 80));
                        }
                    }
                }
            }
            // The configured footer for the protocol kind is always appended, so Stopka holds only
            // the footer when no commission text was built.
            komisja += _ServiceKonfigST.RaportProtokolStopka(symbolRodzaju);
            parametry.Add("Stopka", komisja);
            return parametry;
        }

        /// <summary>
        /// Builds the party rows for the report header. Only non-null values are shown, always in
        /// the order giving party then receiving party, and within each side: warehouse, location,
        /// SYNORIX, user.
        /// </summary>
        private List<ProtokolyRaportInformacja> InfoRaportu() {
            List<ProtokolyRaportInformacja> info = new List<ProtokolyRaportInformacja>();
            // Null means no row. Each protocol kind sets only the values that apply to it, e.g.
            // PZO_ZWM sets just the two warehouse names and so gives at most two rows.
            string przekWm = null;
            string przekLok = null;
            string przekSynorix = null;
            string przekUzyt = null;
            string przyjWm = null;
            string przyjLok = null;
            string przyjSynorix = null;
            string przyjUzyt = null;
            // A PSD organisation on a side replaces the user with the organisation name and the
            // contractor id. Without one, PZO_P and PZO_W take SYNORIX from the protocol's user,
            // while the UST-based kinds show no SYNORIX row. A kind not listed here throws
            // ApplicationException.
            if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_S ||
                _Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZS) {
                przyjWm = _Protokol.NazwaMagazynuPrzyj;
            } else if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PP_BZU) {
                przyjLok = _Protokol.LokalizacjaPrzyjPelna;
                if (OrganizacjaPrzyjPSD()) {
                    // For an external PSD, the SYNORIX row shows the organisation's contractor id.
                    przyjSynorix = _OrganizacjaPrzyjPSD.IdKontrahenta;
                    przyjUzyt = _OrganizacjaPrzyjPSD.Nazwa;
                } else {
                    przyjUzyt = _Protokol.ImieNazwiskoUzytkownikaPrzyjUST;
                }
            } else if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_CA) {
                przekWm = _Protokol.NazwaMagazynuPrzek;
            } else if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PLI_BZC) {
                if (OrganizacjaPrzekPSD()) {
                    przekSynorix = _OrganizacjaPrzekPSD.IdKontrahenta;
                    przekUzyt = _OrganizacjaPrzekPSD.Nazwa;
                } else {
                    przekUzyt = _Protokol.ImieNazwiskoUzytkownikaPrzekUST;
                }
            } else if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_P) {
                przekLok = _Protokol.LokalizacjaPrzekPelna;
                if (OrganizacjaPrzekPSD()) {
                    przekSynorix = _OrganizacjaPrzekPSD.IdKontrahenta;
                    przekUzyt = _OrganizacjaPrzekPSD.Nazwa;
                } else {
                    przekSynorix = _Protokol.SYNORIXUzytkownikaPrzek;
                    przekUzyt = _Protokol.ImieNazwiskoUzytkownikaPrzek;
                }
                przyjWm = _Protokol.NazwaMagazynuPrzyj;
            } else if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_W) {
                przekWm = _Protokol.NazwaMagazynuPrzek;
                if (OrganizacjaPrzyjPSD()) {
                    przyjSynorix = _OrganizacjaPrzyjPSD.IdKontrahenta;
                    przyjUzyt = _OrganizacjaPrzyjPSD.Nazwa;
                } else {
                    przyjSynorix = _Protokol.SYNORIXUzytkownikaPrzyj;
                    przyjUzyt = _Protokol.ImieNazwiskoUzytkownikaPrzyj;
                }
                przyjLok = _Protokol.LokalizacjaPrzyjPelna;
            } else if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZWM) {
                przekWm = _Protokol.NazwaMagazynuPrzek;
                przyjWm = _Protokol.NazwaMagazynuPrzyj;
            } else if (_Protokol.IdRodzaju == ProtokolyStale.ID_RODZAJU_PZO_ZUL) {
                if (OrganizacjaPrzekPSD()) {
                    przekSynorix = _OrganizacjaPrzekPSD.IdKontrahenta;
                    przekUzyt = _OrganizacjaPrzekPSD.Nazwa;
                } else {
                    przekUzyt = _Protokol.ImieNazwiskoUzytkownikaPrzekUST;
                }
                if (OrganizacjaPrzyjPSD()) {
                    przyjSynorix = _OrganizacjaPrzyjPSD.IdKontrahenta;
                    przyjUzyt = _OrganizacjaPrzyjPSD.Nazwa;
                } else {
                    przyjUzyt = _Protokol.ImieNazwiskoUzytkownikaPrzyjUST;
                }
                przyjLok = _Protokol.LokalizacjaPrzyjPelna;
            } else {
                throw new ApplicationException("Nieobsługiwany rodzaj protokołu.");
            }
            // A protocol property that is null also suppresses its row, while an empty string
            // still produces a row with an empty value.
            if (przekWm != null) {
                info.Add(new ProtokolyRaportInformacja("Przekazujący:", "Wirtualny magazyn:", przekWm));
            }
            if (przekLok != null) {
                info.Add(new ProtokolyRaportInformacja("Przekazujący:", "Lokalizacja:", przekLok));
            }
            if (przekSynorix != null) {
                info.Add(new ProtokolyRaportInformacja("Przekazujący:", "SYNORIX:", przekSynorix));
            }
            if (przekUzyt != null) {
                info.Add(new ProtokolyRaportInformacja("Przekazujący:", "Użytkownik:", przekUzyt));
            }
            if (przyjWm != null) {
                info.Add(new ProtokolyRaportInformacja("Przyjmujący:", "Wirtualny magazyn:", przyjWm));
            }
            if (przyjLok != null) {
                info.Add(new ProtokolyRaportInformacja("Przyjmujący:", "Lokalizacja:", przyjLok));
            }
            if (przyjSynorix != null) {
                info.Add(new ProtokolyRaportInformacja("Przyjmujący:", "SYNORIX:", przyjSynorix));
            }
            if (przyjUzyt != null) {
                info.Add(new ProtokolyRaportInformacja("Przyjmujący:", "Użytkownik:", przyjUzyt));
            }
            return info;
        }

        /// <summary>
        /// The LP from Initialize is passed on as it is, null when no LP parameter was given. The
        /// third argument is always null here.
        /// </summary>
        private List<ElementProtokoluDoWydruku> DaneRaportu() {
            return _ElementyProtokoluDB.WczytajElementyProtokoluDoWydruku(_Protokol.IdProtokolu, _LpOdblokowania, null);
        }

        /// <summary>
        /// True only for a loaded organisation whose ZewnetrznyPSD is EnumPSD.ZawieraPSD. A null
        /// organisation, left when the protocol had no location id for that side, gives false.
        /// </summary>
        private bool OrganizacjaPSD(Organizacja orgPSD) {
            return orgPSD != null && orgPSD.ZewnetrznyPSD == EnumPSD.ZawieraPSD;
        }

        /// <summary>
        /// Both wrappers read fields set in Initialize, so they give false before Initialize has
        /// run.
        /// </summary>
        private bool OrganizacjaPrzekPSD() {
            return OrganizacjaPSD(_OrganizacjaPrzekPSD);
        }

        private bool OrganizacjaPrzyjPSD() {
            return OrganizacjaPSD(_OrganizacjaPrzyjPSD);
        }

        protected override string OnUtworzNazwePlikuPDF() {
            // Slashes in the protocol number become dashes so the number can be used in a file
            // name, e.g. "12/2" gives "ixroRa_Protokol_12-2".
            return string.Format("ixroRa_Protokol_{0}", _Protokol.NumerProtokolu.Replace('/', '-'));
        }
    }
}
