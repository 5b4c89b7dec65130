/*
 * Runs a WinForms form on its own STA thread and embeds it as a borderless child of a native
 * window given by handle. Start packs the inputs into a DelphiMDIThreadParameter, starts the
 * thread and blocks until the thread signals the event. The thread creates the form, reparents and
 * shows it, and copies its handle back through the shared parameter object before signalling. It
 * then runs its own message loop until the form closes. If setup fails, the error is shown in a
 * message box and the event is still signalled, so Start returns IntPtr.Zero instead of hanging.
 */
using DevExpress.LookAndFeel;
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Dravodor.Wspolne.Uzytki
{
    internal class DelphiMDIThreadParameter
    {
        internal ManualResetEvent ResetEvent { get; set; }
        internal UserLookAndFeel LookAndFeel { get; set; }
        internal IntPtr DelphiWindowHandle { get; set; }
        internal IntPtr DotNetWindowHandle { get; set; }
        internal Func<Form> FormCreate { get; set; }
    }

    public class DelphiMDIThread
    {
        readonly IntPtr _DelphiWindowHandle;

        public DelphiMDIThread(IntPtr hWndParent)
        {
            _DelphiWindowHandle = hWndParent;
        }

        private static void ShowError(Exception ex)
        {
            MessageBox.Show(ex.Message, "Błąd (wątek MDI)", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private static void ThreadExceptionHandler(object sender, ThreadExceptionEventArgs e)
        {
            ShowError(e.Exception);
        }

        private static void DelphiMDIThreadStart(object obj)
        {
            var parameter = (DelphiMDIThreadParameter)obj;

            try
            {
                Application.ThreadException += ThreadExceptionHandler;

                try
                {
                    // Applied before FormCreate runs so the new form is built with the caller's
                    // skin settings.
                    UserLookAndFeel.Default.Assign(parameter.LookAndFeel);

                    Form form = parameter.FormCreate();

                    form.FormBorderStyle = FormBorderStyle.None;
                    // A Form must stop being top-level before SetParent can make it a child
                    // window.
                    form.TopLevel = false;

                    // Reading Handle creates the native window here; Start later returns this
                    // value.
                    parameter.DotNetWindowHandle = form.Handle;

                    UnsafeNativeMethods.SetParent(form.Handle, parameter.DelphiWindowHandle);
                    UnsafeNativeMethods.SetWindowText(parameter.DelphiWindowHandle, form.Text);

                    // Ends this thread's message loop, so the thread exits when the form closes.
                    form.FormClosing += (sender, e) => Application.ExitThread();

                    form.Show();

                    parameter.ResetEvent.Set();
                    // Start disposes the event once WaitOne returns, so clearing it stops the
                    // outer finally from touching a disposed object.
                    parameter.ResetEvent = null;

                    // No main form is passed, so the loop ends only through ExitThread.
                    Application.Run();
                }
                finally
                {
                    Application.ThreadException -= ThreadExceptionHandler;
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
            finally
            {
                // Reached only if setup failed before signalling, so Start is released with a zero
                // handle.
                if (parameter.ResetEvent != null)
                    parameter.ResetEvent.Set();
            }
        }

        public void Start(Func<Form> formCreate, out IntPtr formHandle)
        {
            using (ManualResetEvent resetEvent = new ManualResetEvent(false))
            {
                DelphiMDIThreadParameter parameter = new DelphiMDIThreadParameter
                {
                    ResetEvent = resetEvent,
                    LookAndFeel = UserLookAndFeel.Default,
                    DelphiWindowHandle = _DelphiWindowHandle,
                    DotNetWindowHandle = IntPtr.Zero,
                    FormCreate = formCreate
                };

                var th = new Thread(DelphiMDIThreadStart);
                th.SetApartmentState(ApartmentState.STA);
                // Gives the form thread the caller's number and date formatting.
                th.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
                th.Start(parameter);
                resetEvent.WaitOne();
                formHandle = parameter.DotNetWindowHandle;
            }
        }
    }
}
