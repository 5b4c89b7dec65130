using System;

namespace ixroRa.Common.Utils
{
    /// <summary>
    /// Zamienia nazwę na typ: pyta resolvery po kolei i zwraca pierwszy odnaleziony typ (null, gdy żaden go nie zna).
    /// </summary>
    public class TypeResolverService : ITypeResolverService
    {
        private readonly ITypeResolver[] _Resolvers;

        public TypeResolverService(params ITypeResolver[] resolvers)
        {
            _Resolvers = resolvers;
        }

        public Type ResolveType(string name)
        {
            foreach (ITypeResolver resolver in _Resolvers)
            {
                string typeName = resolver.ResolveName(name);
                if (typeName == null)
                    continue;
                Type type = resolver.ResolveType(typeName);
                if (type != null)
                    return type;
            }
            return null;
        }
    }
}
