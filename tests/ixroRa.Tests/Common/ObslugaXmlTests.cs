/*
 * Serializes a sort-field event argument with ObslugaXml.ObiektDoXml, second argument true, and
 * checks four things: the string opens directly with the root element, it carries no namespace
 * declaration, the DESC direction appears as element text, and XmlDoObiekt reads the field name
 * back.
 */
using ixroRa.Common.Utils;
using Xunit;
using EnumSortowaniePola = ixroRa.Common.Framework.EnumSortowaniePola;
using SortowanePoleEventArgs = ixroRa.Common.Framework.SortowanePoleEventArgs;

namespace ixroRa.Tests.Common
{
    public class ObslugaXmlTests
    {
        [Fact]
        public void SortingParameter_RoundTripsWithoutHeaderAndNamespaces()
        {
            var sortowanie = new SortowanePoleEventArgs("NR_PROTOKOLU", EnumSortowaniePola.sortPolaDESC);

            string xml = ObslugaXml.ObiektDoXml<SortowanePoleEventArgs>(sortowanie, true);

            // StartsWith on the root tag also fails if an XML declaration or whitespace comes
            // before it.
            Assert.StartsWith("<SortowanePoleEventArgs>", xml);
            Assert.DoesNotContain("xmlns", xml);
            Assert.Contains("<SortowanePoleKierunek>DESC</SortowanePoleKierunek>", xml);
            Assert.Equal("NR_PROTOKOLU", xml.XmlDoObiekt<SortowanePoleEventArgs>().SortowanePoleNazwa);
        }
    }
}
