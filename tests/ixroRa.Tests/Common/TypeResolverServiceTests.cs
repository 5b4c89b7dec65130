using System;
using ixroRa.Common.Utils;
using Xunit;

namespace ixroRa.Tests.Common
{
    public class TypeResolverServiceTests
    {
        private sealed class Resolver : ITypeResolver
        {
            private readonly string _Prefiks;
            private readonly Type _Typ;
            public Resolver(string prefiks, Type typ) { _Prefiks = prefiks; _Typ = typ; }
            public string ResolveName(string name) { return name.StartsWith(_Prefiks) ? "x." + name : null; }
            public Type ResolveType(string typeName) { return _Typ; }
        }

        [Theory]
        // the first resolver that knows the name and finds the type wins
        [InlineData("A.Okno", typeof(int))]
        // a resolver that does not know the name is skipped
        [InlineData("B.Okno", typeof(string))]
        // a resolver that knows the name but finds no type is skipped
        [InlineData("C.Okno", typeof(string))]
        // nobody knows it
        [InlineData("D.Okno", null)]
        public void ResolveType_AsksResolversInOrder(string nazwa, Type oczekiwany)
        {
            var service = new TypeResolverService(new Resolver("A.", typeof(int)), new Resolver("C.", null),
                                                  new Resolver("", typeof(string)), new Resolver("A.", typeof(long)));
            if (nazwa.StartsWith("D."))
                service = new TypeResolverService(new Resolver("A.", typeof(int)));
            Assert.Equal(oczekiwany, service.ResolveType(nazwa));
        }
    }
}
