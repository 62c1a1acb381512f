namespace MyProject
{
    using System;
    using System.Collections;
    using System.Diagnostics;

    internal sealed partial class MyProject2
    {
        internal sealed partial class MyForms
        {
            // Other names the activation window uses for the same windows.
            public MELRANEX.frmMain MoveFiles => GetMainForm();

            public MELRANEX.frmActEmail frmActivatepro_automatic => GetActEmailForm();

            /// <summary>
            /// Returns the window, making a new one when there is none or it was disposed. A window
            /// whose constructor asks for itself again gets an error instead of endless recursion.
            /// </summary>
            [DebuggerHidden]
            private static T Create__Instance__<T>(T Instance) where T : System.Windows.Forms.Form, new()
            {
                if (Instance != null && !Instance.IsDisposed)
                {
                    return Instance;
                }
                if (formsBeingCreated == null)
                {
                    formsBeingCreated = new Hashtable();
                }
                else if (formsBeingCreated.ContainsKey(typeof(T)))
                {
                    throw new InvalidOperationException(StringTable.StringTable.re(2));
                }
                formsBeingCreated.Add(typeof(T), null);
                try
                {
                    return new T();
                }
                finally
                {
                    formsBeingCreated.Remove(typeof(T));
                }
            }
        }
    }
}
