// Stand-in for the interop types of the KOLEx2 COM component that COMObslugaKOLEx2 (ObslugaKOLEx2) uses: the coclass CObslugaKOLEx2
// with its interface IObslugaKOLEx2, and the class of the KOLEx2_KLI coclass (its interface IKOLEx2_KLI is in ObslugaKOLEx2).
// The objects are real COM objects served by KomponentKOLEx2.cs, so Marshal.ReleaseComObject works on them.
using System.Runtime.InteropServices;

namespace ObslugaKOLEx2
{
    [ComImport, Guid("5F0B1C2E-7A43-4C5D-9E61-2B8D4A7C3E01"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IObslugaKOLEx2
    {
        void WyswietlLicencje([MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string baza,
            [MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string haslo,
            out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);

        void WczytajLicencjeZBazyKOLEx2([MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string baza,
            [MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string haslo,
            [MarshalAs(UnmanagedType.BStr)] string idAplikacji, [MarshalAs(UnmanagedType.BStr)] string nipFirmy,
            [MarshalAs(UnmanagedType.BStr)] out string licencjaXML, out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);

        void WczytajLicencjeZPliku([MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string baza,
            [MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string haslo,
            [MarshalAs(UnmanagedType.BStr)] string idAplikacji, [MarshalAs(UnmanagedType.BStr)] string nipFirmy,
            [MarshalAs(UnmanagedType.BStr)] out string licencjaXML, out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);

        void WyswietlAktualizacje([MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string baza,
            [MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string haslo,
            [MarshalAs(UnmanagedType.BStr)] string idAplikacji, [MarshalAs(UnmanagedType.BStr)] string nazwaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string rejestrAplikacji, [MarshalAs(UnmanagedType.BStr)] string sciezkaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string idInstalacji, int maxKolejnoscPlikuDoZmianyPrzezStarter,
            [MarshalAs(UnmanagedType.BStr)] string plikINI, [MarshalAs(UnmanagedType.BStr)] string wersjaBiezaca,
            [MarshalAs(UnmanagedType.BStr)] ref string dataProdukcjiOstatnioWgranejAkt, [MarshalAs(UnmanagedType.BStr)] string dataLicencjiDo,
            [MarshalAs(UnmanagedType.VariantBool)] bool czyF8, out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);

        void SprawdzAktualizacje([MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string baza,
            [MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string haslo,
            [MarshalAs(UnmanagedType.BStr)] string idAplikacji, [MarshalAs(UnmanagedType.BStr)] string nazwaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string rejestrAplikacji, [MarshalAs(UnmanagedType.BStr)] string sciezkaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string idInstalacji, int maxKolejnoscPlikuDoZmianyPrzezStarter,
            [MarshalAs(UnmanagedType.BStr)] string plikINI, [MarshalAs(UnmanagedType.BStr)] string wersjaBiezaca,
            [MarshalAs(UnmanagedType.BStr)] ref string dataProdukcjiOstatnioWgranejAkt, [MarshalAs(UnmanagedType.BStr)] string dataLicencjiDo,
            out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);

        void PobierzAktualizacje([MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string idInstalacji,
            [MarshalAs(UnmanagedType.VariantBool)] bool trybCichy, out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);

        void WykonajSkryptyAutomatyczne([MarshalAs(UnmanagedType.BStr)] string serwer, [MarshalAs(UnmanagedType.BStr)] string baza,
            [MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string haslo,
            [MarshalAs(UnmanagedType.BStr)] string idAplikacji, [MarshalAs(UnmanagedType.BStr)] string nazwaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string rejestrAplikacji, [MarshalAs(UnmanagedType.BStr)] string sciezkaAplikacji,
            [MarshalAs(UnmanagedType.BStr)] string idInstalacji, [MarshalAs(UnmanagedType.VariantBool)] bool trybCichy,
            [MarshalAs(UnmanagedType.BStr)] string plikINI, [MarshalAs(UnmanagedType.BStr)] string wersjaBiezaca,
            [MarshalAs(UnmanagedType.BStr)] string dataProdukcjiOstatnioWgranejAkt, [MarshalAs(UnmanagedType.BStr)] string dataLicencjiDo,
            out int kod, [MarshalAs(UnmanagedType.BStr)] out string blad);
    }

    [ComImport, Guid("5F0B1C2E-7A43-4C5D-9E61-2B8D4A7C3E02"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), CoClass(typeof(CObslugaKOLEx2Class))]
    public interface CObslugaKOLEx2 : IObslugaKOLEx2
    {
        void ZmienSerwerKOLEx([MarshalAs(UnmanagedType.BStr)] string serwerKOLEx);
        void ZmienObslugeTransakcji([MarshalAs(UnmanagedType.VariantBool)] bool obslugaTransakcji);
    }

    [ComImport, Guid("5F0B1C2E-7A43-4C5D-9E61-2B8D4A7C3E03"), ClassInterface(ClassInterfaceType.None)]
    public class CObslugaKOLEx2Class
    {
    }
}

namespace ObslugaKOLEx2_COM
{
    [ComImport, Guid("5F0B1C2E-7A43-4C5D-9E61-2B8D4A7C3E04"), ClassInterface(ClassInterfaceType.None)]
    public class KOLEx2_KLIClass
    {
    }
}
