using Telerik.WinControls.UI.Localization;

namespace Lansabex
{
    /// <summary>
    /// Command bar texts; the command bar asks for none of its own, so the defaults stand.
    /// </summary>
    public class KoreaCommandBarLocalizationProvider : CommandBarLocalizationProvider
    {
    }

    /// <summary>
    /// Dock menu texts from ResourceLib, so they follow the chosen culture.
    /// </summary>
    public class KoreaDockLocalizationProvider : RadDockLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case "Docked": return ResourceLib.docked;
                case "TabbedDocument": return ResourceLib.tabbedDocument;
                case "AutoHide": return ResourceLib.autoHide;
                case "Floating": return ResourceLib.floating;
                case "Hidden": return ResourceLib.hide;
                default: return base.GetLocalizedString(id);
            }
        }
    }

    /// <summary>
    /// Grid texts; the grid asks for none of its own, so the defaults stand.
    /// </summary>
    public class MyEnglishRadGridLocalizationProvider : RadGridLocalizationProvider
    {
    }
}
