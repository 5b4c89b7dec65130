/*
 * Base user control that holds its own MVVM context and a detail mode set by the parent form. The
 * generic InitializeBindings attaches the context to a view model type, shows or closes the busy
 * indicator as IsBusy changes, and then connects child view models to nested controls. The static
 * helper gathers nested DXUserControl instances by Name and, for each ChildVMList entry whose
 * ViewName matches one of them, sets that control's view model and calls its InitializeBindings,
 * so nested controls bind level by level.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;

namespace ixroRa.WinApplication.Framework
{
    public class DXUserControl : XtraUserControl
    {
        #region Constructor

        public DXUserControl()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Virtual methods

        /// <summary>
        /// Empty hook that the parent calls right after giving this control its view model;
        /// subclasses override it to set up their own bindings.
        /// </summary>
        public virtual void InitializeBindings()
        {
            
        }

        #endregion // Virtual methods

        #region Properties

        /// <summary>
        /// Written by DXDetailForm.InitializeMode through the internal setter.
        /// </summary>
        protected internal DetailViewMode Mode { get; internal set; }

        #endregion // Properties

        protected MVVMContextFluentAPI<TViewModel> InitializeBindings<TViewModel>()
            where TViewModel : BaseViewModel
        {
            var fluentAPI = this.mvvmContext.OfType<TViewModel>();

            fluentAPI.SetTrigger(vm => vm.IsBusy, this.IsBusyChanged);

            // Links child controls inside this control to the child view models of this control's
            // own view model.
            InitializeBindings(this, fluentAPI.ViewModel);

            return fluentAPI;
        }

        /// <summary>
        /// Nadpisujemy tę metodę, aby pod-kontrolki zostały poinformowane o połączeniu z VM rodzica
        /// </summary>
        internal virtual void SetViewModel(Type viewModelType, object viewModel)
        {
            // Virtual so that derived controls can also pass the view model on to their own
            // sub-controls.
            this.mvvmContext.SetViewModel(viewModelType, viewModel);
        }

        public void SetViewModel<TViewModel>(TViewModel viewModel)
        {
            this.SetViewModel(typeof(TViewModel), viewModel);
        }

        protected virtual void IsBusyChanged(bool isBusy)
        {
            if (isBusy)
                BusyIndicator.Show();
            else
                BusyIndicator.Close();
        }
        #region Helpers

        /// <summary>
        /// Search stops at each DXUserControl it finds, because that control binds its own children
        /// later. Two nested controls with the same Name make Add throw.
        /// </summary>
        static void FindUC(Control control, Dictionary<string,DXUserControl> dictionary)
        {
            foreach (Control childControl in control.Controls)
            {
                var ouc = childControl as DXUserControl;
                if(ouc != null)
                    dictionary.Add(ouc.Name,ouc);
                else if(childControl.HasChildren)
                    FindUC(childControl, dictionary);
            }
        }

        internal static void InitializeBindings<TViewModel>(ContainerControl view, TViewModel vm) 
            where TViewModel : BaseViewModel
        {
            // A null ChildVMList means there are no child views to connect.
            if (vm.ChildVMList != null)
            {
                var dictionary = new Dictionary<string, DXUserControl>();
                FindUC(view, dictionary);

                for(int i=0;i<vm.ChildVMList.Count;i++)
                {
                    var viewDictionary = vm.ChildVMList[i];

                    string viewName = viewDictionary.ViewName();
                    // Entries with an empty view name, or with no control of that name, are
                    // skipped.
                    if(!String.IsNullOrEmpty(viewName))
                    {
                        DXUserControl childView;

                        if(dictionary.TryGetValue(viewName, out childView))
                        {
                            // The view model must be set before InitializeBindings, because the
                            // child's bindings resolve against it.
                            childView.SetViewModel(viewDictionary.ViewModelType, viewDictionary.ViewModel);
                            childView.InitializeBindings();
                        }
                    }
                }

            }
        }

        #endregion //Helpers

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
            // DXUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "DXUserControl";
            this.ResumeLayout(false);
        }

        #endregion // Designer
    }
}
