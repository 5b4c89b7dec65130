/*
 * Base for presenters bound to a typed view: activation shows the view, deactivation hides it, and
 * command names are prefixed with the view's identifier.
 */
namespace ixroRa.Common.Framework
{
    public abstract class PresenterBazowy<W> : ObiektCtrlPres, IPresenterBazowy
        where W : IWidokBazowy
    {

        /// <summary>
        /// PresenterBuilder assigns this field by reflection using its exact name, so renaming it
        /// breaks presenter creation.
        /// </summary>
        protected W _Widok = default(W);

        public PresenterBazowy()
        {
        }

        public PresenterBazowy(W widok)
            : this()
        {
            _Widok = widok;
        }

        #region IObiektCtrlPres Members

        public override void Activate()
        {
            base.Activate();
            if (!_Widok.Visible)
                _Widok.Visible = true;
        }

        /// <summary>
        /// Down activates and Up deactivates. UpDown toggles based on the view's current
        /// visibility, so a hidden view is activated and a visible one hidden.
        /// </summary>
        public override void Activate(TrybLookupEventArgs e)
        {
            switch (e.TrybLookup)
            {
                case EnumTrybLookup.Down:
                    Activate();
                    break;
                case EnumTrybLookup.Up:
                    Deactivate();
                    break;
                case EnumTrybLookup.UpDown:
                    if (!_Widok.Visible)
                        Activate();
                    else
                        Deactivate();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The view is hidden before the base deactivation runs, the reverse of the order used in
        /// Activate.
        /// </summary>
        public override void Deactivate()
        {
            _Widok.Visible = false;
            base.Deactivate();
        }

        #endregion

        #region IPresenterBazowy Members

        #region IPresenterBazowy Members

        public string Id
        {
            get { return _Widok.IdWidoku; }
        }

		/// <summary>
		/// Presenter-local commands live in the shared command manager under the view id plus the
		/// name, matching RejestrujKontrolke when given that prefix.
		/// </summary>
		public ICommandBazowy Polecenie(string nazwaPolecenia)
		{
			return _Sesja.CommandManager.Polecenie(this.Id + nazwaPolecenia);
		}
        #endregion
        #endregion
    }
}
