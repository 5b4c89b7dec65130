// Stand-in for the KOLEx2 COM server (licences, updates and messages of the KOLEx2 system): the COM objects behind the
// coclasses of Interop.cs, made in managed code (a vtable of delegates per interface), so that the unchanged 012 code
// creates them with new, calls them through their interfaces and frees them with Marshal.ReleaseComObject. Mono creates a
// [ComImport] class through the ObjectCreationDelegate registered for it. This component holds no licence and no
// key: every licence read or display is refused (code 1 with the reason, the licence window saying so), there are no
// updates or scripts to run. The messages are those of a data file (KomponentKLI.Komunikaty), filtered as asked; a status
// change or a removal is written back to it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using ObslugaKOLEx2_COM;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace ObslugaKOLEx2
{
    internal static class SerwerCOM
    {
        /// <summary>
        /// Registers the creation of both coclasses when the assembly loads. Mono keeps the callbacks of
        /// ExtensibleClassFactory in a private table keyed by the class; without it (another runtime) the classes are
        /// created by CoCreateInstance as usual.
        /// </summary>
        [ModuleInitializer]
        internal static void Rejestruj()
        {
            var tabela = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null) as Hashtable;
            if (tabela == null)
                return;
            lock (tabela)
            {
                tabela[typeof(CObslugaKOLEx2Class)] = (ObjectCreationDelegate)(zewnetrzny => new KomponentKOLEx2().Utworz());
                tabela[typeof(KOLEx2_KLIClass)] = (ObjectCreationDelegate)(zewnetrzny => new KomponentKLI().Utworz());
            }
        }
    }

    /// <summary>
    /// A COM object in unmanaged memory: one pointer to a vtable per interface; the first is its IUnknown.
    /// </summary>
    internal abstract class ObiektCOM
    {
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int E_NOTIMPL = unchecked((int)0x80004001);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        static readonly Dictionary<IntPtr, ObiektCOM> s_Obiekty = new Dictionary<IntPtr, ObiektCOM>();

        delegate int QueryInterfaceD(IntPtr self, ref Guid iid, out IntPtr wynik);
        delegate int LicznikD(IntPtr self);
        delegate int BrakD(IntPtr self);
        static readonly QueryInterfaceD s_QueryInterface = QueryInterface;
        static readonly LicznikD s_AddRef = AddRef;
        static readonly LicznikD s_Release = Release;
        static readonly BrakD s_Brak = self => E_NOTIMPL;
        static readonly List<Delegate> s_Metody = new List<Delegate>();

        int _Licznik;
        IntPtr[] _Wskazniki;

        /// <summary>Interfaces of the object: IID and vtable (from Vtable).</summary>
        protected abstract KeyValuePair<Guid, IntPtr>[] Interfejsy { get; }

        /// <summary>
        /// A vtable: IUnknown, for a dual interface the four IDispatch slots (not served), then the methods in order.
        /// </summary>
        protected static IntPtr Vtable(bool dual, params Delegate[] metody)
        {
            var sloty = new List<Delegate> { s_QueryInterface, s_AddRef, s_Release };
            if (dual)
                sloty.AddRange(new Delegate[] { s_Brak, s_Brak, s_Brak, s_Brak });
            sloty.AddRange(metody);
            lock (s_Metody)
                s_Metody.AddRange(metody);
            IntPtr vtbl = Marshal.AllocHGlobal(IntPtr.Size * sloty.Count);
            for (int i = 0; i < sloty.Count; i++)
                Marshal.WriteIntPtr(vtbl, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(sloty[i]));
            return vtbl;
        }

        internal IntPtr Utworz()
        {
            var interfejsy = Interfejsy;
            _Wskazniki = new IntPtr[interfejsy.Length];
            lock (s_Obiekty)
                for (int i = 0; i < interfejsy.Length; i++)
                {
                    _Wskazniki[i] = Marshal.AllocHGlobal(IntPtr.Size);
                    Marshal.WriteIntPtr(_Wskazniki[i], interfejsy[i].Value);
                    s_Obiekty.Add(_Wskazniki[i], this);
                }
            _Licznik = 1;
            return _Wskazniki[0];
        }

        protected static T Obiekt<T>(IntPtr self) where T : ObiektCOM
        {
            lock (s_Obiekty)
                return (T)s_Obiekty[self];
        }

        static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr wynik)
        {
            var obiekt = Obiekt<ObiektCOM>(self);
            var interfejsy = obiekt.Interfejsy;
            for (int i = 0; i < interfejsy.Length; i++)
                if (iid == interfejsy[i].Key || (i == 0 && iid == IID_IUnknown))
                {
                    wynik = obiekt._Wskazniki[i];
                    AddRef(self);
                    return 0;
                }
            wynik = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        static int AddRef(IntPtr self)
        {
            lock (s_Obiekty)
                return s_Obiekty.TryGetValue(self, out var obiekt) ? ++obiekt._Licznik : 0;
        }

        static int Release(IntPtr self)
        {
            lock (s_Obiekty)
            {
                if (!s_Obiekty.TryGetValue(self, out var obiekt))
                    return 0;
                if (--obiekt._Licznik > 0)
                    return obiekt._Licznik;
                foreach (IntPtr wskaznik in obiekt._Wskazniki)
                {
                    s_Obiekty.Remove(wskaznik);
                    Marshal.FreeHGlobal(wskaznik);
                }
                return 0;
            }
        }
    }

    /// <summary>
    /// CObslugaKOLEx2: licences and updates of an application in KOLEx2.
    /// </summary>
    internal sealed class KomponentKOLEx2 : ObiektCOM
    {
        internal const string BRAK_LICENCJI = "Brak licencji KOLEx2 na aplikację.";

        delegate int ZmienSerwerD(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string serwerKOLEx);
        delegate int ZmienObslugeD(IntPtr self, [MarshalAs(UnmanagedType.VariantBool)] bool obslugaTransakcji);
        delegate int WyswietlLicencjeD(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string baza,
            [MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string haslo,
            out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);
        delegate int WczytajLicencjeD(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string baza,
            [MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string haslo,
            [MarshalAs(UnmanagedType.BStr)] string idAplikacji, [MarshalAs(UnmanagedType.BStr)] string nipFirmy,
            [MarshalAs(UnmanagedType.BStr)] out string licencjaXML, out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);
        delegate int WyswietlAktualizacjeD(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string baza,
            [MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string haslo,
            [MarshalAs(UnmanagedType.BStr)] string idAplikacji, [MarshalAs(UnmanagedType.BStr)] string nazwaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string rejestrAplikacji, [MarshalAs(UnmanagedType.BStr)] string sciezkaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string idInstalacji, int maxKolejnosc,
            [MarshalAs(UnmanagedType.BStr)] string plikINI, [MarshalAs(UnmanagedType.BStr)] string wersjaBiezaca,
            [MarshalAs(UnmanagedType.BStr)] ref string dataProdukcji, [MarshalAs(UnmanagedType.BStr)] string dataLicencjiDo,
            [MarshalAs(UnmanagedType.VariantBool)] bool czyF8, out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);
        delegate int SprawdzAktualizacjeD(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string baza,
            [MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string haslo,
            [MarshalAs(UnmanagedType.BStr)] string idAplikacji, [MarshalAs(UnmanagedType.BStr)] string nazwaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string rejestrAplikacji, [MarshalAs(UnmanagedType.BStr)] string sciezkaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string idInstalacji, int maxKolejnosc,
            [MarshalAs(UnmanagedType.BStr)] string plikINI, [MarshalAs(UnmanagedType.BStr)] string wersjaBiezaca,
            [MarshalAs(UnmanagedType.BStr)] ref string dataProdukcji, [MarshalAs(UnmanagedType.BStr)] string dataLicencjiDo,
            out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);
        delegate int PobierzAktualizacjeD(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string idInstalacji,
            [MarshalAs(UnmanagedType.VariantBool)] bool trybCichy, out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);
        delegate int WykonajSkryptyD(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string baza,
            [MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string haslo,
            [MarshalAs(UnmanagedType.BStr)] string idAplikacji, [MarshalAs(UnmanagedType.BStr)] string nazwaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string rejestrAplikacji, [MarshalAs(UnmanagedType.BStr)] string sciezkaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string idInstalacji, [MarshalAs(UnmanagedType.VariantBool)] bool trybCichy,
            [MarshalAs(UnmanagedType.BStr)] string plikINI, [MarshalAs(UnmanagedType.BStr)] string wersjaBiezaca,
            [MarshalAs(UnmanagedType.BStr)] string dataProdukcji, [MarshalAs(UnmanagedType.BStr)] string dataLicencjiDo,
            out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);

        static readonly IntPtr s_VtableKlasy = Vtable(false,
            (ZmienSerwerD)((self, serwerKOLEx) => { Obiekt<KomponentKOLEx2>(self)._SerwerKOLEx = serwerKOLEx; return 0; }),
            (ZmienObslugeD)((self, obslugaTransakcji) => { Obiekt<KomponentKOLEx2>(self)._ObslugaTransakcji = obslugaTransakcji; return 0; }));

        static readonly IntPtr s_VtableObslugi = Vtable(false,
            (WyswietlLicencjeD)((IntPtr self, string serwer, string baza, string login, string haslo, out int kod, out string blad) =>
                { kod = Obiekt<KomponentKOLEx2>(self).WyswietlLicencje(serwer, baza, out blad); return 0; }),
            (WczytajLicencjeD)((IntPtr self, string serwer, string baza, string login, string haslo, string idAplikacji, string nipFirmy,
                out string licencjaXML, out int kod, out string blad) =>
                { licencjaXML = string.Empty; kod = Obiekt<KomponentKOLEx2>(self).Odmowa(serwer, baza, out blad); return 0; }),
            (WczytajLicencjeD)((IntPtr self, string serwer, string baza, string login, string haslo, string idAplikacji, string nipFirmy,
                out string licencjaXML, out int kod, out string blad) =>
                { licencjaXML = string.Empty; kod = Obiekt<KomponentKOLEx2>(self).Odmowa(serwer, baza, out blad); return 0; }),
            (WyswietlAktualizacjeD)((IntPtr self, string serwer, string baza, string login, string haslo, string idAplikacji, string nazwaAplikacji,
                string rejestrAplikacji, string sciezkaAplikacji, string idInstalacji, int maxKolejnosc, string plikINI, string wersjaBiezaca,
                ref string dataProdukcji, string dataLicencjiDo, bool czyF8, out int kod, out string blad) =>
                { kod = 0; blad = string.Empty; return 0; }),
            (SprawdzAktualizacjeD)((IntPtr self, string serwer, string baza, string login, string haslo, string idAplikacji, string nazwaAplikacji,
                string rejestrAplikacji, string sciezkaAplikacji, string idInstalacji, int maxKolejnosc, string plikINI, string wersjaBiezaca,
                ref string dataProdukcji, string dataLicencjiDo, out int kod, out string blad) =>
                { kod = 0; blad = string.Empty; return 0; }),
            (PobierzAktualizacjeD)((IntPtr self, string serwer, string idInstalacji, bool trybCichy, out int kod, out string blad) =>
                { kod = 0; blad = string.Empty; return 0; }),
            (WykonajSkryptyD)((IntPtr self, string serwer, string baza, string login, string haslo, string idAplikacji, string nazwaAplikacji,
                string rejestrAplikacji, string sciezkaAplikacji, string idInstalacji, bool trybCichy, string plikINI, string wersjaBiezaca,
                string dataProdukcji, string dataLicencjiDo, out int kod, out string blad) =>
                { kod = 0; blad = string.Empty; return 0; }));

        string _SerwerKOLEx = string.Empty;
        bool _ObslugaTransakcji = true;

        protected override KeyValuePair<Guid, IntPtr>[] Interfejsy => new[]
        {
            new KeyValuePair<Guid, IntPtr>(typeof(CObslugaKOLEx2).GUID, s_VtableKlasy),
            new KeyValuePair<Guid, IntPtr>(typeof(IObslugaKOLEx2).GUID, s_VtableObslugi)
        };

        /// <summary>
        /// Code 1 (no licence for the application) with the reason; the server is the fixed KOLEx server when one is set.
        /// </summary>
        int Odmowa(string serwer, string baza, out string blad)
        {
            blad = string.Format("{0} (serwer {1}, baza {2})", BRAK_LICENCJI, string.IsNullOrEmpty(_SerwerKOLEx) ? serwer : _SerwerKOLEx, baza);
            return 1;
        }

        /// <summary>
        /// The licence window of the component: it shows the refusal until closed; the refusal is also the result.
        /// </summary>
        int WyswietlLicencje(string serwer, string baza, out string blad)
        {
            int kod = Odmowa(serwer, baza, out blad);
            try
            {
                using (var okno = new Form { Text = "KOLEx2 - licencja", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                                             MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(420, 110), ShowInTaskbar = false })
                {
                    var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(330, 75), Size = new Size(80, 25) };
                    okno.Controls.Add(new Label { Text = blad, Location = new Point(12, 12), Size = new Size(396, 55) });
                    okno.Controls.Add(ok);
                    okno.AcceptButton = ok;
                    okno.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                blad += Environment.NewLine + ex.Message;
            }
            return kod;
        }
    }

    /// <summary>
    /// KOLEx2_KLI: messages of KOLEx2 for an installation, on the server named by Host. The messages are the ROW elements
    /// of the data file (Komunikaty): the rows of the answer to ListaKomunikatow, as they are stored.
    /// </summary>
    internal sealed class KomponentKLI : ObiektCOM
    {
        delegate int HostGetD(IntPtr self, [MarshalAs(UnmanagedType.BStr)] out string host);
        delegate int HostSetD(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string host);
        delegate int MetodaD(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string xParam, [MarshalAs(UnmanagedType.BStr)] out string resultStr, out int wynik);

        static readonly IntPtr s_Vtable = Vtable(true,
            (HostGetD)((IntPtr self, out string host) => { host = Obiekt<KomponentKLI>(self)._Host; return 0; }),
            (HostSetD)((self, host) => { Obiekt<KomponentKLI>(self)._Host = host; return 0; }),
            (MetodaD)((IntPtr self, string xParam, out string resultStr, out int wynik) => { wynik = Obiekt<KomponentKLI>(self).ListaKomunikatow(xParam, out resultStr); return 0; }),
            (MetodaD)((IntPtr self, string xParam, out string resultStr, out int wynik) => { wynik = Obiekt<KomponentKLI>(self).ZmienKomunikat(xParam, false, out resultStr); return 0; }),
            (MetodaD)((IntPtr self, string xParam, out string resultStr, out int wynik) => { wynik = Obiekt<KomponentKLI>(self).ZmienKomunikat(xParam, true, out resultStr); return 0; }));

        static readonly object s_Plik = new object();
        string _Host = string.Empty;

        protected override KeyValuePair<Guid, IntPtr>[] Interfejsy => new[]
        {
            new KeyValuePair<Guid, IntPtr>(typeof(IKOLEx2_KLIIid).GUID, s_Vtable)
        };

        /// <summary>
        /// The data file: the environment variable KOLEX2_KOMUNIKATY, or "komunikaty.xml" beside this assembly. It holds
        /// &lt;DATAPACKET&gt;&lt;ROWDATA&gt;&lt;ROW id_komunikatu id_instalacji nazwa komunikat status data_wpr data_pocz
        /// data_konc on_top anulowany/&gt;...; komunikat is the message's HTML in code page 1250, Base64. No file, no messages.
        /// </summary>
        internal static string Komunikaty
        {
            get
            {
                return Environment.GetEnvironmentVariable("KOLEX2_KOMUNIKATY")
                    ?? Path.Combine(Path.GetDirectoryName(typeof(KomponentKLI).Assembly.Location), "komunikaty.xml");
            }
        }

        static XDocument Wczytaj()
        {
            return File.Exists(Komunikaty) ? XDocument.Load(Komunikaty) : new XDocument(new XElement("DATAPACKET", new XElement("ROWDATA")));
        }

        static bool TenSam(string id1, string id2)
        {
            return Guid.TryParse(id1, out Guid g1) && Guid.TryParse(id2, out Guid g2) && g1 == g2;
        }

        /// <summary>
        /// A date of the row within the filter's bounds (from ..Pocz to ..Kon, either may be missing). A row without that
        /// date is not limited by it; doDaty compares the dates without their time.
        /// </summary>
        static bool WZakresie(XElement wiersz, string atrybut, XElement filtr, string nazwa, bool doDaty)
        {
            string tekst = (string)wiersz.Attribute(atrybut);
            if (string.IsNullOrEmpty(tekst))
                return true;
            string pocz = (string)filtr.Element(nazwa + "Pocz"), kon = (string)filtr.Element(nazwa + "Kon");
            return (pocz == null || Data(tekst, doDaty) >= Data(pocz, doDaty)) && (kon == null || Data(tekst, doDaty) <= Data(kon, doDaty));
        }

        static DateTime Data(string tekst, bool doDaty)
        {
            DateTime data = DateTime.Parse(tekst, CultureInfo.InvariantCulture);
            return doDaty ? data.Date : data;
        }

        /// <summary>
        /// A flag of the row (true/false, missing is false) equal to the filter's TAK/NIE, when the filter has it.
        /// </summary>
        static bool Flaga(XElement wiersz, string atrybut, XElement filtr, string nazwa)
        {
            string tak = (string)filtr.Element(nazwa);
            return tak == null || XmlConvert.ToBoolean(((string)wiersz.Attribute(atrybut) ?? "false").ToLower()) == (tak == "TAK");
        }

        /// <summary>
        /// The rows of the messages that meet the filter: installation, message, entry date, valid-from and valid-to dates,
        /// status, on top, cancelled.
        /// </summary>
        int ListaKomunikatow(string xParam, out string resultStr)
        {
            try
            {
                XElement filtr = XDocument.Parse(xParam).Root;
                string idKomunikatu = (string)filtr.Element("IdKomunikatu"), status = (string)filtr.Element("Status");
                XDocument dane;
                lock (s_Plik)
                    dane = Wczytaj();
                var wiersze = dane.Root.Elements("ROWDATA").Elements("ROW").Where(w =>
                    TenSam((string)w.Attribute("id_instalacji"), (string)filtr.Element("IdInstalacji"))
                    && (idKomunikatu == null || TenSam((string)w.Attribute("id_komunikatu"), idKomunikatu))
                    && WZakresie(w, "data_wpr", filtr, "DataWpr", false)
                    && WZakresie(w, "data_pocz", filtr, "DataOd", true)
                    && WZakresie(w, "data_konc", filtr, "DataDo", true)
                    && (status == null || (string)w.Attribute("status") == status)
                    && Flaga(w, "on_top", filtr, "NaWierzchu")
                    && Flaga(w, "anulowany", filtr, "Anulowany"));
                resultStr = new XElement("DATAPACKET", new XElement("ROWDATA", wiersze)).ToString(SaveOptions.DisableFormatting);
                return 0;
            }
            catch (Exception ex)
            {
                resultStr = "Błąd listy komunikatów: " + ex.Message;
                return 1;
            }
        }

        /// <summary>
        /// StatusKomunikatu sets the status of the message of the installation, UsunKomunikat removes it; both in the data
        /// file. A message that is not there is an error.
        /// </summary>
        int ZmienKomunikat(string xParam, bool usun, out string resultStr)
        {
            try
            {
                XElement parametry = XDocument.Parse(xParam).Root;
                string id = (string)parametry.Element("IdKomunikatu");
                lock (s_Plik)
                {
                    XDocument dane = Wczytaj();
                    XElement wiersz = dane.Root.Elements("ROWDATA").Elements("ROW").FirstOrDefault(w =>
                        TenSam((string)w.Attribute("id_komunikatu"), id) && TenSam((string)w.Attribute("id_instalacji"), (string)parametry.Element("IdInstalacji")));
                    if (wiersz == null)
                    {
                        resultStr = string.Format("Brak komunikatu {0} na serwerze KOLEx {1}.", id, _Host);
                        return 1;
                    }
                    if (usun)
                        wiersz.Remove();
                    else
                        wiersz.SetAttributeValue("status", (string)parametry.Element("Status"));
                    dane.Save(Komunikaty);
                }
                resultStr = string.Empty;
                return 0;
            }
            catch (Exception ex)
            {
                resultStr = "Błąd zmiany komunikatu: " + ex.Message;
                return 1;
            }
        }
    }

    /// <summary>
    /// IID of IKOLEx2_KLI (the interface itself is in ObslugaKOLEx2, which refers to this assembly).
    /// </summary>
    [Guid("BB385853-1B19-4FE2-A2CD-CDDDE07C765D")]
    internal interface IKOLEx2_KLIIid
    {
    }
}
