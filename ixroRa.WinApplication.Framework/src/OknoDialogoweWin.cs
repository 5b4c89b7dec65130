/*
 * Shows a modal DevExpress message box with a single OK button. The caption and icon come from the
 * dialog type: information, warning or error.
 */
using ixroRa.Common.Framework;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace ixroRa.WinApplication.Framework
{
    public sealed class OknoDialogoweWin : OknoDialogowe
    {
        public override void Komunikat(string tresc, TypOknaDialogowego typOkna)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs
            {
                Text = tresc,
                Buttons = new DialogResult[] { DialogResult.OK }
            };

            // Any TypOknaDialogowego value other than these three leaves the caption and icon at
            // the defaults of the args object, so only the text and the OK button are set.
            switch (typOkna)
            {
                case TypOknaDialogowego.Informacja:
                    args.Caption = MessageCaption.INFORMATION;
                    args.Icon = SystemIcons.Information;
                    break;
                case TypOknaDialogowego.Ostrzezenie:
                    args.Caption = MessageCaption.WARNING;
                    args.Icon = SystemIcons.Warning;
                    break;
                case TypOknaDialogowego.Blad:
                    args.Caption = MessageCaption.ERROR;
                    args.Icon = SystemIcons.Error;
                    break;
            }

            // The box is modal, so Komunikat returns only after the user closes it.
            XtraMessageBox.Show(args);
        }
    }
}
