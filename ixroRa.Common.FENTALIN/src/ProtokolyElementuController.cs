/*
 * When run, shows the protocols of one purchase. It reads IdZakupu from the element presenter and
 * passes it to the list presenter.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// ProtokolyElementuController
    /// </summary>
    public sealed class ProtokolyElementuController : ControllerBazowy, IProtokolyElementuController
    {
        #region Presenter, Services, Controllers

        [PresenterDependency]
        public IProtokolyElementuPresenter _PresenterProtokolyElementu
        {
            get;
            set;
        }

        [PresenterDependency]
        public IProtokolyElementuListaPresenter _PresenterProtokolyElementuLista
        {
            get;
            set;
        }

        #endregion


        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {

        }

        /// <summary>
        /// Uruchom
        /// </summary>
        public override void Run()
        {
            base.Run();

            // Runs after base.Run, so the id is read from the element view at that moment.
            _PresenterProtokolyElementuLista.WyswietlProtokolyElementu(_PresenterProtokolyElementu.IdZakupu);
        }
    }
}
