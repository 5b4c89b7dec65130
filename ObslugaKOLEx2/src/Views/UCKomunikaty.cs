/*
 * User control that lists messages in a details view, one row per message, each row tagged with
 * its Komunikat. Below the list it shows the selected message's HTML as plain read-only text. The
 * SelectedIndexChanged handler keeps the text in step with the selection, and selecting the first
 * row at the end of the constructor fills the text at once.
 */
using ObslugaKOLEx2.BOL;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ObslugaKOLEx2
{
    /// <summary>
    /// Widok KOLExView.KOMUNIKATY_ON_TOP: lista podanych komunikatów (Lp, nazwa, obowiązuje od, do) i treść zaznaczonego.
    /// </summary>
    public class UCKomunikaty : UserControl
    {
        private readonly ListView _Lista = new ListView { Dock = DockStyle.Top, Height = 120, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        private readonly TextBox _Tresc = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public UCKomunikaty(Komunikat[] komunikaty)
        {
            Text = "Komunikaty KOLEx2";
            _Lista.Columns.Add("Lp", 40);
            _Lista.Columns.Add("Nazwa", 300);
            _Lista.Columns.Add("Obowiązuje od", 100);
            _Lista.Columns.Add("Obowiązuje do", 100);
            foreach (Komunikat k in komunikaty)
                _Lista.Items.Add(new ListViewItem(new[] { k.Lp.ToString(), k.Nazwa, k.data_pocz, k.data_konc }) { Tag = k });
            _Lista.SelectedIndexChanged += (s, e) =>
                _Tresc.Text = _Lista.SelectedItems.Count == 0 ? string.Empty : Tekst(((Komunikat)_Lista.SelectedItems[0].Tag).KomunikatHTML);
            Controls.Add(_Tresc);
            // The list is added after the fill-docked text box, so it is docked first at the top
            // and the text box takes the remaining space.
            Controls.Add(_Lista);
            if (_Lista.Items.Count > 0)
                _Lista.Items[0].Selected = true;
        }

        /// <summary>
        /// Treść HTML jako tekst: znaczniki usunięte, encje zamienione na znaki.
        /// </summary>
        private static string Tekst(string html)
        {
            // br tags and paragraph ends become line breaks, other tags are stripped, and entities
            // are decoded last. For example "a<br/>b &amp; c" becomes "a", a newline, then "b &
            // c".
            return WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(html, @"<br\s*/?>|</p>", "\r\n", RegexOptions.IgnoreCase), "<[^>]*>", string.Empty)).Trim();
        }
    }
}
