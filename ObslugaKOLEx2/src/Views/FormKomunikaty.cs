/*
 * Dialog centred on screen at 560 by 360. It is filled by a single UCKomunikaty built from the
 * given messages, so the list and its text resize with the window.
 */
using ObslugaKOLEx2.BOL;
using System.Drawing;
using System.Windows.Forms;

namespace ObslugaKOLEx2
{
    /// <summary>
    /// Widok KOLExView.KOMUNIKATY: okno z listą podanych komunikatów (UCKomunikaty).
    /// </summary>
    public class FormKomunikaty : Form
    {
        public FormKomunikaty(Komunikat[] komunikaty)
        {
            Text = "Komunikaty KOLEx2";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 360);
            Controls.Add(new UCKomunikaty(komunikaty) { Dock = DockStyle.Fill });
        }
    }
}
