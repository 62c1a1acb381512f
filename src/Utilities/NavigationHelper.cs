namespace Utilities
{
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
    }
}
