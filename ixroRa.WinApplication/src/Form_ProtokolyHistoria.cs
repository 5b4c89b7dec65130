/*
 * Read-only dialog showing one protocol's header fields and a history list. Initialize stores the
 * Guid passed as the view parameter in IdProtokolu; the explicit
 * IProtokolyHistoriaView.WyswietlProtokol rebinds bsProtokol, whose bindings fill the read-only
 * text editors.
 */
#region Using Directives
using System ;
using System.Windows.Forms ;
using ixroRa.Common.Framework ;
using ixroRa.WinApplication.Framework ;
using DevExpress.XtraEditors ;
using ixroRa.Common.FENTALIN ;
#endregion

namespace ixroRa.WinApplication
{
    [Controller(typeof(ProtokolyHistoriaController))]
    [Presenter(typeof(ProtokolyHistoriaPresenter))]
    public sealed partial class Form_ProtokolyHistoria : Form_Bazowa, IProtokolyHistoriaView
    {
        #region Constructors
        /// <summary>
        /// Inicjuje nową instancję klasy <see cref="ixroRa.WinApplication.Form_ProtokolyHistoria" />.
        /// </summary>
        public Form_ProtokolyHistoria()
        {
            InitializeComponent() ;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Identyfikator protokołu
        /// </summary>
        /// <value>
        /// Identyfikator protokołu
        /// </value>
        public Guid IdProtokolu { get; private set ; }
        #endregion

        #region Overrided Methods
        /// <summary>
        /// Inicjuje widok. Przed wykonaniem widoku
        /// </summary>
        /// <param name="parameter">Parametr inicjujący widok</param>
        public override void Initialize(object parameter)
        {
            base.Initialize(parameter) ;
            // Unboxing requires a boxed Guid: a null parameter throws NullReferenceException and
            // any other type throws InvalidCastException.
            IdProtokolu = (Guid)parameter ;
        }
        #endregion

        #region Implementation of IProtokolyHistoriaView
        void IProtokolyHistoriaView.WyswietlProtokol(Protokol protokol)
        {
            // On null, the source falls back to the Protokol type, so the bindings keep their
            // schema and the editors clear instead of keeping the previous protocol's values.
            bsProtokol.DataSource = protokol == null ? (object)typeof(Protokol) : protokol ;
        }
        #endregion

    }
}
