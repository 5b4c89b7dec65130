/*
 * Sends mail over SMTP with host, port, sender and credentials taken from configuration. The batch
 * overload turns Email records into MailMessages according to a PROD or TEST mode setting and
 * passes each to the single-message overload. That overload fills in the sender and credentials
 * and calls the low-level Send, which reports SMTP failures through an out string.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Net;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace ixroRa.Common.Framework
{
    public sealed class SendMailService : ixroRa.Common.Utils.ServiceBase, ISendMailService
    {
        [ServiceDependency]
        public IKonfigDB KonfigDB { get; set; }

        [ServiceDependency]
        public ISlownikKontEmailDAL SlownikKontEmailDAL { get; set; }
    
        /// <summary>
        /// Configuration read failures throw; only failures inside SmtpClient.Send are turned into
        /// false with the exception message in error.
        /// </summary>
        public bool Send(MailMessage message, ICredentialsByHost credentials, bool enableSsl, out string error)
        {
            string host = KonfigDB.Odczytaj("SMTP_HOST");
            Int32 port = KonfigDB.OdczytajInteger("SMTP_PORT");
            // This setting is process-wide and stays in force for every later connection the
            // process makes, not just this one.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12; 
            // The validation callback is attached only for SSL sends and is always detached in the
            // finally block, even when sending fails.
            if (enableSsl)
            {
                ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;
            }
            try
            {
                var client = new SmtpClient(host, port);
                client.EnableSsl = enableSsl;
                client.UseDefaultCredentials = false;
                client.Credentials = credentials;
                try
                {
                    client.Send(message);
                    error = null;
                    return true;
                }
                catch (Exception e)
                {
                    error = e.Message;
                    return false;
                }
            }
            finally
            {
                if (enableSsl)
                {
                    ServicePointManager.ServerCertificateValidationCallback -= ValidateServerCertificate;
                }
            }
        }

        /// <summary>
        /// Without a configured sender address the message is dropped silently. A send failure
        /// throws an ApplicationException naming the recipients.
        /// </summary>
        public void Send(MailMessage message)
        {
            MailAddress adres = KonfigDB.AutomatPocztyAdres();
            if (adres == null)
                return;

            message.From = adres;
            string AUTOMAT_LOGIN_EMAIL = KonfigDB.Odczytaj("AUTOMAT_LOGIN_EMAIL");
             
            string haslo = KonfigDB.AutomatPocztyHaslo();
            // Trimming with an empty character array removes trailing whitespace before the domain
            // comparison; only addresses in that domain have their stored password decoded.
            if (adres.Address.ToLower().TrimEnd(new Char[]{}).EndsWith("@dravodor.pl"))
            {
                // Ponieważ wartość w bazie jest w postaci zakodowanej, odkodujemy ją przed użyciem
                ixroRa.Common.Utils.WASzyfrowanieEmail szyfrowanieEmail = new ixroRa.Common.Utils.WASzyfrowanieEmail();
                haslo = szyfrowanieEmail.WAEmailOdszyfruj(haslo);
            }

            // The login comes from AUTOMAT_LOGIN_EMAIL when it is set; otherwise it is the
            // address's user part, the text before the @.
            var credentials = new NetworkCredential(string.IsNullOrWhiteSpace(AUTOMAT_LOGIN_EMAIL) ? adres.User : AUTOMAT_LOGIN_EMAIL, haslo);
            string error;
            if (!Send(message, credentials, false, out error))
                throw new ApplicationException(string.Format("Wystąpił błąd podczas wysyłania wiadomości (e-mail: {0}): {1}", message.To, error));
        }

        /// <summary>
        /// Validates the server certificate.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="certificate">The certificate.</param>
        /// <param name="chain">The chain.</param>
        /// <param name="sslPolicyErrors">The SSL policy errors.</param>
        /// <returns><value>true</value>無効な証明書を承認する場合。
        /// 一致しないCN 設定が許可すれば与えられた証明書。</returns>
        private bool ValidateServerCertificate(
              object sender,
              X509Certificate certificate,
              X509Chain chain,
              SslPolicyErrors sslPolicyErrors)
        {
            // 有効な証明書の場合はOK
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;

            if ((sender is SmtpClient)
                && (sslPolicyErrors == SslPolicyErrors.RemoteCertificateNameMismatch)
                && (certificate.Subject == @"CN=*.customer-mail.example")
                && (((SmtpClient)sender).Host == "10.1.1.200"))
            {
                return true;
            }

            // 他は認めない
            return false;
        }

        /// <summary>
        /// In PROD each email goes to its recipient with the configured list as Bcc. In TEST it
        /// goes only to that list, with the intended recipient shown in the subject. Any other mode
        /// value sends nothing.
        /// </summary>
        public void Send(IEnumerable<Email> emailList)
        {
            string AUTOMAT_OBSLUGA_EMAIL = KonfigDB.Odczytaj("AUTOMAT_OBSLUGA_EMAIL");
            bool prod = (AUTOMAT_OBSLUGA_EMAIL == "PROD");
            bool test = (AUTOMAT_OBSLUGA_EMAIL == "TEST");
            if (prod || test)
            {
                // The list is loaded once for the whole batch; any entry that is not a valid
                // address throws before anything is sent.
                List<MailAddress> dw = SlownikKontEmailDAL.EmailListaDW().Select(s => new MailAddress(s)).ToList(); 
                foreach (var email in emailList)
                {
                    // Emails with a blank address are skipped in both modes.
                    if (!String.IsNullOrWhiteSpace(email.Adres))
                    {
                        // Disposing the MailMessage also disposes the attachments added to it, so
                        // the Email's Attachment objects cannot be reused after this loop.
                        using (var message = new MailMessage())
                        {
                            if (prod)
                            {
                                message.To.Add(email.Adres);
                                dw.ForEach(dwTemp => message.Bcc.Add(dwTemp));
                                message.Subject = email.Temat;
                            }
                            else
                            {
                                dw.ForEach(dwTemp => message.To.Add(dwTemp));
                                message.Subject = "TEST: e-mail przygotowany dla <" + email.Adres + "> " + email.Temat;
                            }
                            message.Body = email.Tekst;

                            // Dodanie załączników do wiadomości 
                            if (email.Attachments != null)
                            {
                                Array.ForEach(email.Attachments, attachment => message.Attachments.Add(attachment));
                            }

                            // A failure throws out of the loop, and the remaining emails in the
                            // batch are not sent.
                            Send(message);
                        }
                    }
                }
            }
        }
    }
}
