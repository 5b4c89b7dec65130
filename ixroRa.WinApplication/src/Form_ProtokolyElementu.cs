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
    [Controller(typeof(ProtokolyElementuController))]
    [Presenter(typeof(ProtokolyElementuPresenter))]
    public sealed partial class Form_ProtokolyElementu : Form_Bazowa, IProtokolyElementuView
    {
        #region Constructors
        /// <summary>
        /// Inicjuje nową instancję klasy <see cref="ixroRa.WinApplication.Form_ProtokolyElementu" />.
        /// </summary>
        public Form_ProtokolyElementu()
        {
            InitializeComponent() ;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the Identyfikator zakupu
        /// </summary>
        /// <value>
        /// Identyfikator zakupu
        /// </value>
        public Guid IdZakupu { get; private set ; }
        #endregion

        #region Overrided Methods
        /// <summary>
        /// Inicjuje widok. Przed wykonaniem widoku
        /// </summary>
        /// <param name="parameter">Parametr inicjujący widok</param>
        public override void Initialize(object parameter)
        {
            base.Initialize(parameter) ;
            // The parameter must be a boxed Guid, the purchase id, or this cast throws. The
            // private setter means Initialize is the only place it is set.
            IdZakupu = (Guid)parameter ;
        }
        #endregion
    }
}
