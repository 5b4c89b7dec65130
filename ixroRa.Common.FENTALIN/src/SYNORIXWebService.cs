/*
 * Implements ICSKWebService by routing each operation through one remote SYNORIX call. Each public
 * operation builds either a list of named string parameters or an XML payload and hands it to the
 * private WykonajMetodeSynorixWebService. That method wraps the method name, the program id and,
 * optionally, the session's user id into a Metoda object, and serializes it to XML. It sends that
 * XML with the payload through a Uslugi client whose URL comes from _ServiceKonfigST, and turns
 * transport failures or a result flagged Blad into ApplicationException. Callers receive the raw
 * Dane string and deserialize it themselves; _ServiceKonfigST must be injected before any
 * operation, since every call reads the program id and URL from it.
 */
using System;
using System.IO;
using System.Text;
using SYNORIX.Klient.WebService.ObiektyXml.Bledy;

using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN.synorixWebService;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    using Metoda = SYNORIX.Klient.WebService.ObiektyXml.Metoda;

    public sealed class SYNORIXWebService : ServiceBazowy, ICSKWebService
    {
        #region Pola i właściwości

        /// <summary>
        /// Injected configuration source; it supplies the SYNORIX program id, the service URL, and
        /// the test switch and file used by PracownikZwrocPrawa.
        /// </summary>
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST
        {
            get;
            set;
        }


        #endregion

        #region Metody
        
        public SYNORIXWebService(ISesjaBazowa sesja)
            : base(sesja)
        {
        }

        /// <summary>
        /// Sends one method call and returns the Dane string of its result. The method description
        /// goes as XML in the first argument and daneXml as the second; a null parametryWebService
        /// means no parameters. When przypiszIuUzytkownikaDoMetody is true, the session must hold a
        /// Guid under Stale.ID_KTH_ALT_UZYTKOWNIKA, or the cast throws.
        /// </summary>
        private String WykonajMetodeSynorixWebService(String nazwaMetodyWebService, Boolean przypiszIuUzytkownikaDoMetody, Metoda.Parametr[] parametryWebService, String daneXml)
        {
            Metoda.Metoda metodaObiekt = new Metoda.Metoda();
            metodaObiekt.Nazwa = nazwaMetodyWebService;
            metodaObiekt.IuProgramu = _ServiceKonfigST.IdProgramuSYNORIX().ToString();

            if (przypiszIuUzytkownikaDoMetody)
            {
                metodaObiekt.IuUzytkownika = ((Guid)_Sesja.Parametry[Stale.ID_KTH_ALT_UZYTKOWNIKA]).ToString();
            }

            if (parametryWebService != null)
            {
                foreach (Metoda.Parametr p in parametryWebService)
                {
                    metodaObiekt.Parametry.Add(p);
                }
            }

            String metodaXml = ObslugaXml.ObiektDoXml<Metoda.Metoda>(metodaObiekt, false);

            synorixWebService.RezultatMetody rezultatMetody = null;
            // The client is disposed as soon as the call returns or fails, before the result is
            // examined.
            using (Uslugi uslugi = new Uslugi())
            {
                uslugi.Url = _ServiceKonfigST.SynorixWebServiceUrl();
                try
                {
                    rezultatMetody = uslugi.Wykonaj(metodaXml, daneXml);
                }
                catch (Exception e)
                {
                    // Any exception from the call is replaced by an ApplicationException that
                    // carries only the method name and the original message text.
                    throw new ApplicationException(String.Format("Błąd wywołania metody {0}:\n{1}", nazwaMetodyWebService, e.Message));
                }
            }
            // A result flagged Blad carries its errors as XML. They are deserialized into Bledy,
            // and each entry adds its own line with the message followed by the number. For
            // example, two errors give the header line plus two lines.
            if (rezultatMetody.Blad)
            {
                Bledy bledy = ObslugaXml.XmlDoObiekt<Bledy>(rezultatMetody.Bledy);
                String opis = String.Format("Błąd wywołania metody {0}", nazwaMetodyWebService);
                foreach (Blad blad in bledy)
                {
                    opis += String.Format("\n{0} {1}", blad.komunikat, blad.numer);
                }
                throw new ApplicationException(opis);
            }

            return rezultatMetody.Dane;
        }

        /// <summary>
        /// Deserializes the Dane string returned by the string overload into T with ObslugaXml.
        /// </summary>
        private T WykonajMetodeSynorixWebService<T>(String nazwaMetodyWebService, Boolean przypiszIuUzytkownikaDoMetody, Metoda.Parametr[] parametryWebService, String daneXml)
        {
            return ObslugaXml.XmlDoObiekt<T>(WykonajMetodeSynorixWebService(nazwaMetodyWebService, przypiszIuUzytkownikaDoMetody, parametryWebService, daneXml));
        }

        private Metoda.Parametr ParametrSynorixWebService(String nazwa, String wartosc)
        {
            return new Metoda.Parametr() { Nazwa = nazwa, Wartosc = wartosc};
        }

        /// <summary>
        /// Guid values are sent in the default Guid.ToString form: 32 hex digits grouped by
        /// hyphens.
        /// </summary>
        private Metoda.Parametr ParametrSynorixWebService(String nazwa, Guid wartosc)
        {
            return ParametrSynorixWebService(nazwa, wartosc.ToString());
        }

        #endregion

        #region ICSKWebService Members

        /// <summary>
        /// Creation sends the whole group as an XML payload rather than as parameters. The company
        /// id comes from the session under Stale.ID_FIRMY, and the call carries the user id.
        /// </summary>
        void ICSKWebService.GrupyUprawnienDodaj(Guid idGrupyUprawnien, String nazwa, Boolean aktywna)
        {
            GrupaUprawnien grupaUprawnien = new GrupaUprawnien();
            grupaUprawnien.IuGrupyUprawnien = idGrupyUprawnien;
            grupaUprawnien.IuFirmy = (Guid)_Sesja.Parametry[Stale.ID_FIRMY];
            grupaUprawnien.IuProgramu = _ServiceKonfigST.IdProgramuSYNORIX();
            grupaUprawnien.NazwaGrupy = nazwa;
            // The service takes the active flag as the letter T or N.
            grupaUprawnien.CzyAktywna = aktywna ? "T" : "N";
            
            WykonajMetodeSynorixWebService("GrupyUprawnien.Dodaj", true, null, ObslugaXml.ObiektDoXml<GrupaUprawnien>(grupaUprawnien, false));
        }

        /// <summary>
        /// Editing sends the same fields as creation, but as named parameters with an empty
        /// payload.
        /// </summary>
        void ICSKWebService.GrupyUprawnienEdytuj(Guid idGrupyUprawnien, String nazwa, Boolean aktywna)
        {
            Metoda.Parametr[] parametryWebService = new Metoda.Parametr[] {
                ParametrSynorixWebService("IuGrupyUprawnien", idGrupyUprawnien),
                ParametrSynorixWebService("IuFirmy", (Guid)_Sesja.Parametry[Stale.ID_FIRMY]),
                ParametrSynorixWebService("IuProgramu", _ServiceKonfigST.IdProgramuSYNORIX()),
                ParametrSynorixWebService("NazwaGrupy", nazwa),
                ParametrSynorixWebService("CzyAktywna", aktywna ? "T" : "N")
            };
            WykonajMetodeSynorixWebService("GrupyUprawnien.Edytuj", true, parametryWebService, String.Empty);
        }

        /// <summary>
        /// Returns null when the service answers with an empty string or the literal text false;
        /// otherwise the answer is deserialized as a group. The call carries no user id, and the id
        /// parameter is named IuGrupyUpr.
        /// </summary>
        GrupaUprawnien ICSKWebService.GrupyUprawnienPobierzPoID(Guid idGrupyUprawnien)
        {
            Metoda.Parametr[] parametryWebService = new Metoda.Parametr[] {
                ParametrSynorixWebService("IuGrupyUpr", idGrupyUprawnien)
            };
            String grupaUprawnien = WykonajMetodeSynorixWebService("GrupyUprawnien.PobierzPoId", false, parametryWebService, String.Empty);
            if (grupaUprawnien == String.Empty || grupaUprawnien == "false")
            {
                return null;
            }
            return ObslugaXml.XmlDoObiekt<GrupaUprawnien>(grupaUprawnien);
        }

        /// <summary>
        /// When the test switch is on, the rights XML is read from a configured file instead of
        /// calling the service. The file's lines are joined without line breaks, so its XML must
        /// stay valid when joined. The login is used only in the service branch.
        /// </summary>
        SynorixPrawaPracownika ICSKWebService.PracownikZwrocPrawa(string login)
        {
            String wynik;
            if (_ServiceKonfigST.SynorixPrawaTest())
            {
                StringBuilder sb = new StringBuilder();
                using (StreamReader sr = new StreamReader(_ServiceKonfigST.SynorixPrawaTestPlikXml()))
                {
                    String line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        sb.Append(line);
                    }
                }
                wynik = sb.ToString();
            }
            else
            {
                Metoda.Parametr[] parametryWebService = new Metoda.Parametr[] {
                    ParametrSynorixWebService("IuAplikacji", _ServiceKonfigST.IdProgramuSYNORIX()),
                    ParametrSynorixWebService("Login", login)
                };

                wynik = WykonajMetodeSynorixWebService("Pracownik.ZwrocPrawa", false, parametryWebService, String.Empty);
            }

            // Both sources, the file and the service, produce a string that is deserialized the
            // same way.
            return ObslugaXml.XmlDoObiekt<SynorixPrawaPracownika>(wynik);
        }

        #endregion
    }
}
