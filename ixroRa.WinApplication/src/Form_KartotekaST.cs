#region Using Directives
using System ;
using System.Collections.Generic ;
using System.Windows.Forms ;
using ixroRa.Common.Framework ;
using ixroRa.WinApplication.Framework ;
using DevExpress.XtraEditors;
using ixroRa.Common.FENTALIN ;
using ixroRa.Common ;
#endregion

namespace ixroRa.WinApplication
{
    [Controller(typeof(KartotekaSTController))]
    [Presenter(typeof(KartotekaSTPresenter))]
    public sealed partial class Form_KartotekaST : Form_Bazowa , IKartotekaSTView
    {
        #region Constructors
        /// <summary>
        /// Inicjuje nową instancję klasy <see cref="ixroRa.WinApplication.Form_KartotekaST" />.
        /// </summary>
        public Form_KartotekaST()
        {
            InitializeComponent() ;
        }
        #endregion

        #region Events
        /// <summary>
        /// Zdarzenie <b>OnWybierz</b> informuje czy znajdują się zaznaczone środki trwałe.
        /// Jeżeli w coolekcji będą dane do zwrotu z okna, to ustawiana jest właściwość <b>DialogResult</b> na<b>DialogResult.OK</b>
        /// </summary>
        public event Func<List<SrodekTrwaly>> OnWybierz ;
        #endregion

        #region Properties
        /// <summary>
        /// Gets a value indicating whether <b>WyborST</b>.
        /// Określa czy jest wybór
        /// </summary>
        /// <value>
        ///   <b>true</b> Wybór; w przeciwnym wypadku<b>false</b>.
        /// </value>
        public Boolean WyborST
        {
            // True only when the parameter is a ParameterCOM whose Value is true. Any other
            // parameter, null, or false opens the form in browse mode.
            get { return ((Boolean?)(_Parameter as ParameterCOM)?.Value) == true ; }
        }

        /// <summary>
        /// Sets the dostępny wybór st.
        /// </summary>
        /// <value>
        /// The dostępny wybór st.
        /// </value>
        public Boolean DostepnyWyborST
        {
            // This only enables the button. It is visible only in selection mode, set in
            // Initialize.
            set { btnWybierz.Enabled = value ; }
        }
        #endregion

        #region Fields
        private BaseParameter _Parameter;
        #endregion


        #region Overrided Methods
        /// <summary>
        /// Inicjuje widok. Przed wykonaniem widoku
        /// </summary>
        /// <param name="parameter">Parametr inicjujący widok</param>
        public override void Initialize(object parameter)
        {
            base.Initialize(parameter) ;
            _Parameter = (BaseParameter)parameter ;

            if (WyborST)
            {
                // The designer title is "{0} środków trwałych", so this gives "Wybór środków
                // trwałych". After one call the placeholder is gone, so a second Initialize keeps
                // the first title.
                Text = string.Format(Text,"Wybór") ;
                btnWybierz.Visible = true ;
                // btnZamknij keeps DialogResult.Cancel from the designer, so "Anuluj" closes the
                // dialog with Cancel.
                btnZamknij.Text = "Anuluj" ;
                btnZamknij.Image = Properties.Resources.cancel_16x16 ;
            }
            else
                Text = string.Format(Text,"Przegląd") ;
        }
        #endregion

        #region Handling of Events
        private void BtnWybierz_Click(object sender,EventArgs e)
        {
            // With no subscriber the click does nothing and the form stays open.
            if (OnWybierz is null)
                return ;

            var coll = OnWybierz?.Invoke() ;

            // An empty selection leaves the form open and sets no result.
            if (coll.Count > 0)
            {
                // The result is stored before DialogResult, because setting DialogResult closes
                // the modal form and the caller reads the result right after.
                _Parameter.SetResult(coll) ;
                this.DialogResult = DialogResult.OK ;
            }
        }
        #endregion


    }
}
