using System.Windows.Forms;

namespace DorreTro.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows the text with the icon and an OK button, and a Cancel button when showCancel is
        /// set; a topMost box stays above other windows. Gives the button the user chose.
        /// </summary>
        public static DialogResult ShowMessage1(string text, MessageBoxIcon icon, bool topMost, bool showCancel)
        {
            var buttons = showCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            if (!topMost)
            {
                return MessageBox.Show(text, string.Empty, buttons, icon);
            }
            using (var owner = new Form { TopMost = true })
            {
                return MessageBox.Show(owner, text, string.Empty, buttons, icon);
            }
        }
    }
}
