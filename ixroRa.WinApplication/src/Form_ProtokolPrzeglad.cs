/*
 * Shows one protocol in the UC_Protokol control, with IdProtokolu set in Initialize before the
 * form loads; the only button closes with Cancel.
 */
namespace ixroRa.WinApplication {
    using System;
    using System.Windows.Forms;
	using ixroRa.Common.Framework;
	using ixroRa.Common.FENTALIN;
	using ixroRa.WinApplication.Framework;
    using DevExpress.XtraEditors;

    [Controller(typeof(ProtokolPrzegladController))]
	[Presenter(typeof(ProtokolPrzegladPresenter))]
	public sealed partial class Form_ProtokolPrzeglad : Form_Bazowa, IProtokolPrzegladView {

		public Form_ProtokolPrzeglad() {
			InitializeComponent();
		}

		#region IProtokolPrzegladView Members

		public Guid IdProtokolu { get; private set; }

		public override void Initialize(object parameter) {
			base.Initialize(parameter);
			// Accepts a ParameterCOM whose ID_PROTOKOLU entry is a Guid string, or a boxed Guid;
			// any other type throws at the unboxing cast.
			if(parameter is ParameterCOM) {
				var dc = ((ParameterCOM)parameter).ToDictionary();
				IdProtokolu = new Guid((string)dc["ID_PROTOKOLU"]);
			} else {
				IdProtokolu = (Guid)parameter;
			}
		}

		protected override void Form_Bazowa_Load(object sender, EventArgs e) {
			base.Form_Bazowa_Load(sender, e);
			if(!DesignMode) {
				// Skipped in the designer; the null sender matches the event-handler signature.
				ucProtokol.DbgDaneProtokoluDopasujWysokosc(null, EventArgs.Empty);
			}
		}
		#endregion
	}
}
