/*
 * A WinForms user control that shows one element's details and passes them to and from
 * IElemProtokoluSzczegolyView through explicit interface properties. The purchase and element ids
 * are kept in private fields, and the other properties read and write the controls directly. On
 * load, the OK and Cancel buttons, the quantity box and the equipment checkbox are registered
 * under codes. Assign Charakterystyki before Charakterystyka, because the setter only selects a
 * value once the lookup has a list to search.
 */
using System;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;

namespace ixroRa.WinApplication
{
  [Controller(typeof(ElemProtokoluSzczegolyController))]
  [Presenter(typeof(ElemProtokoluSzczegolyPresenter))]
  public sealed partial class UC_ElemProtokoluSzczegoly : UC_Bazowa, IElemProtokoluSzczegolyView
  {
    #region Pola
    private Guid _IdZakupu = Guid.Empty;
    private Guid _IdSElementu = Guid.Empty;
    #endregion

    public UC_ElemProtokoluSzczegoly()
      : base()
    {
      InitializeComponent();
    }

    protected override void OnFormLoad()
    {
      RejestrujKontrolke("021", btnOK);
      RejestrujKontrolke("022", btnAnuluj);
      RejestrujKontrolke("023", edbIloscElementow);
      RejestrujKontrolke("024", cbxWyposazenie);
    }

    Guid IElemProtokoluSzczegolyView.IdZakupu
    {
      get { return _IdZakupu; }
      set
      {
        _IdZakupu = value;
        // An empty id labels the button "Dodaj"; any other id labels it "Zapisz".
        btnOK.Text = value == Guid.Empty ? "Dodaj" : "Zapisz";
      }
    }

    Guid IElemProtokoluSzczegolyView.IdSElementu
    {
      get { return _IdSElementu; }
      set { _IdSElementu = value; }
    }

    int IElemProtokoluSzczegolyView.IloscElementow
    {
      // The designer limits the box to 1–99, so the decimal always fits an int. Values outside
      // that range are rejected by NumericUpDown.
      get { return decimal.ToInt32(edbIloscElementow.Value); }
      set { edbIloscElementow.Value = value; }
    }

    string IElemProtokoluSzczegolyView.SymbolElementu { get { return labSymbol.Text; } set { labSymbol.Text = value; } }
    string IElemProtokoluSzczegolyView.NazwaElementu { get { return labNazwa.Text; } set { labNazwa.Text = value; } }

    bool IElemProtokoluSzczegolyView.Wyposazenie { get { return cbxWyposazenie.Checked; } set { cbxWyposazenie.Checked = value; } }

    string IElemProtokoluSzczegolyView.Charakterystyka
    {
      get { return cmbCharakterystyka.Text; }
      set
      {
        // The value is cleared first, so a blank text or a missing list leaves nothing selected.
        cmbCharakterystyka.EditValue = null;
        if (!string.IsNullOrWhiteSpace(value))
        {
          var charakterystyki = (Charakterystyki)cmbCharakterystyka.Properties.DataSource;
          if (charakterystyki != null)
          {
            // An unknown description is added with the ID_BRAK_LOOKUP id, so the Find below always
            // finds a match and can select it.
            if (!charakterystyki.Exists(c => c.Opis == value))
            {
              charakterystyki.Add(
                new Charakterystyka
                {
                  IdCharakterystyki = StaleST.ID_BRAK_LOOKUP,
                  Opis = value
                }
              );
            }
            cmbCharakterystyka.EditValue = charakterystyki.Find(c => c.Opis == value).IdCharakterystyki;
          }
        }
      }
    }

    Charakterystyki IElemProtokoluSzczegolyView.Charakterystyki
    {
      // With no list assigned, a new empty list is returned but not stored, so adding to it does
      // not change the lookup.
      get { return (Charakterystyki)cmbCharakterystyka.Properties.DataSource ?? new Charakterystyki(); }
      set
      {
        cmbCharakterystyka.Properties.DataSource = value;
        if (cmbCharakterystyka.Properties.DataSource != null)
        {
          // The popup opens immediately only when the list has at least one entry.
          cmbCharakterystyka.Properties.ImmediatePopup = ((Charakterystyki)cmbCharakterystyka.Properties.DataSource).Count > 0;
        }
      }
    }

    private void edbIloscElementow_EnabledChanged(object sender, EventArgs e)
    {
      // A disabled control is also taken out of the tab order.
      edbIloscElementow.TabStop = edbIloscElementow.Enabled;
    }

    private void cbxWyposazenie_EnabledChanged(object sender, EventArgs e)
    {
      cbxWyposazenie.TabStop = cbxWyposazenie.Enabled;
    }

    private void cmbCharakterystyka_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
    {
      // Typed text missing from the list is added with a fresh id, and Handled accepts it. With no
      // list, the event is left unhandled.
      if (cmbCharakterystyka.Properties.DataSource != null)
      {
        ((Charakterystyki)cmbCharakterystyka.Properties.DataSource).Add(new Charakterystyka { IdCharakterystyki = Guid.NewGuid(), Opis = e.DisplayValue.ToString() });
        e.Handled = true;
      }
    }
  }
}
