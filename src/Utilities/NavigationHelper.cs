namespace Utilities
{
    using System.Diagnostics;
    using Microsoft.VisualBasic.CompilerServices;

    [StandardModule]
    internal sealed class NavigationHelper
    {
        /// <summary>
        /// Removes the NUL characters that fixed-length API buffers leave in a string.
        /// </summary>
        public static string RemoveNull(string text)
        {
            return text.Replace("\0", "");
        }

        /// <summary>
        /// Hands a file, folder or web page to Windows Explorer, as frmMove shows its target folder.
        /// </summary>
        public static void ShowInExplorer(string path)
        {
            Process.Start("explorer.exe", "\"" + path + "\"");
        }

        /// <summary>
        /// Opens the purchase page: Windows Explorer hands it to the browser.
        /// </summary>
        public static void BuyNowPage()
        {
            ShowInExplorer(StringTable.StringTable.GetString(146000));
        }

        /// <summary>
        /// Opens the FAQ page: Windows Explorer hands it to the browser.
        /// </summary>
        public static void FAQPage()
        {
            ShowInExplorer(StringTable.StringTable.GetString(146010));
        }
    }
}
