/*
 * Configuration service that reads named values as string, decimal or integer and writes string
 * values by name. It also gives the mail automation's sender address and password.
 */
using System.Data.SqlClient;
using System.Net.Mail;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public interface IKonfigDB : IServiceBazowy
    {
        string Odczytaj(string nazwa);
        decimal OdczytajDecimal(string nazwa);
        int OdczytajInteger(string nazwa);
        void Zapisz(string nazwa, string wartosc);
        MailAddress AutomatPocztyAdres();
        string AutomatPocztyHaslo();
    }
}
