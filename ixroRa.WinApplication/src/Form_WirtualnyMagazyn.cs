/*
 * Hosts four tabs (protocols, virtual warehouse, fixed-asset records, equipment) and can let a
 * caller pick a protocol. Initialize stores the parameter, unpacks it by deserializing a
 * ParameterCOM or by a direct cast, passes the inventory document id to the protocol review
 * control, and, when selection is enabled, shows the choose button and turns close into cancel.
 * Clicking choose asks the OnWybierz handler for a protocol; if one comes back, it is stored as
 * the result and DialogResult becomes OK.
 */
using System;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.ViewModels;

using DevExpress.XtraEditors;

namespace ixroRa.WinApplication
{
    [Controller(typeof(WirtualnyMagazynController))]
    [Presenter(typeof(WirtualnyMagazynPresenter))]
    public sealed partial class Form_WirtualnyMagazyn : Form_Bazowa, IWirtualnyMagazynView
    {
        /// <summary>
        /// Set in Initialize and read when choosing, so Initialize must run before the choose
        /// button is clicked.
        /// </summary>
        private BaseParameter _Parameter;

        public Form_WirtualnyMagazyn()
        {
            this.InitializeComponent();
        }

        protected override void OnFormLoad()
        {
            base.RejestrujKontrolke("041", this.tabProtokoly);
            base.RejestrujKontrolke("042", this.tabWirtualnyMagazyn);
            base.RejestrujKontrolke("043", this.tabKartoteka);
            base.RejestrujKontrolke("044", this.tabWyposazenie);
        }

        #region IWirtualnyMagazynView Members

        public event Func<Protokol> OnWybierz;

        public event Action OnEksportujAlerty;

        /// <summary>
        /// Grows with every Informacja call and is never cleared, so the info box shows every
        /// message received so far.
        /// </summary>
        private string _Informacja = string.Empty;

        void IWirtualnyMagazynView.Informacja(string opis, string info, int nr)
        {
            // The nr argument is ignored; each message becomes one line of opis and info joined by
            // a space.
            _Informacja += opis + " " + info + System.Environment.NewLine;
        }


        void IWirtualnyMagazynView.Wyswietl(EnumIndeksZakladkiWM enumIndeksZakladkiWM)
        {
            // The enum value is used directly as the tab index, so its order must match the order
            // the tabs are added in InitializeComponent.
            this.tabControlWM.SelectedIndex = (int)enumIndeksZakladkiWM;
            this.btnWybierz.Enabled = enumIndeksZakladkiWM == EnumIndeksZakladkiWM.eizProtokoly;
        }
        #endregion


        #region HandlerFormy

        private void btnInfo_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(this._Informacja);
        }

        private WirtualnyMagazynParameter GetWirtualnyMagazynParameter()
        {
            // Any other BaseParameter subtype makes the cast throw; a null parameter yields null.
            if (_Parameter is ParameterCOM)
            {
                return (_Parameter as ParameterCOM).Deserialize<WirtualnyMagazynParameter>();
            }
            else
                return (WirtualnyMagazynParameter)_Parameter;
        }

        #endregion

        public override void Initialize(object parameter)
        {
            base.Initialize(parameter);

            this._Parameter = (BaseParameter)parameter;

            WirtualnyMagazynParameter wirtualnyMagazynParameterView = this.GetWirtualnyMagazynParameter();

            // With no parameter the choose button stays hidden and close keeps its text.
            if (wirtualnyMagazynParameterView != null)
            {
                this.uc_ProtokolyPrzeglad.IdDokumentuInwent = wirtualnyMagazynParameterView.IdDokumentuInwent;

                if (wirtualnyMagazynParameterView.EnableSelection)
                {
                    this.btnWybierz.Visible = true;

                    this.btnZamknij.Text = "Anuluj";
                    this.btnZamknij.Image = ixroRa.WinApplication.Properties.Resources.cancel_16x16;
                }
            }
        }

        private void btnWybierz_Click(object sender, EventArgs e)
        {
            if (this.OnWybierz != null)
            {
                var p = this.OnWybierz.Invoke();

                // A null protocol leaves the form open with no result set.
                if (p != null)
                {
                    if (_Parameter is ParameterCOM)
                    {
                        // COM callers receive the protocol as XML text; other callers receive the
                        // object itself.
                        _Parameter.SetResult(ObslugaXml.ObiektDoXml(p, true, null));
                    }
                    else
                    {
                        _Parameter.SetResult(p);
                    }

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        private void btnEksportujAlerty_Click(object sender, EventArgs e)
        {
            if (this.OnEksportujAlerty != null)
                this.OnEksportujAlerty();
        }
    }
}
