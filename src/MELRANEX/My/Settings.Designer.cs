namespace MELRANEX.My
{

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0." +
        "0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {

        private static MySettings defaultInstance;

        private static bool addedHandler;

        private static object addedHandlerLockObject;

        static MySettings()
        {
            global::MELRANEX.My.MySettings.defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
            global::MELRANEX.My.MySettings.addedHandlerLockObject = global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(new object());
        }

        public MySettings()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e)
        {
            if (global::MyProject.MyProject2.Application.SaveMySettingsOnExit)
            {
                MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                if ((global::MELRANEX.My.MySettings.addedHandler == false))
                {
                    object obj = global::MELRANEX.My.MySettings.addedHandlerLockObject;
                    Microsoft.VisualBasic.CompilerServices.ObjectFlowControl.CheckForSyncLockOnValueType(obj);
                    bool lockTaken = false;
                    try
                    {
                        System.Threading.Monitor.Enter(obj, ref lockTaken);
                        if ((global::MELRANEX.My.MySettings.addedHandler == false))
                        {
                            global::MyProject.MyProject2.Application.Shutdown += AutoSaveSettings;
                            global::MELRANEX.My.MySettings.addedHandler = true;
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            System.Threading.Monitor.Exit(obj);
                        }
                    }
                }
                return global::MELRANEX.My.MySettings.defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Run
        {
            get
            {
                return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this[StringTable.StringTable.Get(63660)]);
            }
            set
            {
                this[StringTable.StringTable.Get(63670)] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string rKey
        {
            get
            {
                return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this[StringTable.StringTable.Get(63680)]);
            }
            set
            {
                this[StringTable.StringTable.Get(63692)] = value;
            }
        }
    }

    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal sealed class MySettingsProperty
    {

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::MELRANEX.My.MySettings Settings
        {
            get
            {
                return global::MELRANEX.My.MySettings.Default;
            }
        }
    }
}
