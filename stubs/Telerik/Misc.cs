// Stand-in for Telerik UI for WinForms: theme and localization hooks, position events, and the placeholder
// types that keep the program's imports of unused namespaces valid.
using System;
using System.ComponentModel;

namespace Telerik.WinControls.Localization
{
    public class LocalizationProvider<T>
    {
        public static T CurrentProvider { get; set; }
    }
}

namespace Telerik.WinControls.Themes
{
    public class VisualStudio2012DarkTheme : Component
    {
        public string ThemeName { get { return "VisualStudio2012Dark"; } }
    }
}

namespace Telerik.WinControls.UI.Localization
{
    public class CommandBarLocalizationProvider
    {
        public virtual string GetLocalizedString(string id) { return id; }
    }

    public class RadDockLocalizationProvider
    {
        public virtual string GetLocalizedString(string id) { return id; }
    }

    public class RadGridLocalizationProvider
    {
        public virtual string GetLocalizedString(string id) { return id; }
    }
}

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
    public delegate void PositionChangingEventHandler(object sender, PositionChangingCancelEventArgs e);

    public class PositionChangedEventArgs : EventArgs { }
    public class PositionChangingCancelEventArgs : CancelEventArgs { }
}

// Imported by the program but nothing in them is used.
namespace Telerik.WinControls.Layouts
{
    public class LayoutsPlaceholder { }
}

namespace Telerik.WinControls.UI.Export
{
    public class ExportPlaceholder { }
}
