/*
 * Shows the scanned pages of one document, one page at a time, for the presenter bound through the
 * attribute. Changing the page spinner raises OnWyswietlSkanDokumentu. The handlers attached to it
 * read the document identifiers and NumerStrony from the view, set IloscStron and pass the page
 * bytes to WyswietlSkanDokumentu. Initialize must run before those identifiers are read, because
 * they come from _Parameter. The page currently shown can be printed or saved as JPEG.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ixroRa.Common.Framework;
using ixroRa.Common.FENTALIN;
using ixroRa.WinApplication.Framework;
using ixroRa.WinApplication.Properties;

namespace ixroRa.WinApplication
{
  [Presenter(typeof(SkanDokumentuPresenter))]
  public sealed partial class Form_SkanDokumentu : Form_Bazowa, ISkanDokumentuView
  {
    /// <summary>
    /// Holds the parameter object from Initialize, which backs the NumerDokumentu, RodzajDokumentu
    /// and IdDokumentu view properties.
    /// </summary>
    SkanDokumentuParametry _Parameter;

    #region Konstruktory ****************************************************

    public Form_SkanDokumentu()
      : base()
    {
      InitializeComponent();
    }

    #endregion 

    #region Przesloniete metody z klasy bazowej *****************************

    protected override void OnFormLoad()
    {
      Form_OknoOczekiwania.Widoczne = false;

      // Raises the load event once by hand, because the spinner's start value of 1 does not fire
      // ValueChanged.
      this.edbNrStrony_ValueChanged(null, EventArgs.Empty);
    }

    public override void Initialize(object parameter)
    {
      base.Initialize(parameter);
      _Parameter = (SkanDokumentuParametry)parameter;
    }

    #endregion

    #region Zdarzenia *******************************************************

    private event Action _OnWyswietlSkanDokumentu;
    event Action ISkanDokumentuView.OnWyswietlSkanDokumentu
    {
      add { this._OnWyswietlSkanDokumentu += value; }
      remove { this._OnWyswietlSkanDokumentu -= value; }
    }

    #endregion

    #region Implementacja ISkanDokumentuView ********************************

    long ISkanDokumentuView.NumerDokumentu
    {
      get { return this._Parameter.Numer; }
    }

    int ISkanDokumentuView.RodzajDokumentu
    {
      get { return this._Parameter.RodzajDokumentu; }
    }

    string ISkanDokumentuView.IdDokumentu
    {
      get { return this._Parameter.IdDokumentu; }
    }

    int ISkanDokumentuView.NumerStrony
    {
      get { return Convert.ToInt32(this.edbNrStrony.Value); }
    }

    int ISkanDokumentuView.IloscStron
    {
      set
      {
        // With zero pages, the handler is detached before Maximum changes, so the clamped spinner
        // value cannot start another load. After that, the spinner no longer loads pages.
        if (value == 0)
        {
          this.edbNrStrony.ValueChanged -= edbNrStrony_ValueChanged;
        }
        this.edbNrStrony.Maximum = value;
        this.labIloscStron.Text = Convert.ToString(value);
      }
    }

    void ISkanDokumentuView.WyswietlSkanDokumentu(byte[] skan)
    {
      // The stream is not disposed, because GDI+ needs it to stay open for as long as the image is
      // used.
      MemoryStream ms= new MemoryStream(skan);
      this.pictureBox.Image = Image.FromStream(ms);
      // Sizing the picture box to the image lets the AutoScroll of pnlSkan show scrollbars for
      // large scans.
      this.pictureBox.SetBounds(0, 0, this.pictureBox.Image.Width, this.pictureBox.Image.Height);
    }

    #endregion

    #region Obsluga zdarzen *************************************************

    private void edbNrStrony_ValueChanged(object sender, EventArgs e)
    {
      // With no subscribers nothing is loaded, and the progress panel is never shown.
      if (this._OnWyswietlSkanDokumentu != null)
      {
        this.pnlInfo.Visible = true;
        try
        {
          this._OnWyswietlSkanDokumentu();
        }
        finally
        {
          // The finally block hides the progress panel even when a handler throws.
          this.pnlInfo.Visible = false;
        }
      }
    }

    private void btnDrukuj_Click(object sender, EventArgs e)
    {
      if (this.pictureBox.Image == null)
      {
        return;
      }

      PrintDocument pd = new PrintDocument();
      pd.PrintPage += new PrintPageEventHandler(this.OnPrintPage);

      PrintDialog pda = new PrintDialog();
      pda.Document = pd;
      using (pda)
      {
        if (pda.ShowDialog() == DialogResult.OK)
        {
          pd.Print();
        }
      }
    }

    private void OnPrintPage(object sender, PrintPageEventArgs e)
    {
      // Draws the current image at its own size from the top-left of the page; only one page is
      // printed.
      e.Graphics.DrawImage(this.pictureBox.Image, 0, 0);
    }

    private void btnZapisz_Click(object sender, EventArgs e)
    {
      if (this.pictureBox.Image == null)
      {
        return;
      }

      using (SaveFileDialog sfd = new SaveFileDialog())
      {
        sfd.Filter = "Pliki JPG|*.jpg";
        sfd.FilterIndex = 1;
        sfd.RestoreDirectory = true;

        if (sfd.ShowDialog() == DialogResult.OK)
        {
          // The image is written as JPEG whatever format the scan had.
          this.pictureBox.Image.Save(sfd.FileName, ImageFormat.Jpeg);
        }
      }
    }

    #endregion
  }
}
