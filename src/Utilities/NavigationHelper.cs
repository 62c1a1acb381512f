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
        /// Opens the purchase page: Windows Explorer hands it to the browser.
        /// </summary>
        public static void BuyNowPage()
        {
            Process.Start("explorer.exe", "\"" + StringTable.StringTable.GetString(146000) + "\"");
        }

        /// <summary>
        /// Opens the FAQ page: Windows Explorer hands it to the browser.
        /// </summary>
        public static void FAQPage()
        {
            Process.Start("explorer.exe", "\"" + StringTable.StringTable.GetString(146010) + "\"");
        }
    }
}
