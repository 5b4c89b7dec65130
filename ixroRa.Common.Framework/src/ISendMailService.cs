/*
 * Mail sending contract. One overload reports success through its return value and an error
 * message through its out parameter; the others take a message or a list of Email.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public interface ISendMailService : IServiceBase
    {
        bool Send(MailMessage message, ICredentialsByHost credentials, bool enableSsl, out string error); 
        void Send(MailMessage message);
        void Send(IEnumerable<Email> emailList);
    }
}
