/*
 * Shows one selected entity in a DevExpress ButtonEdit whose text box is hidden, with picking
 * handled by a PickViewModel. InitializeBindings binds the bindingSource to the view model's
 * SelectedObj and wires the editor's buttons to the SelectEntity and DeleteEntity commands; the
 * bool overload picks those buttons from Mode and allowDelete. SetViewModel records the entity
 * type so ControlForEntityTypeName can hand back the editor for that type's name.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI.Native;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using ixroRa.Common.Framework;
using System;
using System.Windows.Forms;

namespace ixroRa.WinApplication.Framework
{
    /// <summary>
    /// Control z polem readonly i wyborem obiektu  na podstawie <see cref="PickViewModel"/>
    /// </summary>
    public partial class UC_PickView : DXUserControl
    {
        /// <summary>
        /// Filled by SetViewModel from the view model; while null, ControlForEntityTypeName returns
        /// null.
        /// </summary>
        private Type _EntityType;

        public UC_PickView() 
        {
            InitializeComponent();
        }

        protected MVVMContextFluentAPI<TViewModel> InitializeBindings<TViewModel>(ButtonPredefines[] buttonPredefines) where TViewModel : PickViewModel
        {
            var mvvmManager = InitializeBindings<TViewModel>();

            mvvmManager.SetObjectDataSourceBinding(bindingSource , vm=>vm.SelectedObj);

                      
            // An empty array adds no buttons; the gray background then appears only when Mode is
            // not Browse.
            if (buttonPredefines.Length>0)
            {
                var buttons = new EditorButton[buttonPredefines.Length];
                for (int i = 0; i < buttonPredefines.Length; i++)
                {
                    buttons[i] = new EditorButton(buttonPredefines[i]);

                    // Only Ellipsis and Delete get a command; any other predefine adds a button
                    // with no click binding.
                    switch (buttonPredefines[i])
                    {
                        case ButtonPredefines.Ellipsis:
                            mvvmManager.BtnClickToCommand(edbSelected, vm => vm.SelectEntity() ,ButtonPredefines.Ellipsis);
                            break;
                        case ButtonPredefines.Delete:
                            mvvmManager.BtnClickToCommand(edbSelected, vm => vm.DeleteEntity(), ButtonPredefines.Delete);
                            break;
                    }
                }
                edbSelected.Properties.Buttons.AddRange(buttons);
            }            
            else
            {
                if (this.Mode != DetailViewMode.Browse)
                {
                    //Updatable
                    edbSelected.BackColor = System.Drawing.Color.Gainsboro;
                }
            }

            return mvvmManager;
        }

        protected MVVMContextFluentAPI<TViewModel> InitializeBindings<TViewModel>(bool allowDelete) where TViewModel : PickViewModel
        {
            ButtonPredefines[] buttonPredefines;
            // Browse gives no buttons; otherwise Ellipsis always, plus Delete when allowDelete is
            // true, so an editable view with allowDelete gives two buttons.
            if (Mode == DetailViewMode.Browse)
            {
                buttonPredefines = new ButtonPredefines[] { };
            }
            else
            {                
                if (allowDelete)
                    buttonPredefines = new ButtonPredefines[] { ButtonPredefines.Ellipsis, ButtonPredefines.Delete };
                else
                    buttonPredefines = new ButtonPredefines[] { ButtonPredefines.Ellipsis };
            }
            return InitializeBindings<TViewModel>(buttonPredefines);
        }

        internal override void SetViewModel(Type viewModelType, object viewModel)
        {
            base.SetViewModel(viewModelType, viewModel);
            if (viewModel != null)
            {
                // A non-null viewModel must be a PickViewModel, because the result of the as cast
                // is dereferenced.
                _EntityType = (viewModel as PickViewModel).GetEntityType();
            }
        }

        internal BaseEdit ControlForEntityTypeName(string typeName)
        {
           
            if (_EntityType == null || string.IsNullOrWhiteSpace(typeName))
                return null;

            // Compares the short Type.Name, so a type with this name in any namespace matches.
            if (_EntityType.Name == typeName)
                return edbSelected;

            return null;
        }
    }
}
