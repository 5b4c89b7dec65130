namespace ObslugaKOLEx2_COM {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass of the KOLEx2 message component: new KOLEx2_KLI() creates the COM object KOLEx2_KLIClass and gives its
    /// IKOLEx2_KLI.
    /// </summary>
    [ComImport()]
    [Guid("BB385853-1B19-4FE2-A2CD-CDDDE07C765D")]
    [CoClass(typeof(KOLEx2_KLIClass))]
    public interface KOLEx2_KLI : IKOLEx2_KLI {
    }
}
