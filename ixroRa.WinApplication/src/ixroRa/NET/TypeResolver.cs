using System;

namespace ixroRa.NET
{

    public sealed class TypeResolver : Common.Utils.ITypeResolver
    {
        /// <summary>
        /// Names starting with "NET." go under "ixroRa.", e.g. "NET.X" becomes "ixroRa.NET.X". Names with
        /// no dot go under ixroRa.WinApplication. Any other dotted name gives null.
        /// </summary>
        public string ResolveName(string name)
        {
            if (name.StartsWith("NET."))
                return "ixroRa." + name;
            else
                if (!name.Contains("."))
                return "ixroRa.WinApplication." + name;
            return null;
        }

        public Type ResolveType(string typeName)
        {
            return Type.GetType(typeName);
        }
    }
}
