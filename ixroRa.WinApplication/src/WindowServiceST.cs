/*
 * Resolves a document name to a WinForms type and shows it, implementing IWindowService. Show
 * normalizes the name, resolves it through a composite type resolver, and then picks a path.
 * Report forms are shown modally. MDI requests for Form_Bazowa types get their own STA thread and
 * are parented into the native window given by the handle. Any other form is shown modally. Forms
 * built by CreateForm are tracked on a shared stack, and that stack decides whether the host
 * window becomes the dialog owner.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Mvvm;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
    public class WindowServiceST : IWindowService
    {
        public string Title { get; set; }

        public DXWindowState WindowState { get; set; }

        /// <summary>
        /// Reports true no matter whether any form is open.
        /// </summary>
        public bool IsWindowAlive
        {
            get { return true; }
        }

        public WindowServiceST()
        {
            _TypeResolverService = new TypeResolverService(new ITypeResolver[] { new TypeResolver(), new Framework.TypeResolver() });
        }

        /// <summary>
        /// A nonzero handle makes the host window the owner for modal dialogs and the parent for
        /// MDI forms.
        /// </summary>
        public WindowServiceST(Int32 handle) : this()
        {
            _Handle = handle;
        }

        private WindowWrapper DelphiMainForm()
        {
            // The host window is used as owner only for the first form, while no form from
            // CreateForm is loaded. Nested dialogs get null and fall back to ShowDialog without an
            // explicit owner.
            if (_Handle != 0 && _Stack.Count == 0) {
                return new WindowWrapper(_Handle);
            }
            else {
                return null;
            }
        }

        private void ShowDialogWithOwner(Form frm, IWin32Window owner)
        {
            if (owner != null) {
                frm.ShowDialog(owner);
            }
            else {
                frm.ShowDialog();
            }
        }

        private Form CreateForm(ConstructorInfo constructorInfo, Object[] constructorParameters)
        {
            Form frm = (Form)constructorInfo.Invoke(constructorParameters);

            // Pushing on Load and popping on FormClosed keeps the stack depth equal to the number
            // of loaded, still-open forms.
            frm.Load += (sender, e) => { _Stack.Push(frm); };
            frm.FormClosed += (sender, e) => { _Stack.Pop(); };

            return frm;
        }

        public void Show(String documentType, Object viewModel, Object parameter, Object parentViewModel)
        {
            // "MDI:Klienci" becomes "Klienci", then "Form_Klienci", then
            // "WinApplication.Form_Klienci". A name containing a dot, such as "A.B", is used as
            // is.
            Boolean boMDI = documentType.StartsWith("MDI:");

            if (boMDI) {
                documentType = documentType.Substring(4);
            }

            String fullTypeName;

            if (documentType.Contains(".")) {
                fullTypeName = documentType;
            }
            else {
                if (!documentType.StartsWith("Form_")) {
                    documentType = "Form_" + documentType;
                }

                fullTypeName = "WinApplication." + documentType;
            }

            Type type = _TypeResolverService.ResolveType(fullTypeName);

            if (type == null) {
                throw new ArgumentException("Nie odnaleziono typu " + fullTypeName + ".");
            }

            // A parameterless constructor is looked up and invoked with an empty argument array.
            ConstructorInfo constructorInfo = type.GetConstructor(Type.EmptyTypes);
            Object[] constructorParameters = new Object[0];

            // Report forms skip CreateForm, so they never touch the stack and are shown modally
            // without an owner, even with the MDI prefix.
            if (type.IsSubclassOf(typeof(Form_Raport))) {
                Form frm = (Form)constructorInfo.Invoke(constructorParameters);

                ((Form_Raport)frm).Initialize(parameter);
                frm.ShowDialog();
            }
            else if (type.IsSubclassOf(typeof(Form))) {
                WindowWrapper delphiMainForm = DelphiMainForm();

                if (boMDI) {
                    if (type.IsSubclassOf(typeof(Form_Bazowa))) {
                        // Lets the caller block until the form has been created or creation has
                        // failed.
                        ManualResetEvent mre = new ManualResetEvent(false);
                        WindowWrapper hostWindow = new WindowWrapper(_Handle);
                        ExceptionDispatchInfo threadException = null;
                        Thread thread = new Thread((obj) => {
                            try {
                                MDIThreadParameter mdiThreadParameter = (MDIThreadParameter)obj;
                                // Applies the look-and-feel captured on the calling thread before
                                // any control is created.
                                UserLookAndFeel.Default.Assign(mdiThreadParameter.LookAndFeel);

                                Form_Bazowa frm = (Form_Bazowa)CreateForm(constructorInfo, constructorParameters);
                                frm.Initialize(parameter);
                                // A form must be borderless and not top-level before it can live
                                // inside another window.
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.TopLevel = false;

                                // Reparents the borderless child-style form into the host window
                                // handle.
                                NativeMethods.SetParent(frm.Handle, hostWindow.Handle);
                                NativeMethods.SetWindowText(hostWindow.Handle, frm.Text);

                                // Closing the form ends the Application.Run loop below, which lets
                                // the thread finish.
                                frm.FormClosing += (sender, e) => { Application.ExitThread(); };
                                frm.Show();
                            }
                            catch (Exception ex) {
                                // Captured so the caller can rethrow it with its original stack
                                // trace. The return skips Application.Run.
                                threadException = ExceptionDispatchInfo.Capture(ex);
                                return;
                            }
                            finally {
                                // Runs on both the success and the failure path, so WaitOne on the
                                // caller is released either way.
                                mre.Set();
                            }

                            Application.Run();
                        });

                        // WinForms controls require a single-threaded apartment.
                        thread.SetApartmentState(ApartmentState.STA);
                        thread.Start(new MDIThreadParameter(UserLookAndFeel.Default));

                        // Unlike the modal paths, Show returns once the MDI form is shown, not
                        // when it closes.
                        mre.WaitOne();

                        if (threadException != null) {
                            threadException.Throw();
                        }
                    }
                    else {
                        // Other form types requested with the MDI prefix only show this message.
                        MessageBox.Show("Brak obsługi MDI dla typu " + fullTypeName + " w tej wersji programu.");
                    }
                }
                else {
                    // The form is disposed as soon as its modal dialog returns.
                    using (Form frm = CreateForm(constructorInfo, constructorParameters)) {
                        DXForm dXForm = frm as DXForm;

                        if (dXForm != null) {
                            // DXForm is set up in sequence (mode, then MVVM, then parameters) and
                            // then shows itself with the host owner.
                            dXForm.InitializeMode(parameter);
                            dXForm.InitializeMVVM();
                            dXForm.Initialize(parameter, parentViewModel);
                            dXForm.ShowDialogWithOwner(delphiMainForm);
                        }
                        else {
                            Form_Bazowa Form_Bazowa = frm as Form_Bazowa;

                            if (Form_Bazowa != null) {
                                Form_Bazowa.Initialize(parameter);
                            }

                            ShowDialogWithOwner(frm, delphiMainForm);
                        }
                    }
                }
            }
            else {
                throw new NotImplementedException("Nieobsługiwany typ: " + fullTypeName + ".");
            }
        }

        public void Activate()
        {
            throw new NotImplementedException();
        }

        public void Restore()
        {
            throw new NotImplementedException();
        }

        public void Hide()
        {
            throw new NotImplementedException();
        }

        public void Close()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Forms currently loaded through CreateForm, innermost last.
        /// </summary>
        private readonly Stack<Form> _Stack = new Stack<Form>();

        private readonly ITypeResolverService _TypeResolverService;
        private readonly Int32 _Handle;

        /// <summary>
        /// Carries the caller's look-and-feel into the MDI thread as its start argument.
        /// </summary>
        private sealed class MDIThreadParameter
        {
            public UserLookAndFeel LookAndFeel { get; }

            public MDIThreadParameter(UserLookAndFeel lookAndFeel)
            {
                LookAndFeel = lookAndFeel;
            }
        }
    }
}
