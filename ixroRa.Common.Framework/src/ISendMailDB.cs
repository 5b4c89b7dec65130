/*
 * Sends an Email with an attachments string and a Windows-user flag.
 */
using System.Net.Mail;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public interface ISendMailDB : IServiceBazowy
    {
        void Send(bool uzytkownikWin, Email email, string zalaczniki);
    }
}
