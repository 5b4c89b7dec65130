/*
 * Base session that builds parameters, configuration, services and the error handler in its
 * constructor and creates the command manager on first access.
 */
using ixroRa.Common.Utils;

namespace ixroRa.Common.Framework
{
    public abstract class SesjaBazowa : ISesjaBazowa
    {
        public IParametryBazowe Parametry { get; private set; }

        public IKonfiguracjaBazowa Konfiguracja { get; private set; }

		public IObslugaBleduBazowa ObslugaBledu { get; private set; }

        public IServiceManagerBazowy ServiceManager { get; private set; }

		/// <summary>
		/// The abstract factories run during base construction, before any derived constructor
		/// body, so they must not rely on state set there. InitializeServices must register
		/// IObslugaBleduBazowa, or the lookup that follows throws.
		/// </summary>
		public SesjaBazowa()
		{
            Parametry = UtworzParametry();
			Konfiguracja = UtworzKonfiguracje();
            Konfiguracja.ParametryST = Parametry;
            ServiceManager = new ServiceManagerBazowy();
            InitializeServices();
			ObslugaBledu = ServiceManager.GetService<IObslugaBleduBazowa>();
            ((ISupportAppParameters)ObslugaBledu).ParametryST = Parametry;
		}

        private ICommandManagerBazowy _CommandManager = null;
		/// <summary>
		/// Created on first access, which keeps UtworzCommandManager out of the constructor
		/// sequence.
		/// </summary>
		public ICommandManagerBazowy CommandManager
		{
			get
			{
				if (_CommandManager == null)
					_CommandManager = UtworzCommandManager();
				return _CommandManager;
			}
		}

	    protected abstract IParametryBazowe UtworzParametry();
        protected abstract IKonfiguracjaBazowa UtworzKonfiguracje();
	    protected abstract ICommandManagerBazowy UtworzCommandManager();
        protected abstract void InitializeServices();

	    public abstract TypSesji Typ();

        #region ISesjaBazowa Members

        /// <summary>
        /// A session check is a parameter check; the WywolajZdarzenie methods and Form_Load call
        /// this before handing control to user code.
        /// </summary>
        public virtual void SprawdzSesje()
        {
            Parametry.SprawdzParametry();
        }

        public virtual void ZakonczSesje()
        {
        }

        #endregion
    }
}
