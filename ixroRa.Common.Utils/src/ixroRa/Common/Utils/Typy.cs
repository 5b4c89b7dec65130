/*
 * Contracts for resolving types and names from strings, and for entities that record who created
 * them and when.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.Utils
{
    public interface ITypeResolver
    {
        Type ResolveType(string typeName);
        string ResolveName(string name);
    }

    public interface ITypeResolverService
    {
        Type ResolveType(string name);
    }

    public interface ICreationInfo
    {
        Guid IdUtworzyl { get; set; }
        DateTime DataUtworzenia { get; set; }
    }
}
