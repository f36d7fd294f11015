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
    }

    public class RadRibbonForm : Form, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public bool AllowAero { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
