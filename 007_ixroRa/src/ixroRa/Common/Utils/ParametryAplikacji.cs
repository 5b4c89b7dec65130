using System;
using System.Data.SqlClient;
using System.Security;
using ixroRa.Common.Framework;
using ixroRa.Data.Iso.EntityModel;

namespace ixroRa.Common.Utils
{
    public interface IParametryAplikacji
    {
        int GridFontSize { get; }

        string Serwer { get; }

        string Baza { get; }

        string Login { get; }

        /// <summary>
        /// The password is held both as a SecureString and as plain text in HasloStr; Credential
        /// pairs Login with the secure form for SqlConnection.
        /// </summary>
        SecureString Haslo { get; }

        string HasloStr { get; }

        SqlCredential Credential { get; }

        /// <summary>
        /// Nullable because there may be no logged-in user, for example before sign-in.
        /// </summary>
        Guid? IdUzytkownika { get; }
        
        Guid? IdKthAltUzytkownika { get; }

        string LoginUzytkownika { get; }

        string EMailUzytkownika { get; }

        Guid IdFirmy { get; }

        Guid IdKthAltFirmy { get; }

        string NazwaFirmy { get; }

        string AdresFirmy { get; }

        Guid IdOrganizacjiOddzialu { get; }

        /// <summary>
        /// Rok and Miesiac give the working period; Miesiac is expected to be 1 to 12.
        /// </summary>
        int Rok { get; }

        int Miesiac { get; }

        string GetStr(string nazwa);

        /// <summary>
        /// Returns null when the parameter is missing or empty rather than throwing.
        /// </summary>
        Guid? GetUid(string nazwa);

        /// <summary>
        /// Loosely typed access by parameter name; prefer GetStr or GetUid for a typed read.
        /// </summary>
        object this[string nazwa] { get; set; }
    }


    public interface IParametryAplikacjiService
    {
        ParametryAplikacji GetParametry();
    }


    public interface ISupportAppParameters
    {
        /// <summary>
        /// Setter-only injection point; implementers should keep the reference for later use.
        /// </summary>
        IParametryAplikacji ParametryST { set; }
    }
}
