/*
 * Text box read as a list of code numbers: the text is split on any separator with empty parts
 * dropped, and the count of parts decides which property is filled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ixroRa.WinApplication
{
  /// <summary>
  /// Code number filter: one number, or several separated by spaces, commas or semicolons. One number
  /// is NumerKodu (NumeryKodow empty); several are NumeryKodow (NumerKodu empty).
  /// </summary>
  public sealed class UC_NumerKodu : XtraUserControl
  {
    private static readonly char[] Separatory = new[] { ' ', ',', ';', '\t', '\r', '\n' };

    private TextEdit edbNumerKodu;

    public UC_NumerKodu()
    {
      InitializeComponent();
    }

    private string[] Numery()
    {
      return (edbNumerKodu.Text ?? string.Empty).Split(Separatory, StringSplitOptions.RemoveEmptyEntries);
    }

    [Browsable(false)]
    public string NumerKodu
    {
      // For example '12, 15' gives an empty NumerKodu, ' 12 ' gives '12', and blank text gives
      // empty.
      get { string[] numery = Numery(); return numery.Length == 1 ? numery[0] : string.Empty; }
      set { edbNumerKodu.Text = value; }
    }

    [Browsable(false)]
    public string[] NumeryKodow
    {
      get { string[] numery = Numery(); return numery.Length > 1 ? numery : new string[0]; }
      // A null or empty array leaves the text unchanged, so clearing goes through NumerKodu.
      // Values are joined with '; ', which splits back into the same parts unless a value holds a
      // separator itself.
      set { if (value != null && value.Length > 0) edbNumerKodu.Text = string.Join("; ", value); }
    }

    private void InitializeComponent()
    {
      this.edbNumerKodu = new TextEdit();
      ((ISupportInitialize)(this.edbNumerKodu.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // edbNumerKodu
      // 
      this.edbNumerKodu.Dock = DockStyle.Fill;
      this.edbNumerKodu.Name = "edbNumerKodu";
      this.edbNumerKodu.TabIndex = 0;
      // 
      // UC_NumerKodu
      // 
      this.Controls.Add(this.edbNumerKodu);
      this.Name = "UC_NumerKodu";
      this.Size = new Size(200, 20);
      ((ISupportInitialize)(this.edbNumerKodu.Properties)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
