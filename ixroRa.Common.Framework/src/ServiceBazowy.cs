/*
 * Base for services that receive a session; setting the session also sets the application
 * parameters the service reads through ParametryST.
 */
using ixroRa.Common.Utils;
namespace ixroRa.Common.Framework
{
    public abstract class ServiceBazowy : IServiceBazowy
    {
        #region IServiceBazowy Members

        protected ISesjaBazowa _Sesja;
        /// <summary>
        /// Write-only; a null session clears ParametryST as well.
        /// </summary>
        public ISesjaBazowa Sesja
        {
            set
            {
                _Sesja = value;
                this.ParametryST = value != null ? value.Parametry : null;
            }
        }

        public IParametryAplikacji ParametryST { protected get; set; }

        #endregion

        public ServiceBazowy()
        {
        }

        public ServiceBazowy(ISesjaBazowa sesja)
        {
            Sesja = sesja;
        }
    }
}
