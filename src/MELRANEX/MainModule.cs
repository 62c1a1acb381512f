using Microsoft.VisualBasic.CompilerServices;

namespace MELRANEX
{
    [StandardModule]
    internal sealed class MainModule
    {
        /// <summary>
        /// The default text of the rename window's first option (the prefix), the designer's
        /// Opt1.Tag, used when the settings file holds none.
        /// </summary>
        public static string DefRename = "_1";
    }
}
