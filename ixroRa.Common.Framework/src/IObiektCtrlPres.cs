/*
 * Lifecycle contract for controller and presenter objects: initialize, run, activate (optionally
 * with TrybLookupEventArgs) and deactivate, with events for activation and deactivation.
 */
namespace ixroRa.Common.Framework
{
    public interface IObiektCtrlPres
    {
        event System.Action OnActivate;
        event System.Action OnDeactivate;

        #region Properties
        bool AutoStart { get; set; }
        #endregion

        #region Methods
        void Initialize();
        void Run();
        void Activate();
        void Activate(TrybLookupEventArgs e);
        void Deactivate();
        #endregion
    }
}
