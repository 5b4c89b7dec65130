/*
 * Builds the Windows-client session by giving the base session its in-memory parameters, the
 * Windows configuration and a command manager that creates WinCommand objects.
 */
using ixroRa.Common.Framework;

namespace ixroRa.WinApplication.Framework
{
    public interface ISesjaWin : ISesjaBazowa
    {
    }

    public sealed class SesjaWin : SesjaBazowa, ISesjaWin
    {
        protected override IParametryBazowe UtworzParametry()
        {
            return new ParametryWin();
        }

        protected override IKonfiguracjaBazowa UtworzKonfiguracje()
        {
            return new KonfiguracjaWin();
        }

        protected override ICommandManagerBazowy UtworzCommandManager()
        {
            return new WinCommandManager();
        }

        /// <summary>
        /// The dialog window and the error-log DAL share the session's Parameters. One dialog
        /// instance is both registered as IOknoDialogowe and handed to the error handler, so both
        /// uses refer to the same object.
        /// </summary>
        protected override void InitializeServices()
        {
            var oknoDialogowe = new OknoDialogoweWin { ParametryST = Parametry };
            var logBledowDal = new LogBledowDAL { ParametryST = Parametry };

            ServiceManager.Rejestruj(typeof(IOknoDialogowe), oknoDialogowe);
            ServiceManager.Rejestruj(typeof(IViewManager), new ViewManagerWin(this));
            ServiceManager.Rejestruj(typeof(IObslugaBleduBazowa), new ObslugaBleduWin(Konfiguracja, oknoDialogowe, logBledowDal));
        }

        public override TypSesji Typ()
        {
            return TypSesji.WinApplication;
        }
    }
}
