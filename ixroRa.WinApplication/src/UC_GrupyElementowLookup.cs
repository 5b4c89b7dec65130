/*
 * Wraps a LookUpEdit of element groups behind IGrupyElementowLookupView. The presenter passes a
 * GrupyElementow list, which becomes the combo's data source with its first group preselected. It
 * later reads back the chosen group's IdSGrupyElementow and Nazwa.
 */
namespace ixroRa.WinApplication
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ixroRa.Common.Framework;
    using ixroRa.Common.FENTALIN;
    using ixroRa.WinApplication.Framework;

    /// <summary>
    /// Lookup do wyboru listy grup dla określonego typu elementu
    /// </summary>
    [Presenter(typeof(GrupyElementowLookupPresenter))]
    public sealed partial class UC_GrupyElementowLookup : UC_Bazowa, IGrupyElementowLookupView
    {
        Guid IGrupyElementowLookupView.IdSGrupyElementow
        {
            // EditValue holds the ValueMember of the chosen row, so the cast yields a Guid only
            // while a group is selected.
            get { return (Guid)cmbGrupaElem.EditValue; }
        }
        string IGrupyElementowLookupView.NazwaGrupyElementow
        {
            get { return ((GrupaElementow)cmbGrupaElem.GetSelectedDataRow()).Nazwa; }
        }
        void IGrupyElementowLookupView.WyswietlGrupyElementow(GrupyElementow grupyElementow)
        {
            cmbGrupaElem .Properties.DataSource = grupyElementow;
            // An empty list is still bound as the data source but leaves EditValue as it was.
            if (grupyElementow.Count > 0)
            {
                cmbGrupaElem.EditValue = grupyElementow[0].IdSGrupyElementow;
            }
        }
        //fun
        public UC_GrupyElementowLookup()
        {
            InitializeComponent();
        }
        protected override void OnFormLoad()
        {
            RejestrujKontrolke("048", cmbGrupaElem);
        }
    }
}
