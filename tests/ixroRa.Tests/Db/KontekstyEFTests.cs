/*
 * Finds each concrete, non-generic DbContext type with a (DbConnection, bool) constructor in four
 * program assemblies. For every DbSet property of such a type, it opens a context on the test
 * connection and runs a query that returns no rows, which checks every mapped column of every
 * table against the database schema. Failures are collected as one message per set rather than
 * stopping at the first one. The test fails if any set failed or if no set was queried at all.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using Xunit;

namespace ixroRa.Tests.Db
{
    /// <summary>Every EF6 context of the build queries each of its tables (all mapped columns) through the SQL Server stand-in.</summary>
    public class KontekstyEFTests
    {
        private static IEnumerable<Type> Konteksty()
        {
            var zestawy = new[] { "ixroRa.Common.Framework", "ixroRa.Common.Utils", "ixroRa.Common.FENTALIN", "ixroRa.WinApplication" };
            foreach (var nazwa in zestawy)
            {
                Assembly zestaw;
                // An assembly that cannot be loaded is skipped, so the rest are still tested; the
                // zbiory check catches the case where none loads.
                try { zestaw = Assembly.Load(nazwa); } catch (Exception) { continue; }
                foreach (var typ in zestaw.GetTypes())
                    if (typeof(DbContext).IsAssignableFrom(typ) && !typ.IsAbstract && !typ.ContainsGenericParameters
                        && typ.GetConstructor(new[] { typeof(DbConnection), typeof(bool) }) != null)
                        yield return typ;
            }
        }

        [Fact]
        public void KazdyKontekst_OdczytujeSwojeTabele()
        {
            var bledy = new List<string>();
            int zbiory = 0;
            foreach (var typ in Konteksty())
            {
                foreach (var wlasciwosc in typ.GetProperties().Where(p => p.PropertyType.IsGenericType
                                                                       && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
                {
                    // session temp tables (#...) exist only after their creator runs
                    if (wlasciwosc.PropertyType.GetGenericArguments()[0].Name.StartsWith("Wybran")) continue;
                    // A new context for each set keeps the state of a failed query away from the
                    // next set.
                    using (var kontekst = (DbContext)Activator.CreateInstance(typ, BazaTestowa.Polaczenie(), true))
                    {
                        try
                        {
                            // TOP (0): the query of every mapped column runs, and no row of another run is read
                            var zbior = (IQueryable<object>)wlasciwosc.GetValue(kontekst);
                            zbior.Take(0).ToList();
                            zbiory++;
                        }
                        catch (Exception ex)
                        {
                            // Reports the message of the deepest exception, looking up to two
                            // levels of inner exceptions.
                            bledy.Add(typ.Name + "." + wlasciwosc.Name + ": " + (ex.InnerException?.InnerException ?? ex.InnerException ?? ex).Message);
                        }
                    }
                }
            }
            Assert.True(zbiory > 0, "no EF context in the build");
            Assert.True(bledy.Count == 0, string.Join(Environment.NewLine, bledy));
        }
    }
}
