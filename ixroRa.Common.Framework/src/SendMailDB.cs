/*
 * Sends a message through the SQL Server Database Mail procedure sp_send_dbmail with a fixed
 * profile, passing recipient, subject, body and an optional attachment list.
 */
using System;
using System.Data.SqlClient;
using System.Net.Mail;

namespace ixroRa.Common.Framework
{
	public sealed class SendMailDB : ObiektDB, ISendMailDB
    {
        public SendMailDB(ISesjaBazowa sesja) : base(sesja)
		{}

	    public void Send(bool uzytkownikWin, Email email, string zalaczniki)
        {
            const string sp = "msdb.dbo.sp_send_dbmail";
            // A null or empty attachment string is passed as DBNull so the procedure treats it as
            // no attachments.
            SqlParameter[] parameters = 
                {
					Parametr("@recipients", email.Adres), 
					Parametr("@profile_name", "ixroRa_profile"),
					Parametr("@subject", email.Temat),
					Parametr("@body", email.Tekst),
                    Parametr("@file_attachments", !String.IsNullOrEmpty(zalaczniki) ? zalaczniki : (object)DBNull.Value )  
                };

			var cmd = UtworzSP(sp, parameters);
            // With the flag set, the call uses the local default instance's msdb under Windows
            // integrated security; otherwise it uses this object's own connection. Either
            // connection is disposed when the call ends.
            using (var conn = uzytkownikWin ? new SqlConnection("Initial Catalog=msdb;Data Source=.;Integrated Security=True") : ConnObiektuDB()) 
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
