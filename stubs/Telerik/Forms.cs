// Stand-in for Telerik UI for WinForms: the form base classes, plain System.Windows.Forms forms.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public bool ShowItemToolTips { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        // Mono raises Shown inside ShowDialog before its loop runs; .NET posts it. Posted here too,
        // so that a form may close itself in Shown (the intro does when the scan is already over).
        protected override void OnShown(System.EventArgs e)
        {
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => { if (!IsDisposed) base.OnShown(e); }));
            else base.OnShown(e);
        }

        // Mono notes a form's thread only after Load, so during Load InvokeRequired is false on other
        // threads (.NET: true) and a worker started there would build controls on its own thread.
        protected override void OnLoad(System.EventArgs e)
        {
            typeof(Control).GetField("creator_thread", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.SetValue(this, System.Threading.Thread.CurrentThread);
            base.OnLoad(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            ModalWake.After(this);
        }

        // Mono's ShowDialog ends on a look at its form after a message, which needs the form's window, or on the quit
        // message that destroying the window posts, which a DoEvents running before the dialog's loop takes first (the
        // intro disposes itself in FormClosing, and may be closed inside the main window's DoEvents). A dialog disposed
        // inside its loop is hidden as any closing dialog, and disposed once its loop has ended.
        protected override void Dispose(bool disposing)
        {
            if (!disposing || !Modal) { base.Dispose(disposing); return; }
            Timer later = new Timer { Interval = 50 };
            later.Tick += (s, e) => { if (Modal) return; later.Dispose(); Dispose(); };
            later.Start();
        }
    }

    public class RadRibbonForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public bool AllowAero { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            ModalWake.After(this);
        }
    }

    // Mono runs BeginInvoke calls and timer ticks inside its wait for the next message, and ShowDialog looks at its
    // form again only after a message: a dialog closed from there (the intro closes itself in Shown) would wait for
    // one, with nothing on the screen to send it. Empty messages are posted to it until its loop has ended.
    static class ModalWake
    {
        static readonly Type Msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
        static readonly MethodInfo Post = Msg == null ? null : typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")
            .GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(IntPtr), Msg, typeof(IntPtr), typeof(IntPtr) }, null);

        internal static void After(Form f)
        {
            if (f.Visible || !f.Modal || !f.IsHandleCreated || Post == null) return;
            Timer wake = new Timer { Interval = 50 };
            wake.Tick += (s, e) =>
            {
                if (f.Modal && f.IsHandleCreated) Post.Invoke(null, new object[] { f.Handle, Enum.ToObject(Msg, 0), IntPtr.Zero, IntPtr.Zero });
                else wake.Dispose();
            };
            wake.Start();
        }
    }
}
