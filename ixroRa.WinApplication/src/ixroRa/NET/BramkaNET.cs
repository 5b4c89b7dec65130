/*
 * Exposes the .NET part of the application to a COM host through the IBramkaNET interface. The
 * host creates the object and assigns named values into one ParametryAplikacji instance. It then
 * calls InicjujCOM, which registers the services that later calls look up in
 * ServiceContainer.Default. WyswietlOkno shows a document through the registered modal window
 * service, and Wykonaj creates a service class from its name through the registered type resolver;
 * both wrap the caller's object in ParameterCOM and return the result stored in it. ZamknijCOM
 * disposes the parameters and unregisters the shared services.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using DevExpress.LookAndFeel;
using DevExpress.Mvvm;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;
using ixroRa.NET.Services;
using ixroRa.WinApplication.Framework;
using Dravodor.Wspolne.Uzytki.Services;
using ObslugaKOLEx2;
using ObslugaKOLEx2.Services;

namespace ixroRa.NET
{
    [Guid("1AB1F429-60F2-43EB-944F-291D1A237B56")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public sealed class BramkaNET : IBramkaNET, IDisposable
    {
        /// <summary>
        /// The DALs, error handling and COM services created in this class are handed this one
        /// instance, so values assigned through PrzypiszParametrInt and PrzypiszParametrStr are
        /// visible to all of them.
        /// </summary>
        private readonly ixroRa.Common.Utils.ParametryAplikacji _ParametryST;

        public BramkaNET()
        {
            _ParametryST = new ixroRa.Common.Utils.ParametryAplikacji();
            // The current culture is cloned before editing because it may be read-only; the new
            // date pattern and "." separator apply only to the thread that creates this object.
            CultureInfo culture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            culture.DateTimeFormat.ShortDatePattern = ixroRa.Common.Utils.FormatST.FORMAT_DATY;
            culture.DateTimeFormat.DateSeparator = ".";
            Thread.CurrentThread.CurrentCulture = culture;
        }

        void IBramkaNET.InicjujCOM()
        {
            UserLookAndFeel.Default.SkinName = "DevExpress Style";
            // DelphiFormHandle is read at this moment, so the host has to assign it before calling
            // InicjujCOM; the wrapper becomes the owner passed to the modal window service
            // registered below.
            WindowWrapper window = new WindowWrapper(_ParametryST.DelphiFormHandle);
            OknoDialogoweWin okno = new OknoDialogoweWin() { ParametryST = _ParametryST };
            LogBledowDAL logBledow = new LogBledowDAL() { ParametryST = _ParametryST };
            ServiceContainer.Default.RegisterService(new WaitFormService());
            ServiceContainer.Default.RegisterService(new ixroRa.Common.Utils.ParametryAplikacjiService(_ParametryST));
            ServiceContainer.Default.RegisterService(new ixroRa.WinApplication.Framework.ObslugaBleduWin(new KonfiguracjaWin { ParametryST = _ParametryST }, okno, logBledow) { ParametryST = _ParametryST });
            ServiceContainer.Default.RegisterService(new ixroRa.Common.Utils.TypeResolverService(new TypeResolver(),
                                                                                              new ixroRa.WinApplication.TypeResolver(),
                                                                                              new ixroRa.WinApplication.Framework.TypeResolver()));
            // Registered under MODAL_WINDOW_SERVICE so that WyswietlOkno and Dispose can find it
            // by that key.
            ServiceContainer.Default.RegisterService(ixroRa.Common.Utils.ServiceKey.MODAL_WINDOW_SERVICE, ixroRa.WinApplication.Framework.WindowServiceHelper.CreateXtraFormService(window));
            ServiceContainer.Default.RegisterService(new LataKalendarzoweDAL());
            ServiceContainer.Default.RegisterService(new LataObrachunkoweDAL() { ParametryST = _ParametryST });
        }

        void IBramkaNET.ZamknijCOM()
        {
            Dispose();
        }

        public void Dispose()
        {
            // The parameters are disposed before the services holding them are unregistered.
            _ParametryST.Dispose();
            // Each service is removed only when the instance found is of the concrete type
            // registered in InicjujCOM; otherwise it stays registered.
            if (ServiceContainer.Default.GetService<IWaitFormService>() is WaitFormService serviceWaitForm)
                ServiceContainer.Default.UnregisterService(serviceWaitForm);
            if (ServiceContainer.Default.GetService<ixroRa.Common.Utils.IParametryAplikacjiService>() is ixroRa.Common.Utils.ParametryAplikacjiService serviceParametryAplikacji)
                ServiceContainer.Default.UnregisterService(serviceParametryAplikacji);
            if (ServiceContainer.Default.GetService<ixroRa.Common.Framework.IObslugaBleduBazowa>() is ixroRa.WinApplication.Framework.ObslugaBleduWin serviceObslugaBledu)
                ServiceContainer.Default.UnregisterService(serviceObslugaBledu);
            if (ServiceContainer.Default.GetService<ixroRa.Common.Utils.ITypeResolverService>() is ixroRa.Common.Utils.TypeResolverService serviceITypeResolverService)
                ServiceContainer.Default.UnregisterService(serviceITypeResolverService);
            if (ServiceContainer.Default.GetService<IWindowService>(ixroRa.Common.Utils.ServiceKey.MODAL_WINDOW_SERVICE) is DevExpress.Utils.MVVM.Services.WindowService serviceWindowService)   
                ServiceContainer.Default.UnregisterService(serviceWindowService);
        }

        void IBramkaNET.PrzypiszParametrInt(string nazwa, int wartosc)
        {
            _ParametryST.SetInt(nazwa, wartosc);
        }

        void IBramkaNET.PrzypiszParametrStr(string nazwa, string wartosc)
        {
            _ParametryST.SetStr(nazwa, wartosc);
        }

        object IBramkaNET.WyswietlOkno(string documentType, object parameter)
        {
            ParameterCOM param = new ParameterCOM(parameter);
            // Fails here with ApplicationException if InicjujCOM has not registered the window
            // service.
            IWindowService service = ServiceContainer.Default.GetService<IWindowService>(ixroRa.Common.Utils.ServiceKey.MODAL_WINDOW_SERVICE);
            if (service == null)
                throw new ApplicationException("WindowService not found.");
            service.Show(documentType, null, param, null);
            // The result is read only after Show returns, so whatever the shown document stored in
            // the ParameterCOM is what the COM caller receives.
            return param.GetResult();
        }

        void IBramkaNET.WyswietlLicencje()
        {
            KonfiguracjaGlobalnaDAL konfGlobDAL = new KonfiguracjaGlobalnaDAL() { ParametryST = _ParametryST };
            // The KOLEx server address is read from the global configuration on every call, and
            // the connection details come from the shared parameters.
            COMObslugaKOLEx2 comObslugaKOLEx = new COMObslugaKOLEx2(konfGlobDAL.KOLExSerwer(), true);
            comObslugaKOLEx.WyswietlLicencje(_ParametryST.Serwer, _ParametryST.Baza, _ParametryST.Login, _ParametryST.HasloStr);
        }

        void IBramkaNET.WyswietlKomunikaty(string idInstalacji, ref IntPtr hWndChild)
        {
            KonfiguracjaGlobalnaDAL konfGlobDAL = new KonfiguracjaGlobalnaDAL() { ParametryST = _ParametryST };
            IKOLEx2DelphiService delphiService = new KOLEx2DelphiService(new KOLExDelphiMDIFormService(), new WaitFormService(), new COMObslugaKOLEx2(konfGlobDAL.KOLExSerwer(), true));
            // new Guid throws FormatException when idInstalacji is not a GUID string; hWndChild is
            // passed on by reference, so the host sees any handle the service writes into it.
            delphiService.ObslugaKomunikatow(_ParametryST.Serwer, new Guid(idInstalacji), DateTime.Now.Date, _ParametryST.DelphiFormClientHandle, ref hWndChild);
        }

        void IBramkaNET.WykonajRUA(string xml)
        {
            KonfiguracjaGlobalnaDAL konfGlobDAL = new KonfiguracjaGlobalnaDAL() { ParametryST = _ParametryST };
            IRUAService ruaService = new RUAService(konfGlobDAL);
            // The string returned by Wyslij is discarded; whether anything is sent depends on the
            // RUA settings checked inside RUAService.
            ruaService.Wyslij(xml.XmlDoObiekt<RUAServiceParameters>());
        }

        object IBramkaNET.Wykonaj(string serviceTypeName, object parameter)
        {
            ParameterCOM param = new ParameterCOM(parameter);
            // The resolved type must have a parameterless constructor and implement IServiceCOM,
            // or the creation or cast throws; the resolver is available only after InicjujCOM.
            IServiceCOM servicCOM = (IServiceCOM)Activator.CreateInstance(ServiceContainer.Default.GetService<ixroRa.Common.Utils.ITypeResolverService>().ResolveType(serviceTypeName));
            // ParametryST is assigned before Exec so that the service works with the values the
            // host assigned.
            servicCOM.ParametryST = _ParametryST;
            servicCOM.Exec(param);
            return param.GetResult();
        }

    }
}
