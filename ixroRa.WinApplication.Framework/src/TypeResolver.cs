namespace ixroRa.WinApplication.Framework
{
    using ixroRa.Common.Utils;
    using System;

    /// <summary>
    ///  Resolver typów programu po POCO ViewModel.
    /// </summary>
    public sealed class TypeResolver : ITypeResolver
    {
        /// <summary>
        /// Konwersja identyfikatora na nazwę.
        /// </summary>
        /// <param name="name">Identyfikator ViewModel.</param>
        /// <returns>Nazwa ViewModel.</returns>
        public string ResolveName(string name)
        {
            // Only identifiers with the "Framework." prefix are resolved; others return null, e.g.
            // "Framework.Form_Eksport" gives "ixroRa.WinApplication.Framework.Form_Eksport".
            if (!name.StartsWith("Framework."))
            {
                return null;
            }
            return "ixroRa.WinApplication." + name;
        }

        /// <summary>
        /// Konwersja nazwy klasy ViewModel na typ.
        /// </summary>
        /// <param name="typeName">Nazwa ViewModel.</param>
        /// <returns>Typ ViewModel.</returns>
        public Type ResolveType(string typeName)
        {
            // Type.GetType without an assembly name looks only in the calling assembly and
            // mscorlib, and returns null when the type is not found.
            return Type.GetType(typeName);
        }
    }
}
