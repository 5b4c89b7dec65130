/*
 * Shows a form inside a native parent window and returns the child's handle.
 */
using System;

namespace Dravodor.Wspolne.Uzytki.Services
{
    public interface IDelphiMDIFormService : IFormService
    {
        void Show(String formType, Object parameter, IntPtr hWndParent, out IntPtr hWndChild);
    }
}
