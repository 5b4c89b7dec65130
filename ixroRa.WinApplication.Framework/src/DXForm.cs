using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;
using ixroRa.Common.Utils.DB;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Bazowa formatka widoków MVVM. Serwis okien wywołuje kolejno InitializeMode(parametr),
    /// InitializeMVVM() i InitializeView() (WindowServiceHelper) albo Initialize(parametr, rodzic)
    /// (WindowServiceST); model widoku jest konfigurowany przy załadowaniu formatki (InitViewModel).
    /// </summary>
    public class DXForm : XtraForm
    {
        #region Constructor

        public DXForm()
        {
            this.InitializeComponent();
        }

        #endregion // Constructor

        #region Virtual methods

        /// <summary>
        /// Ustawienie trybu formatki na podstawie parametru okna, przed powiązaniami MVVM.
        /// </summary>
        public virtual void InitializeMode(object parameter)
        {
        }

        /// <summary>
        /// Rejestracja serwisów formatki (RegisterService).
        /// </summary>
        protected virtual void InitializeServices()
        {
        }

        /// <summary>
        /// Powiązania kontrolek z modelem widoku (InitializeBindings&lt;TViewModel&gt;).
        /// </summary>
        protected virtual void InitializeBindings()
        {
        }

        /// <summary>
        /// Przekazanie parametru i modelu widoku rodzica (ścieżka WindowServiceST).
        /// </summary>
        public virtual void Initialize(object parameter, object parentViewModel)
        {
            object vm = this.mvvmContext.GetViewModel();

            var supportParentViewModel = vm as ISupportParentViewModel;
            if (supportParentViewModel != null && parentViewModel != null)
                supportParentViewModel.ParentViewModel = parentViewModel;

            // As the window service does: the context hands the parameter to the view model.
            this.mvvmContext.Parameter = parameter;

            this.InitializeView();
        }

        /// <summary>
        /// Wyświetlenie modalne formatki nad oknem właściciela.
        /// </summary>
        public virtual DialogResult ShowDialogWithOwner(IWin32Window owner)
        {
            // Asked again from OnLoad when the form is already shown modally: it stays open.
            return this.Modal ? DialogResult.OK : this.ShowDialog(owner);
        }

        /// <summary>
        /// The view model is configured before the form's own Load handlers, which expect it
        /// ready. A form whose ShowDialogWithOwner answers None has done its work while configured
        /// and is not to be seen: it closes, as when the window service shows it itself.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.initViewModel?.Invoke();
            base.OnLoad(e);
            if (this.Modal && this.ShowDialogWithOwner(this.Owner) == DialogResult.None)
                this.Close();
        }

        private Action initViewModel;

        /// <summary>
        /// Overridable, so a form can react to the busy state in another way.
        /// </summary>
        protected virtual void IsBusyChanged(bool isBusy)
        {
            if (isBusy)
                BusyIndicator.Show();
            else
                BusyIndicator.Close();
        }

        #endregion // Virtual methods

        #region Initialization

        /// <summary>
        /// Services first, because the bindings create the view model, which reads them.
        /// </summary>
        public void InitializeMVVM()
        {
            this.InitializeServices();
            this.InitializeBindings();
        }

        public void InitializeView()
        {
            SetGridOptions(this.ParametryST, this);
        }

        protected MVVMContextFluentAPI<TViewModel> InitializeBindings<TViewModel>()
            where TViewModel : BaseViewModel
        {
            var fluentAPI = this.mvvmContext.OfType<TViewModel>();

            fluentAPI.SetTrigger(vm => vm.IsBusy, this.IsBusyChanged);
            // The view model is configured once the form is loaded, when its parameter is set (OnLoad).
            this.initViewModel = () => fluentAPI.ViewModel.InitViewModel();

            // Passes this form's child view models on to its nested user controls.
            DXUserControl.InitializeBindings(this, fluentAPI.ViewModel);

            return fluentAPI;
        }

        #endregion // Initialization

        #region Services

        public ISesjaBazowa Sesja => DesignMode ? null : UstawieniaWinApp.Sesja;

        protected IParametryAplikacji ParametryST
        {
            get
            {
                // As in BaseViewModel: the session parameters first, then the application ones.
                IParametryAplikacji p = ServiceContainer.Default.GetService<IParametryBazowe>();

                if (p == null)
                    p = this.ParametryApp;

                return p;
            }
        }

        protected ParametryAplikacji ParametryApp
        {
            get { return ServiceContainer.Default.GetService<IParametryAplikacjiService>()?.GetParametry(); }
        }

        /// <summary>
        /// Data-access services get the form's parameters before they are registered.
        /// </summary>
        protected void RegisterService(object service)
        {
            this.mvvmContext.RegisterService(this.PrzypiszParametry(service));
        }

        protected void RegisterService(string key, object service)
        {
            this.mvvmContext.RegisterService(key, this.PrzypiszParametry(service));
        }

        /// <summary>
        /// Registers under the name of TKey; RaportParametryViewModel reads the report service of
        /// its view under that name.
        /// </summary>
        protected void RegisterService<TKey>(object service)
        {
            this.RegisterService(typeof(TKey).Name, service);
        }

        private object PrzypiszParametry(object service)
        {
            if (service is ISupportAppParameters)
                ((ISupportAppParameters)service).ParametryST = this.ParametryST;
            else if (service is BaseDAL)
                ((BaseDAL)service).ParametryST = this.ParametryST;
            else if (service is ServiceBazowy)
                ((ServiceBazowy)service).ParametryST = this.ParametryST;
            return service;
        }

        #endregion // Services

        #region Helpers

        /// <summary>
        /// Runs the action for the control and, depth first, for every control inside it.
        /// </summary>
        protected static void EnumerateAllControls(Control control, Action<Control> action)
        {
            action(control);
            foreach (Control childControl in control.Controls)
                EnumerateAllControls(childControl, action);
        }

        /// <summary>
        /// Font size of every grid on the form from the GridFontSize parameter; 0 keeps the
        /// designer's font.
        /// </summary>
        public static void SetGridOptions(IParametryAplikacji parametry, Control control)
        {
            if (parametry == null || parametry.GridFontSize <= 0)
                return;

            EnumerateAllControls(control, c =>
            {
                var gridControl = c as GridControl;
                if (gridControl != null)
                    DXGridControlUtils.SetGridFont(gridControl, new Font(gridControl.Font.FontFamily, parametry.GridFontSize));
            });
        }

        #endregion // Helpers

        #region Designer

        private System.ComponentModel.IContainer components;
        protected MVVMContext mvvmContext;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mvvmContext = new MVVMContext(this.components);
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ContainerControl = this;
            // 
            // DXForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "DXForm";
            this.ResumeLayout(false);
        }

        #endregion // Designer
    }
}
