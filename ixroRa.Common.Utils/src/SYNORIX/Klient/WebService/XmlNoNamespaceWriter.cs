/*
 * Strips namespaces from XML output: elements lose their prefix and namespace,
 * namespace-declaration attributes are dropped whole, and the XML declaration can be left out.
 */
namespace SYNORIX.Klient.WebService
{
    using System.IO;
    using System.Xml;

    /// <summary>
    /// XmlTextWriter zapisujący elementy bez przestrzeni nazw i bez deklaracji xmlns; na życzenie pomija nagłówek XML.
    /// </summary>
    public class XmlNoNamespaceWriter : XmlTextWriter
    {
        private readonly bool _PominNaglowek;
        /// <summary>
        /// True between the start and the end of a skipped xmlns attribute, so its value text and
        /// its end call are dropped as well. This relies on start, value and end arriving in that
        /// order.
        /// </summary>
        private bool _PominAtrybut;

        public XmlNoNamespaceWriter(TextWriter writer, bool pominNaglowek) : base(writer)
        {
            _PominNaglowek = pominNaglowek;
        }

        public override void WriteStartDocument()
        {
            if (!_PominNaglowek)
                base.WriteStartDocument();
        }

        public override void WriteStartDocument(bool standalone)
        {
            if (!_PominNaglowek)
                base.WriteStartDocument(standalone);
        }

        public override void WriteStartElement(string prefix, string localName, string ns)
        {
            // For example, q:Dane in namespace u is written as plain Dane, with no declaration for
            // u.
            base.WriteStartElement(null, localName, null);
        }

        public override void WriteStartAttribute(string prefix, string localName, string ns)
        {
            // Covers both xmlns:xsi (prefix xmlns) and a default xmlns declaration (no prefix,
            // local name xmlns).
            if (prefix == "xmlns" || (prefix == null || prefix == string.Empty) && localName == "xmlns")
            {
                _PominAtrybut = true;
                return;
            }
            base.WriteStartAttribute(prefix, localName, ns);
        }

        public override void WriteString(string text)
        {
            if (!_PominAtrybut)
                base.WriteString(text);
        }

        public override void WriteEndAttribute()
        {
            if (_PominAtrybut)
            {
                _PominAtrybut = false;
                return;
            }
            base.WriteEndAttribute();
        }
    }
}
