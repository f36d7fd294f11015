// Stand-in for Telerik UI for WinForms: the form base classes, plain System.Windows.Forms forms.
using System.ComponentModel;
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
    }

    public class RadRibbonForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public bool AllowAero { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
