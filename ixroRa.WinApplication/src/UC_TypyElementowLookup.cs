/*
 * Wraps a LookUpEdit of element types behind ITypyElementowLookupView. The presenter supplies a
 * TypyElementow list, which becomes the data source with its first type preselected. It then reads
 * back the chosen type's IdSTypuElementu and Nazwa, which is also the display member.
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
    /// Lookup do wyboru typu elementu
    /// </summary>
    [Presenter(typeof(TypyElementowLookupPresenter))]
    public sealed partial class UC_TypyElementowLookup : UC_Bazowa, ITypyElementowLookupView
    {
        Guid ITypyElementowLookupView.IdSTypuElementu
        {
            // Only a Guid while a row is selected, since EditValue holds the ValueMember
            // IdSTypuElementu.
            get { return (Guid)cmbTypElementu.EditValue; }
        }
        string ITypyElementowLookupView.NazwaTypuElementu
        {
            get { return ((TypElementow)cmbTypElementu.GetSelectedDataRow()).Nazwa; }
        }
        void ITypyElementowLookupView.WyswietlTypyElementow(TypyElementow typyElementow)
        {
            cmbTypElementu.Properties.DataSource = typyElementow;
            // An empty list is still bound but leaves EditValue unchanged.
            if (typyElementow.Count > 0)
            {
                cmbTypElementu.EditValue = typyElementow[0].IdSTypuElementu;
            }
        }
        //fun
        public UC_TypyElementowLookup()
        {
            InitializeComponent();
        }
        protected override void OnFormLoad()
        {
            RejestrujKontrolke("049", cmbTypElementu);
        }
    }
}
