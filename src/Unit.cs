using Lansabex.Properties;

namespace Lansabex
{
    public static class Unit
    {
        /// <summary>
        /// A length in mm, shown in inches when Settings.unit_length is the inch unit.
        /// </summary>
        public static string ConvertLength(float mm)
        {
            if (Settings.Default.unit_length == ResourceLib.unit_comp_depth_inch)
                return (mm / 25.4f).ToString("0.00");
            return mm.ToString();
        }
    }
}
