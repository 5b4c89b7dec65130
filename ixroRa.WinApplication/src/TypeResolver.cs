/*
 * Prefixes names that begin with "WinApplication." with "ixroRa." and returns null for any other
 * name; types are loaded via Type.GetType.
 */
using ixroRa.Common.Utils;
using System;

namespace ixroRa.WinApplication
{
  public sealed class TypeResolver : ITypeResolver
  {
    #region ITypeResolver Members

    public String ResolveName(String name)
    {
      if ( !name.StartsWith("WinApplication.") )
      {
        return null;
      }

      return "ixroRa." + name;
    }

    public Type ResolveType(String typeName)
    {
      return Type.GetType(typeName);
    }
    #endregion
  }
}
