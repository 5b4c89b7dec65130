namespace ixroRa.Common.Framework
{
	public interface IPresenterBazowy : IObiektCtrlPres
	{
		// Interfejs ujednolicający tworzenie presenterów używanych jako klasy bazowe dla formatek GUI
		#region Properties
		string Id { get; }
		#endregion
		
		#region Methods
		/// <summary>
		/// Finds a command exposed by the presenter by its name.
		/// </summary>
		ICommandBazowy Polecenie(string nazwaPolecenia);
		#endregion
	}
}
