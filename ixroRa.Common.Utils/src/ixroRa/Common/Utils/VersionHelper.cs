namespace ixroRa.Common.Utils
{
    using System;
    using System.Reflection;

    public static class VersionHelper
    {
        /// <summary>
        /// Podaje wersję z atrybutu AssemblyFileVersionAttribute.
        /// </summary>
        public static string FileVersion(Assembly assembly)
        {
            // The assembly must carry AssemblyFileVersionAttribute; without it the cast yields
            // null and reading Version throws.
            return ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyFileVersionAttribute), false)).Version;
        }

        /// <summary>
        /// Sprawdza, czy podany assembly został załadowany z GAC i jego wersja jest niższa od przekazanej.
        /// </summary>
        /// <param name="assembly">Assembly</param>
        /// <param name="currentVersion">Wersja</param>
        /// <param name="info">Informacja o niespełnionym warunku</param>
        public static bool OldFileVersionInGAC(Assembly assembly, string currentVersion, out string info)
        {
            // Outside the GAC the result is false and currentVersion is not parsed. Both strings
            // must parse as System.Version, otherwise an exception is thrown.
            if (assembly.GlobalAssemblyCache)
            {
                string fileVersion = FileVersion(assembly);
                Version vFileVersion = new Version(fileVersion);
                Version vCurrentVersion = new Version(currentVersion);

                if (vFileVersion.CompareTo(vCurrentVersion) < 0)
                {
                    info = String.Format("Zestaw: {0}\r\nWersja pliku w Global Assembly Cache: {1}\r\nWersja wymagana: {2}",
                        assembly.FullName, fileVersion, currentVersion);
                    return true;
                }
            }

            info = String.Empty;
            return false;
        }
    }
}
