/*
 * Calls a named method on a new instance of the class identified by a CLSID, optionally resolved
 * on a named server, and copies results back into wrapper arguments. WywolajMetode unwraps
 * ParametrBazowyCom arguments into a plain array and marks the by-reference positions. It then
 * resolves the type, creates an instance, invokes the method through reflection and writes changed
 * values back into the returning wrappers. Every call creates and releases its own instance, so
 * only the CLSID and server name persist between calls.
 */
namespace ObslugaKOLEx2
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Obiekt dla metod pracujących na obiektach COM
    /// </summary>
    public class ObiektCom
    {
        Guid _ClsId;
        string _ComServer;

        /// <summary>
        /// Tworzy obiekt dla komponentu typu COM
        /// </summary>
        /// <param name="clsId">Identyfikator COM</param>
        public ObiektCom(Guid clsId, string comServer)
        {
            // An empty or null comServer makes WywolajMetode resolve the CLSID on the local
            // machine.
            _ClsId = clsId;
            _ComServer = comServer;
        }

        public ObiektCom(Guid clsId)
            : this(clsId, string.Empty)
        {
        }

        #region Wywolanie metody obiektu OLE

        /// <summary>
        /// Wywoluje metode modulu COM
        /// </summary>
        /// <param name="metoda">Nazwa metody (bez argumentow)</param>
        /// <param name="parametry">Lista parametrów metody</param>
        public void WywolajMetode(string metoda, params object[] parametry)
        {
            // Wrappers contribute their current value and any other argument is passed as it is,
            // keeping the same positions as parametry.
            object[] tabParamInOut = new object[parametry.Length];
            for (int i = 0; i < parametry.Length; i++)
            {
                if (parametry[i] is ParametrBazowyCom)
                    tabParamInOut[i] = (parametry[i] as ParametrBazowyCom).WartoscObj;
                else
                    // gdy nie ParametrCom, przekaż parametr tak jak jest
                    tabParamInOut[i] = parametry[i];
            }

            // The sized ParameterModifier constructor rejects a count of zero, so the default
            // struct is used when there are no arguments.
            ParameterModifier paramMods = parametry.Length > 0 ? new ParameterModifier(parametry.Length) : new ParameterModifier();
            for (int i = 0; i < parametry.Length; i++)
            {
                if (parametry[i] is ParametrBazowyCom)
                    paramMods[i] = (parametry[i] as ParametrBazowyCom).Zwrotny;
                else
                    paramMods[i] = false;
            }
            // Without arguments no modifier array is passed at all.
            ParameterModifier[] paramModifiers = parametry.Length > 0 ? new ParameterModifier[] { paramMods } : null;

            Type type;
            // A managed class found by TypKlasyZarzadzanej takes precedence, and the COM
            // registration is only consulted when that lookup returns null.
            if (string.IsNullOrEmpty(_ComServer))
                type = TypKlasyZarzadzanej(_ClsId) ?? Type.GetTypeFromCLSID(_ClsId);
            else
                type = TypKlasyZarzadzanej(_ClsId) ?? Type.GetTypeFromCLSID(_ClsId, _ComServer);
            object obj = Activator.CreateInstance(type);
            try
            {
                // DeclaredOnly limits binding to public instance methods declared on the resolved
                // type itself, not inherited ones. By-reference positions receive the callee's
                // values in tabParamInOut.
                type.InvokeMember(metoda, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                    null, obj, tabParamInOut, paramModifiers, null, null);

                // Aktualizowanie parametrów typu Out i Ref.
                for (int i = 0; i < parametry.Length; i++)
                {
                    if (parametry[i] is ParametrBazowyCom && (parametry[i] as ParametrBazowyCom).Zwrotny)
                        (parametry[i] as ParametrBazowyCom).WartoscObj = tabParamInOut[i];
                }
            }
            finally
            {
                // A managed instance from TypKlasyZarzadzanej is not a COM object and is not
                // released here.
                if (Marshal.IsComObject(obj))
                    Marshal.ReleaseComObject(obj);
            }
        }

        /// <summary>
        /// Gdzie nie ma COM (poza Windows): klasa zarządzana o tym CLSID z zestawu obok programu.
        /// </summary>
        private static Type TypKlasyZarzadzanej(Guid clsId)
        {
            // On Windows NT this returns null at once, so the COM registration is always used
            // there.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                return null;
            // Scans every DLL in the application base directory and returns the first exported
            // class that declares GuidAttribute itself with a matching GUID. Files that fail to
            // load are skipped, and null is returned when nothing matches.
            foreach (string plik in System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                try
                {
                    // LoadFrom keeps each scanned assembly loaded in the domain even when it holds
                    // no match.
                    foreach (Type t in Assembly.LoadFrom(plik).GetExportedTypes())
                        if (t.IsClass && t.IsDefined(typeof(GuidAttribute), false) && t.GUID == clsId)
                            return t;
                }
                catch (BadImageFormatException) { }
                catch (ReflectionTypeLoadException) { }
                catch (System.IO.IOException) { }
                catch (TypeLoadException) { }
            }
            return null;
        }
        #endregion
    }
}
