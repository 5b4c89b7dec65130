/*
 * Managed view of an existing COM interface matched by its GUID: a string Host property and three
 * calls that each take one BSTR, return an int and pass back a BSTR through an out parameter.
 */
namespace ObslugaKOLEx2_COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("BB385853-1B19-4FE2-A2CD-CDDDE07C765D")]
    public interface IKOLEx2_KLI {
        
        /// <summary>
        /// DispId numbers fix what late-bound callers dispatch to, so they must stay unchanged.
        /// </summary>
        [DispId(215)]
        string Host {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In(), MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(237)]
        int ListaKomunikatow([In(), MarshalAs(UnmanagedType.BStr)] string xParam, [MarshalAs(UnmanagedType.BStr)] out string ResultStr);
        
        [DispId(238)]
        int StatusKomunikatu([In(), MarshalAs(UnmanagedType.BStr)] string xParam, [MarshalAs(UnmanagedType.BStr)] out string ResultStr);
        
        [DispId(239)]
        int UsunKomunikat([In(), MarshalAs(UnmanagedType.BStr)] string xParam, [MarshalAs(UnmanagedType.BStr)] out string ResultStr);
    }
}
