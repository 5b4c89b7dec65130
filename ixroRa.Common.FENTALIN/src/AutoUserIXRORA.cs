using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
  public sealed class AutoUserIXRORA : ServiceBazowy, IAutoUserIXRORA, IDisposable
  {
    #region DllImports

    private const Int32 LOGON32_LOGON_NETWORK = 3; // z uwagi na wydajność przy zalogowaniu do sieci

    private const Int32 LOGON32_PROVIDER_DEFAULT = 0;

    #endregion

    private Boolean disposed = false;
    private IntPtr lnToken = IntPtr.Zero;

    #region Constructors

    public AutoUserIXRORA(ISesjaBazowa sesja)
      : base(sesja)
    { }

    #endregion

    #region IDisposable Members

    /// <summary>
    /// Implement IDisposable.
    /// Do not make this method virtual.
    /// A derived class should not be able to override this method.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // This object will be cleaned up by the Dispose method.
      // Therefore, you should call GC.SupressFinalize to
      // take this object off the finalization queue
      // and prevent finalization code for this object
      // from executing a second time.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Dispose(bool disposing) executes in two distinct scenarios.
    /// If disposing equals true, the method has been called directly
    /// or indirectly by a user's code.
    /// If disposing equals false, the method has been called by the
    /// runtime from inside the finalizer.
    /// In both cases the logon token is closed.
    /// </summary>
    /// <param name="disposing">Param disposing</param>
    private void Dispose(Boolean disposing)
    {
      // Check to see if Dispose has already been called.
      if (!disposed)
      {
        if (lnToken != IntPtr.Zero)
        {
          NativeMethods.CloseHandle(lnToken);
          // Zeroing the field means a later call sees no handle and never closes it twice.
          lnToken = IntPtr.Zero;
        }
      }
      disposed = true;
    }

    // Use C# destructor syntax for finalization code.
    // This destructor will run only if the Dispose method
    // does not get called.
    ~AutoUserIXRORA()
    {
      // Do not re-create Dispose clean-up code here.
      // Calling Dispose(false) is optimal in terms of
      // readability and maintainability.
      Dispose(false);
    }

    #endregion

    #region IAutoUserIXRORA Members

    Boolean IAutoUserIXRORA.Zaloguj()
    {
      String winLogin = _Sesja.Konfiguracja.AutoUserWinLogin();
      String winHaslo = _Sesja.Konfiguracja.AutoUserWinHaslo();

      // A missing login or password returns false without calling LogonUser, leaving lnToken
      // unchanged.
      if (String.IsNullOrEmpty(winLogin) || String.IsNullOrEmpty(winHaslo))
      {
        return false;
      }

      // Domain "." names the local machine's account database; on success the token is kept in
      // lnToken until Dispose closes it.
      return NativeMethods.LogonUser(winLogin, ".", winHaslo, LOGON32_LOGON_NETWORK, LOGON32_PROVIDER_DEFAULT, out lnToken) > 0;
    }

    void IAutoUserIXRORA.Wykonaj(Action action)
    {
      // Impersonation applies to the calling thread and uses the token from Zaloguj, so Zaloguj
      // must succeed first.
      NativeMethods.ImpersonateLoggedOnUser(lnToken);

      try
      {
        if (action != null)
        {
          action();
        }
      }
      finally
      {
        // Reverting in finally returns the thread to its own identity even when the action throws.
        NativeMethods.RevertToSelf();
      }
    }

    #endregion
  }
}
