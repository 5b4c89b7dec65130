/*
 * Base dialog for viewing or editing one record, which switches between insert, edit and browse
 * modes and shows validation errors next to the matching editors. InitializeMode reads the mode
 * from its parameter and then sets the buttons, the title suffix and read-only editors, and passes
 * the mode down to nested DXUserControl instances. InitializeBindings binds btnOK to the view
 * model's Zapisz command and reruns ValidationResultsChanged whenever ValidationResults changes.
 * ValidationResultsChanged clears old errors under the detail panel, marks each editor whose name
 * matches a failed member, and focuses the first one it marks.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ixroRa.WinApplication.Framework.Properties;
using DevExpress.XtraEditors.Controls;

namespace ixroRa.WinApplication.Framework
{
    public class DXDetailForm : DXForm
    {
        #region Constructor

        public DXDetailForm()
        {
            this.InitializeComponent();
        }

        #endregion // Constructor

        #region Bindings
        protected MVVMContextFluentAPI<TViewModel> InitializeBindings<TViewModel>()
            where TViewModel : DetailViewModel
        {
            // Builds on the base bindings, so the OK command and validation trigger are added
            // after whatever the base class sets up.
            var fluentAPI = base.InitializeBindings<TViewModel>();

            fluentAPI.BindCommand(this.btnOK, vm => vm.Zapisz());
            fluentAPI.SetTrigger(vm => vm.ValidationResults, this.ValidationResultsChanged);

            return fluentAPI;
        }

        #endregion // Bindings


        protected DetailViewMode Mode { get; private set; }

        public override void InitializeMode(object parameter)
        {
            // The parameter must be a DetailViewParameter: any other type throws on the cast, and
            // null throws when Mode is read on the next line.
            var detailParameter = (DetailViewParameter)parameter;
            this.Mode = detailParameter.Mode;

            this.btnOK.Visible = this.Mode != DetailViewMode.Browse;

            // In browse mode nothing can be saved, so the remaining button only closes the dialog
            // and gets a matching caption and icon.
            this.btnAnuluj.Text = this.Mode == DetailViewMode.Browse ? "Zamknij" : "Anuluj";
            this.btnAnuluj.Image = this.Mode == DetailViewMode.Browse ? Resources.btnZamknij : Resources.delete_16x16;           

            // A mode suffix is added only when a title already exists, so a blank title never
            // becomes just the suffix.
            if (!string.IsNullOrWhiteSpace(Text))
            {
                switch (this.Mode)
                {
                    case DetailViewMode.Insert:
                        this.Text += " - dodawanie";
                        break;
                    case DetailViewMode.Edit:
                        this.Text += " - edycja";
                        break;
                    case DetailViewMode.Browse:
                        this.Text += " - przegląd";
                        break;
                    default: break;
                }
            }

            // Runs for each control that EnumerateAllControls visits, so the mode reaches nested
            // user controls as well as plain editors.
            EnumerateAllControls(this, control =>
            {
                var ouc = control as DXUserControl;
                if (ouc != null)
                    ouc.Mode = this.Mode;

                if (this.Mode == DetailViewMode.Browse)
                {
                    var baseEdit = control as BaseEdit;

                    if (baseEdit != null)
                        baseEdit.Properties.ReadOnly = true;

                    // Disables the editor's side buttons as well, so none of them can be clicked
                    // in browse mode.
                    var buttonEdit = control as ButtonEdit;
                    if (buttonEdit != null)
                        foreach(EditorButton button in buttonEdit.Properties.Buttons)
                            button.Enabled = false;
                }
            });

            // Initial focus goes to the cancel or close button.
            this.ActiveControl = this.btnAnuluj;
        }

        protected virtual Control DetailControl()
        {
            // Searches only the form's direct children (searchAll is false) and returns null when
            // no pnlSzczegoly exists; subclasses can override this to point at another container.
            return Controls.Find("pnlSzczegoly", false).FirstOrDefault();
        }

        protected void ValidationResultsChanged(ICollection<ValidationResult> validationResults)
        {
            Control controlValidationFocus = null;
            Control detailControl = DetailControl();
            // Without a detail container, old errors are not cleared and new ones are not shown.
            if (detailControl == null)
                return;
            // Clears every previous error first, so fields that now pass lose their error icon.
            SetAllControlsErrorTextEmpty(detailControl);
            if (validationResults != null)
            {
                foreach (ValidationResult validationResult in validationResults)
                {
                    foreach (string name in validationResult.MemberNames)
                    {
                        //szukamy kontrolki dla DXDataAnnotationsValidationController
                        foreach (Control control in detailControl.Controls.Find(string.Format("edb{0}", name), true))
                        {
                            if (control is BaseEdit)
                            {
                                // The first control marked, in the order of validationResults and
                                // then MemberNames, receives focus later.
                                if (controlValidationFocus == null)
                                    controlValidationFocus = control;

                                var baseEdit = (BaseEdit)control;
                                baseEdit.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                                baseEdit.ErrorText = validationResult.ErrorMessage;
                            }
                        }
                        //UC_PickView
                        foreach (Control control in detailControl.Controls)
                        {
                            if (control is UC_PickView)
                            {
                                var baseEdit = ((UC_PickView)control).ControlForEntityTypeName(name);
                                if (baseEdit != null)
                                {
                                    baseEdit.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                                    baseEdit.ErrorText = validationResult.ErrorMessage;
                                    if (controlValidationFocus == null)
                                        controlValidationFocus = baseEdit;
                                }
                            }
                        }
                    }
                }

                //ustawiamy focus na pierwszej kontrolce z błędem
                if (controlValidationFocus != null)
                    this.ActiveControl = controlValidationFocus;
            }
        }

        protected void SetAllControlsErrorTextEmpty(Control control)
        {
            EnumerateAllControls(control, c =>
            {
                if (c is BaseEdit)
                    ((BaseEdit)c).ErrorText = string.Empty;
            });
        }

        protected void TextEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // The cast throws if the edit value is not a string.
            string result = (string)e.Value;

            // Null or whitespace-only input becomes an empty string, and other input is trimmed,
            // for example "  abc " becomes "abc"; Handled tells the editor to keep this value.
            e.Value = String.IsNullOrWhiteSpace(result) ? String.Empty : result.Trim();
            e.Handled = true;
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        protected SimpleButton btnAnuluj;
        protected SimpleButton btnOK;
        protected BindingSource bindingSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new SimpleButton();
            this.btnAnuluj = new SimpleButton();
            this.bindingSource = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.ImageOptions.Image = Resources.iconsetsymbols3_16x16;
            this.btnOK.Location = new System.Drawing.Point(122, 131);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAnuluj.DialogResult = DialogResult.Cancel;
            this.btnAnuluj.ImageOptions.Image = Resources.delete_16x16;
            this.btnAnuluj.Location = new System.Drawing.Point(203, 131);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = "Anuluj";
            // 
            // DXDetailForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(290, 168);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnOK);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "DXDetailForm";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion // Designer
    }
}
