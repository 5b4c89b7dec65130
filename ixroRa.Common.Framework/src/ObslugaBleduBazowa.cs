/*
 * Central exception handling. ObsluzBlad turns an exception into a user message and shows it
 * through IOknoDialogowe. The dialog type comes from Wyjatek, or defaults to an error. The error
 * is then logged through ILogBledowDAL, but only when configuration allows it and both server and
 * database parameters are set. Otherwise, and whenever logging itself fails, a line goes to a
 * TraceSource instead. Subclasses supply the place where the error occurred.
 */
using System;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Reflection;

using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public abstract class ObslugaBleduBazowa : ServiceBazowy, IObslugaBleduBazowa
    {
        private readonly IKonfiguracjaBazowa _konfiguracja;
        private readonly IOknoDialogowe _oknoDialogowe;
        private readonly ILogBledowDAL _logBledowDAL;

        public ObslugaBleduBazowa(IKonfiguracjaBazowa konfiguracja, IOknoDialogowe oknoDialogowe, ILogBledowDAL logBledowDAL)
        {
            _konfiguracja = konfiguracja;
            _oknoDialogowe = oknoDialogowe;
            _logBledowDAL = logBledowDAL;
        }

        /// <summary>
        /// Wywołanie w każdym bloku catch (blok Finally NIE)
        /// </summary>
        public virtual void ObsluzBlad(Exception blad)
        {
            // The message is taken from the outer exception before unwrapping, because the EF
            // checks in KomunikatBledu look at the outer type and Source.
            string komunikat = KomunikatBledu(blad);
            // From here on the innermost exception drives the dialog type and the log entry.
            blad = blad.GetBaseException();

            TypOknaDialogowego typ = blad is Wyjatek ? ((Wyjatek)blad).TypOknaDialogowego : TypOknaDialogowego.Blad;
            _oknoDialogowe.Komunikat(komunikat, typ);

            ZapiszBladDoBazy(blad, komunikat, MiejsceWystapieniaBledu(blad));
        }

        /// <summary>
        /// Metoda musi zwracać: nazwa metody.
        /// </summary>
        protected abstract string MiejsceWystapieniaBledu(Exception blad);

        private void ZapiszBladDoBazy(Exception blad, string naglowek, string miejsceBledu)
        {
            if (blad is System.Threading.ThreadAbortException)
            {
                return; //Wyjątek nie jest prawdziwym błędem, więc nic się nie zapisuje.
            }

            string dt = DateTime.Now.ToString(Stale.FORMAT_DATA_CZAS);

            TraceSource source = new TraceSource(StaleAplikacji.TRACE_SOURCE_ST);

            try
            {
                // Removing the "Default" listener leaves output only on listeners configured for
                // this source.
                source.Listeners.Remove("Default");
                string serwer = ParametryST.GetStr(Stale.SERWER) ?? string.Empty;
                string baza = ParametryST.GetStr(Stale.BAZA) ?? string.Empty;

                // All three conditions must hold. For example, a set server with an empty database
                // name takes the trace branch and logs nothing to the database.
                if (_konfiguracja.ZapisLoguBledowDoBazy() && !string.IsNullOrEmpty(serwer) && !string.IsNullOrEmpty(baza))
                {
                    Guid? idUzytkownika = ParametryST.GetUid(Stale.ID_UZYTKOWNIKA);
                    // Only SqlException provides an error number; every other type is logged with
                    // 0.
                    int errornumber = blad is SqlException ? (blad as SqlException).Number : 0;
                    string metoda = MetodaBledu(blad);
                    // When a method name is found, it is appended in parentheses. For example,
                    // "Timeout expired" thrown in ExecuteReader is stored as "Timeout expired
                    // (ExecuteReader)".
                    _logBledowDAL.ZapiszBlad(idUzytkownika, naglowek, string.IsNullOrEmpty(metoda) ? blad.Message : blad.Message + " (" + metoda + ")", miejsceBledu, blad.GetType().ToString(), errornumber);

                    source.TraceInformation("[" + dt + "] Zapisano do bazy błąd: \"" + blad.Message + "\"");
                }
                else
                {
                    source.TraceEvent(TraceEventType.Error, 1, "[" + dt + "] [" + serwer + "." + baza + "] Obsługa błędu bez zapisu do bazy: \"" + blad.Message + "\"");
                }
            }
            catch (Exception e)
            {
                // A failure while writing the log is traced and swallowed, so it does not escape
                // ZapiszBladDoBazy.
                source.TraceEvent(TraceEventType.Error, 2, "[" + dt + "] Wystąpił błąd: \"" + e.Message + "\" podczas obsługi błędu: \"" + blad.Message + "\"");
            }
            finally
            {
                // The source is created per call, so it is flushed and closed on every path to
                // release its listeners.
                source.Flush();
                source.Close();
            }
        }

        private string MetodaBledu(Exception blad)
        {
            MethodBase metoda = null;
            // GetFrames can return null when the exception carries no stack trace, hence the null
            // and length checks below.
            StackFrame[] Stos = new StackTrace(blad).GetFrames();

            if (Stos != null && Stos.Length > 0)
            {
                // The first frame is the deepest one in the stack trace, where the exception was
                // first thrown.
                metoda = Stos[0].GetMethod();
            }

            return metoda == null ? string.Empty : metoda.Name;
        }

        private string KomunikatBledu(Exception blad)
        {
            string errorMessage;
            if ((blad is EntityException || blad is DbUpdateException || blad.Source == "EntityFramework" ||
                 (blad is MissingMemberException && blad.Message.Contains("System.Data.Entity."))))
            {
                // For EF-related errors, the message from ContextEF.OldFileVersionInGAC replaces
                // all other handling whenever that check returns true.
                if (ContextEF.OldFileVersionInGAC(out errorMessage))
                {
                    return errorMessage;
                }
            }

            blad = blad.GetBaseException();

            if (blad is SqlException)
            {
                string wiadomosc;
                SqlException ex = blad as SqlException;
                // Only the first SqlError is examined; later errors in the collection are ignored.
                if (ex.Errors.Count > 0)
                {
                    SqlError err = ex.Errors[0];
                    // Numbers 547 and 2627 map to fixed Polish messages about existing references
                    // and duplicate keys. Every other number shows the server's own message.
                    switch (err.Number)
                    {
                        case 547:
                            return "Nie można wykonać tej operacji ze względu na istniejące referencje.";
                        case 2627:
                            return "Naruszenie klucza tabeli. Nie można dodać dwa razy wiersza z tym samym identyfikatorem.";
                        default:
                            wiadomosc = err.Message;
                            break;
                    }
                }
                else
                {
                    wiadomosc = ex.Message;
                }

                // Text before the first '^' is kept, so "Access denied^X1" becomes "Access
                // denied". A '^' at index 0 is not cut, and the whole message is returned.
                if (wiadomosc.IndexOf('^') > 0)
                {
                    return wiadomosc.Substring(0, wiadomosc.IndexOf('^'));
                }
                else
                {
                    return wiadomosc;
                }
            }

            return blad.Message;
        }
    }
}
