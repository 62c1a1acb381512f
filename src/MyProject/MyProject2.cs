namespace MyProject
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    [HideModuleName]
    [GeneratedCode("MyTemplate", "10.0.0.0")]
    [StandardModule]
    internal sealed partial class MyProject2
    {
        private static readonly ThreadSafeProvider<Devices.MyComputer> computerProvider;
        private static readonly ThreadSafeProvider<Launcher.MyApplication> applicationProvider;
        private static readonly ThreadSafeProvider<Microsoft.VisualBasic.ApplicationServices.User> userProvider;
        private static ThreadSafeProvider<MyForms> formsProvider;
        private static readonly ThreadSafeProvider<MyWebServices> webServicesProvider;

        static MyProject2()
        {
            computerProvider = new ThreadSafeProvider<Devices.MyComputer>();
            applicationProvider = new ThreadSafeProvider<Launcher.MyApplication>();
            userProvider = new ThreadSafeProvider<Microsoft.VisualBasic.ApplicationServices.User>();
            formsProvider = new ThreadSafeProvider<MyForms>();
            webServicesProvider = new ThreadSafeProvider<MyWebServices>();
        }

        [HelpKeyword("My.Computer")]
        internal static Devices.MyComputer Computer
        {
            [DebuggerHidden]
            get { return computerProvider.GetInstance(); }
        }

        [HelpKeyword("My.Application")]
        internal static Launcher.MyApplication Application
        {
            [DebuggerHidden]
            get { return applicationProvider.GetInstance(); }
        }

        [HelpKeyword("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.User User
        {
            [DebuggerHidden]
            get { return userProvider.GetInstance(); }
        }

        [HelpKeyword("My.Forms")]
        internal static MyForms Forms
        {
            [DebuggerHidden]
            get { return formsProvider.GetInstance(); }
        }

        [HelpKeyword("My.WebServices")]
        internal static MyWebServices WebServices
        {
            [DebuggerHidden]
            get { return webServicesProvider.GetInstance(); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed partial class MyForms
        {
            public MELRANEX.AboutFrm AboutForm;
            public MELRANEX.ACTupgrade UpgradeForm;
            public MELRANEX.ExpiredFrm ExpiredForm;
            public MELRANEX.frmActEmail ActEmailForm;
            public MELRANEX.frmActivate ActivateForm;
            public MELRANEX.frmDeadEntries DeadEntriesForm;
            public MELRANEX.frmDelete DeleteForm;
            public MELRANEX.frmExit ExitForm;
            public MELRANEX.FrmExport ExportForm;
            public MELRANEX.frmMain MainForm;
            public MELRANEX.FrmMarking MarkingForm;
            public MELRANEX.frmMove MoveForm;
            public MELRANEX.frmMsg MessageForm;
            public MELRANEX.frmRename RenameForm;
            public MELRANEX.frmUpdates UpdatesForm;
            public MELRANEX.frmWarning WarningForm;

            [ThreadStatic]
            private static Hashtable formsBeingCreated;

            public MELRANEX.AboutFrm GetAboutForm()
            {
                AboutForm = Create__Instance__<MELRANEX.AboutFrm>(AboutForm);
                return AboutForm;
            }

            public MELRANEX.ACTupgrade GetUpgradeForm()
            {
                UpgradeForm = Create__Instance__<MELRANEX.ACTupgrade>(UpgradeForm);
                return UpgradeForm;
            }

            public MELRANEX.ExpiredFrm GetExpiredForm()
            {
                ExpiredForm = Create__Instance__<MELRANEX.ExpiredFrm>(ExpiredForm);
                return ExpiredForm;
            }

            public MELRANEX.frmActEmail GetActEmailForm()
            {
                ActEmailForm = Create__Instance__<MELRANEX.frmActEmail>(ActEmailForm);
                return ActEmailForm;
            }

            public MELRANEX.frmActivate GetActivateForm()
            {
                ActivateForm = Create__Instance__<MELRANEX.frmActivate>(ActivateForm);
                return ActivateForm;
            }

            public MELRANEX.frmDeadEntries GetDeadEntriesForm()
            {
                DeadEntriesForm = Create__Instance__<MELRANEX.frmDeadEntries>(DeadEntriesForm);
                return DeadEntriesForm;
            }

            public MELRANEX.frmDelete GetDeleteForm()
            {
                DeleteForm = Create__Instance__<MELRANEX.frmDelete>(DeleteForm);
                return DeleteForm;
            }

            public MELRANEX.frmExit GetExitForm()
            {
                ExitForm = Create__Instance__<MELRANEX.frmExit>(ExitForm);
                return ExitForm;
            }

            public MELRANEX.FrmExport GetExportForm()
            {
                ExportForm = Create__Instance__<MELRANEX.FrmExport>(ExportForm);
                return ExportForm;
            }

            public MELRANEX.frmMain GetMainForm()
            {
                MainForm = Create__Instance__<MELRANEX.frmMain>(MainForm);
                return MainForm;
            }

            public MELRANEX.FrmMarking GetMarkingForm()
            {
                MarkingForm = Create__Instance__<MELRANEX.FrmMarking>(MarkingForm);
                return MarkingForm;
            }

            public MELRANEX.frmMove GetMoveForm()
            {
                MoveForm = Create__Instance__<MELRANEX.frmMove>(MoveForm);
                return MoveForm;
            }

            public MELRANEX.frmMsg GetMessageForm()
            {
                MessageForm = Create__Instance__<MELRANEX.frmMsg>(MessageForm);
                return MessageForm;
            }

            public MELRANEX.frmRename GetRenameForm()
            {
                RenameForm = Create__Instance__<MELRANEX.frmRename>(RenameForm);
                return RenameForm;
            }

            public MELRANEX.frmUpdates GetUpdatesForm()
            {
                UpdatesForm = Create__Instance__<MELRANEX.frmUpdates>(UpdatesForm);
                return UpdatesForm;
            }

            public MELRANEX.frmWarning GetWarningForm()
            {
                WarningForm = Create__Instance__<MELRANEX.frmWarning>(WarningForm);
                return WarningForm;
            }

            public void SetAboutForm(MELRANEX.AboutFrm Value)
            {
                if (Value == AboutForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(0));
                }
                Dispose__Instance__<MELRANEX.AboutFrm>(ref AboutForm);
            }

            public void SetUpgradeForm(MELRANEX.ACTupgrade Value)
            {
                if (Value == UpgradeForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(74));
                }
                Dispose__Instance__<MELRANEX.ACTupgrade>(ref UpgradeForm);
            }

            public void SetExpiredForm(MELRANEX.ExpiredFrm Value)
            {
                if (Value == ExpiredForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(148));
                }
                Dispose__Instance__<MELRANEX.ExpiredFrm>(ref ExpiredForm);
            }

            public void SetActEmailForm(MELRANEX.frmActEmail Value)
            {
                if (Value == ActEmailForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(222));
                }
                Dispose__Instance__<MELRANEX.frmActEmail>(ref ActEmailForm);
            }

            public void SetActivateForm(MELRANEX.frmActivate Value)
            {
                if (Value == ActivateForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(296));
                }
                Dispose__Instance__<MELRANEX.frmActivate>(ref ActivateForm);
            }

            public void SetDeadEntriesForm(MELRANEX.frmDeadEntries Value)
            {
                if (Value == DeadEntriesForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(370));
                }
                Dispose__Instance__<MELRANEX.frmDeadEntries>(ref DeadEntriesForm);
            }

            public void SetDeleteForm(MELRANEX.frmDelete Value)
            {
                if (Value == DeleteForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(444));
                }
                Dispose__Instance__<MELRANEX.frmDelete>(ref DeleteForm);
            }

            public void SetExitForm(MELRANEX.frmExit Value)
            {
                if (Value == ExitForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(518));
                }
                Dispose__Instance__<MELRANEX.frmExit>(ref ExitForm);
            }

            public void SetExportForm(MELRANEX.FrmExport Value)
            {
                if (Value == ExportForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(592));
                }
                Dispose__Instance__<MELRANEX.FrmExport>(ref ExportForm);
            }

            public void SetMainForm(MELRANEX.frmMain Value)
            {
                if (Value == MainForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(666));
                }
                Dispose__Instance__<MELRANEX.frmMain>(ref MainForm);
            }

            public void SetMarkingForm(MELRANEX.FrmMarking Value)
            {
                if (Value == MarkingForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(740));
                }
                Dispose__Instance__<MELRANEX.FrmMarking>(ref MarkingForm);
            }

            public void SetMoveForm(MELRANEX.frmMove Value)
            {
                if (Value == MoveForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(814));
                }
                Dispose__Instance__<MELRANEX.frmMove>(ref MoveForm);
            }

            public void SetMessageForm(MELRANEX.frmMsg Value)
            {
                if (Value == MessageForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(888));
                }
                Dispose__Instance__<MELRANEX.frmMsg>(ref MessageForm);
            }

            public void SetRenameForm(MELRANEX.frmRename Value)
            {
                if (Value == RenameForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(962));
                }
                Dispose__Instance__<MELRANEX.frmRename>(ref RenameForm);
            }

            public void SetUpdatesForm(MELRANEX.frmUpdates Value)
            {
                if (Value == UpdatesForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(1036));
                }
                Dispose__Instance__<MELRANEX.frmUpdates>(ref UpdatesForm);
            }

            public void SetWarningForm(MELRANEX.frmWarning Value)
            {
                if (Value == WarningForm)
                {
                    return;
                }
                if (Value != null)
                {
                    throw new ArgumentException(StringTable.StringTable.re(1110));
                }
                Dispose__Instance__<MELRANEX.frmWarning>(ref WarningForm);
            }

            [DebuggerHidden]
            private void Dispose__Instance__<T>(ref T instance) where T : System.Windows.Forms.Form
            {
                instance.Dispose();
                instance = default(T);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden]
            public MyForms()
            {
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal new Type GetType()
            {
                return typeof(MyForms);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }
        }

        [MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyWebServices
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden]
            public override bool Equals(object o)
            {
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }

            [DebuggerHidden]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [DebuggerHidden]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal new Type GetType()
            {
                return typeof(MyWebServices);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden]
            public override string ToString()
            {
                return base.ToString();
            }

            [DebuggerHidden]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                if (instance == null)
                {
                    return Activator.CreateInstance<T>();
                }
                return instance;
            }

            [DebuggerHidden]
            private void Dispose__Instance__<T>(ref T instance)
            {
                instance = default(T);
            }

            [DebuggerHidden]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public MyWebServices()
            {
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        internal sealed class ThreadSafeProvider<T> where T : new()
        {
            [ThreadStatic]
            private static T instance;

            [DebuggerHidden]
            internal T GetInstance()
            {
                if (instance == null)
                {
                    instance = Activator.CreateInstance<T>();
                }
                return instance;
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden]
            public ThreadSafeProvider()
            {
            }
        }
    }
}
