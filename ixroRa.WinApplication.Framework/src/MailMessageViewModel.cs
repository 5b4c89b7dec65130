/*
 * Edits and sends the MailMessage passed in as the view parameter. InitViewModel copies the
 * sender, recipients and subject into editable properties. If the message has no sender, it falls
 * back first to the configured automatic mail address and then to the only recipient. Wyslij trims
 * and checks those fields and writes recipients and subject back into the message. It then sends
 * either without credentials, when the automatic address was used, or with the typed user,
 * password and encryption flag. Wyslij relies on InitViewModel having filled the fields it trims.
 */
namespace ixroRa.WinApplication.Framework
{
    using DevExpress.Mvvm;
    using DevExpress.Mvvm.DataAnnotations;
    using ixroRa.Common.Framework;
    using System;
    using System.Net;
    using System.Net.Mail;
    using CommandAttribute = DevExpress.Mvvm.DataAnnotations.CommandAttribute;

    [POCOViewModel]
    public class MailMessageViewModel : BaseViewModel
    {
        /// <summary>
        /// DevExpress POCO generation overrides these virtual getters to return the registered
        /// services, so the throwing body is never reached in a generated view model.
        /// </summary>
        [ServiceProperty]
        public virtual IKonfigDB _KonfigDB { get { throw new NotSupportedException();} }
        [ServiceProperty]
        public virtual ISendMailService _SendMailService { get { throw new NotSupportedException(); } }

        public virtual string Nadawca { get; set; }
        public virtual string Adres { get; set; }
        public virtual string Temat { get; set; }
        public virtual string UzytkPoczty { get; set; }
        public virtual string HasloPoczty { get; set; }
        public virtual bool PolaczenieSzyfrowane { get; set; }


        /// <summary>
        /// True only when the sender came from the configured automatic address; it makes Wyslij
        /// use the credential-less Send overload.
        /// </summary>
        public virtual bool AutoUzytkHaslo { get; set; }

        [Command]
        public override void InitViewModel()
        {
            var msg = GetParameter<MailMessage>();
            if (msg.From == null)        //brak nadawcy
            {
                var adrAutom = _KonfigDB.AutomatPocztyAdres();
                if (adrAutom != null)   //jest w bazie 
                {
                    msg.From = adrAutom;
                    AutoUzytkHaslo = true;
                }
            }
            // With no sender yet and exactly one recipient, that recipient becomes the sender,
            // e.g. a message to one address is sent from that same address.
            if (msg.From == null && msg.To.Count == 1)  //odwrócony nadawca/odbiorca
            {
                msg.From = msg.To[0];
            }

            if (msg.From == null)
            {
                Nadawca = string.Empty;
                UzytkPoczty = string.Empty;
            }
            else
            {
                Nadawca = msg.From.Address;
                UzytkPoczty = msg.From.User;
            }
            HasloPoczty = string.Empty;
            // The collection's text form separates addresses with commas, which To.Add in Wyslij
            // can parse back.
            Adres = msg.To.ToString();
            Temat = msg.Subject;
            PolaczenieSzyfrowane = true;
        }

        [Command]
        public void Wyslij()
        {
            Adres = Adres.Trim();
            Temat = Temat.Trim();
            UzytkPoczty = UzytkPoczty.Trim();
            // The checks stop at the first empty field, so only one error is shown per attempt.
            if (string.IsNullOrWhiteSpace(Nadawca))
            {
                _MessageBoxService.ShowError("Brak adresu e-mail nadawcy.");
                return;
            }
            if (string.IsNullOrEmpty(Adres))
            {
                _MessageBoxService.ShowError("Nie podano adresu.");
                return;
            }
            if (string.IsNullOrEmpty(Temat))
            {
                _MessageBoxService.ShowError("Nie podano tematu.");
                return;
            }
            if (string.IsNullOrEmpty(UzytkPoczty))
            {
                _MessageBoxService.ShowError("Nie podano użytkownika.");
                return;
            }

            var msg = GetParameter<MailMessage>();
            // The edited text replaces every original recipient; To.Add parses a comma-separated
            // list, and a malformed address is reported so the user can correct it and retry.
            msg.To.Clear();
            try
            {
                msg.To.Add(Adres);
            }
            catch (FormatException)
            {
                _MessageBoxService.ShowError("Niepoprawny adres.");
                return;
            }
            msg.Subject = Temat;
            string blad;
            bool wyslano;
            // The automatic path reports failure by exception; the other path returns a success
            // flag and puts the error text in blad.
            if (AutoUzytkHaslo)
            {
                try
                {
                    _SendMailService.Send(msg);
                    wyslano = true;
                    blad = null;
                }
                catch (Exception e)
                {
                    blad = e.Message;
                    wyslano=false;
                }
            }
            else
            {
                wyslano = _SendMailService.Send(msg, new NetworkCredential(UzytkPoczty, HasloPoczty), PolaczenieSzyfrowane, out blad);
            }
            // The window closes only after a successful send, so on failure the user can correct
            // the fields and retry.
            if (wyslano)
            {
                _CurrentWindowService.Close();
            }
            else 
            {
                _MessageBoxService.ShowError(blad);
            }
        }
    }
}
