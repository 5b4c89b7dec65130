/*
 * Plain data holder for one outgoing message: recipient address, subject, body text, a flag and
 * attachments.
 */
using System;
using System.Net.Mail;

namespace ixroRa.Common.Framework
{
    public class Email
    {
        public String Adres { get; set; }
        public String Temat { get; set; }
        public String Tekst { get; set; }
        public Boolean Pliki { get; set; }
        public Attachment[] Attachments { get; set; }
    }
}
