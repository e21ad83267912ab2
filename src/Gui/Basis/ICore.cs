using System.Drawing;
using System.Windows.Forms;
using PrireNex.DataAccessWorks;

namespace PrireNex.Gui.Basis
{
    /// <summary>
    /// The application core handed to screens: the session's data access and the message box.
    /// </summary>
    public interface ICore
    {
        ISessionAccess DataAccess { get; }

        /// <summary>Shows a modal message; okOnly offers just an OK button.</summary>
        DialogResult ShowDialogPrireNexMsgBox(IWin32Window owner, Icon icon, string text, bool okOnly);
        DialogResult ShowDialogPrireNexMsgBox(Icon icon, string text, bool okOnly);
        DialogResult ShowDialogPrireNexMsgBox(IWin32Window owner, string text, bool okOnly);
    }
}
