/*
 * Holds the program's shared static values: paths, the summary-strip width, display option
 * switches, fonts, text alignments, label arrays and colours. The font name, style and size come
 * from Settings.Default.font when the type is first used, and the static constructor then runs
 * UpdateFont once to build the scaled fonts. Code that changes FONT_NAME, FONT_STYLE or FONT_SIZE
 * must call UpdateFont again before the FONT_DEFAULT_* and FONT_DRAW_* fields reflect the change.
 */
using System;
using System.Drawing;
using System.IO;
using Lansabex.Properties;

namespace Lansabex
{
    /// <summary>
    /// Values shared by the forms and drawers: paths, option flags read from Settings, fonts,
    /// string formats, label arrays and colours.
    /// </summary>
    public static class StaticList
    {
        /// <summary>
        /// It has no initializer, so it is null until some code assigns it.
        /// </summary>
        public static string ROOT;
        /// <summary>
        /// It is resolved once from the application's base directory, so the report's place does
        /// not depend on the current directory.
        /// </summary>
        public static readonly string ERR_REPORT_PATH = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorReport.txt");
        public static bool EXPANDED;

        // Width of the summary table strip right of each graph, and the width in use (GAP or 0).
        public static readonly int GAP = 240;
        /// <summary>
        /// Unlike GAP, this is mutable; StagePanel subtracts it from its graph width, so a
        /// 1000-pixel graph leaves 760 plot pixels, which at XScale 5 show 152 samples.
        /// </summary>
        public static int WIDTH_GAP = GAP;
        public static int WIDTH_STATUS = 360;

        /// <summary>
        /// Every option switch starts true.
        /// </summary>
        public static bool OPTION_MAX_DEPTH = true;
        public static bool OPTION_MAX_POSITION = true;
        public static bool OPTION_COMP_VELOCITY = true;
        public static bool OPTION_HANDS_OFF_TIME = true;
        public static bool OPTION_MAX_VOLUME = true;
        public static bool OPTION_RESP_TIME = true;
        public static bool OPTION_RESP_VELOCITY = true;
        public static bool OPTION_LEGEND_RANGE = true;
        public static bool OPTION_LEGEND_VALUE = true;
        public static bool OPTION_FILTER_AUTO = true;
        public static bool OPTION_FILTER_MANUAL = true;

        /// <summary>
        /// Field initializers run in text order before the static constructor body, so these three
        /// are read from Settings before UpdateFont uses them.
        /// </summary>
        public static string FONT_NAME = Settings.Default.font.Name;
        public static FontStyle FONT_STYLE = Settings.Default.font.Style;
        public static float FONT_SIZE = Settings.Default.font.Size;
        /// <summary>
        /// These are null until the static constructor calls UpdateFont; each call replaces them
        /// with new Font objects, so a control keeps the old font until it rereads them, as
        /// StagePanel.InitFont does.
        /// </summary>
        public static Font FONT_DEFAULT_SMALL, FONT_DEFAULT_LARGE, FONT_DRAW_2, FONT_DRAW_3, FONT_DRAW_5;

        // Graph texts at fixed sizes (1 small .. 6 dial numbers); Chart.InitFont swaps in FONT_DRAW_n.
        public static readonly TextInfo TEXTINFO_DRAW_1 = new TextInfo(new Font("Segoe UI", 8f));
        /// <summary>
        /// These have fixed faces and sizes that UpdateFont never touches, so a change to the user
        /// font does not reach them.
        /// </summary>
        public static readonly TextInfo TEXTINFO_DRAW_2 = new TextInfo(new Font("Segoe UI", 9f));
        public static readonly TextInfo TEXTINFO_DRAW_3 = new TextInfo(new Font("Segoe UI", 10f));
        public static readonly TextInfo TEXTINFO_DRAW_4 = new TextInfo(new Font("Segoe UI", 12f, FontStyle.Bold));
        public static readonly TextInfo TEXTINFO_DRAW_5 = new TextInfo(new Font("Segoe UI", 14f, FontStyle.Bold));
        public static readonly TextInfo TEXTINFO_DRAW_6 = new TextInfo(new Font("Segoe UI", 20f, FontStyle.Bold));

        // SF_<LineAlignment>_<Alignment>: N near, C center, F far.
        public static readonly StringFormatInfo SF_C_C = new StringFormatInfo(StringAlignment.Center, StringAlignment.Center);
        /// <summary>
        /// Each entry's Format() builds a new StringFormat on every call.
        /// </summary>
        public static readonly StringFormatInfo SF_C_F = new StringFormatInfo(StringAlignment.Center, StringAlignment.Far);
        public static readonly StringFormatInfo SF_C_N = new StringFormatInfo(StringAlignment.Center, StringAlignment.Near);
        public static readonly StringFormatInfo SF_F_C = new StringFormatInfo(StringAlignment.Far, StringAlignment.Center);
        public static readonly StringFormatInfo SF_N_C = new StringFormatInfo(StringAlignment.Near, StringAlignment.Center);
        public static readonly StringFormatInfo SF_N_N = new StringFormatInfo(StringAlignment.Near, StringAlignment.Near);

        // In GuidelineList row order.
        public static readonly string[] GUIDELINE_ITEMS = { ResourceLib.compVelocity, ResourceLib.compDepth, ResourceLib.handsOffTime, ResourceLib.respTime, ResourceLib.respVolume, ResourceLib.compCount, ResourceLib.respCount };
        /// <summary>
        /// This runs parallel to GUIDELINE_ITEMS: both have seven entries, and the same index names
        /// an item and its unit; the two count items share unit_count.
        /// </summary>
        public static readonly string[] GUIDELINE_UNITS = { ResourceLib.unit_comp_velocity, ResourceLib.unit_comp_depth_mm, ResourceLib.unit_sec, ResourceLib.unit_resp_time, ResourceLib.unit_resp_volume, ResourceLib.unit_count, ResourceLib.unit_count };
        // Hand position codes 0..4: center, up, down, left, right.
        public static readonly string[] HAND_POSITION = { ResourceLib.p_center, ResourceLib.p_up, ResourceLib.p_down, ResourceLib.p_left, ResourceLib.p_right };
        // In ScoreList row order.
        public static readonly string[] SCORE_ITEMS = { ResourceLib.compDepth, ResourceLib.compPosition, ResourceLib.compRelease, ResourceLib.compVelocity, ResourceLib.compCount, ResourceLib.handsOffTime, ResourceLib.respVolume, ResourceLib.respTime, ResourceLib.respCount };
        /// <summary>
        /// There are eight stage badges, and index n holds stage_(n+1).
        /// </summary>
        public static readonly Image[] NUMBERING = { Resources.stage_1, Resources.stage_2, Resources.stage_3, Resources.stage_4, Resources.stage_5, Resources.stage_6, Resources.stage_7, Resources.stage_8 };

        public static readonly Color ARC_BG_COLOR = Color.FromArgb(45, 45, 48);
        public static readonly Color ARC_INNER_COLOR = Color.FromArgb(30, 30, 30);
        /// <summary>
        /// Each BEGIN/END pair keeps one RGB and drops alpha from 80 to 10 of 255; the compression
        /// pair shares its RGB with COMPRESSION_COLOR.
        /// </summary>
        public static readonly Color BEGIN_COMP_COLOR = Color.FromArgb(80, 0, 122, 204);
        public static readonly Color END_COMP_COLOR = Color.FromArgb(10, 0, 122, 204);
        public static readonly Color BEGIN_RESP_COLOR = Color.FromArgb(80, 104, 33, 122);
        public static readonly Color END_RESP_COLOR = Color.FromArgb(10, 104, 33, 122);
        public static readonly Color BEGIN_VELOCITY_COLOR = Color.FromArgb(80, 255, 200, 0);
        public static readonly Color END_VELOCITY_COLOR = Color.FromArgb(10, 255, 200, 0);
        public static readonly Color CHART_REFERENCE_COLOR = Color.Orange;
        public static readonly Color CHECKLIST_MANUAL_COLOR = Color.FromArgb(0, 200, 120);
        public static readonly Color HISTORY_AUTO_COLOR = Color.FromArgb(255, 160, 0);
        public static readonly Color HISTORY_BAR_COLOR = Color.FromArgb(62, 62, 66);
        public static readonly Color COLUMN_BG_COLOR = Color.FromArgb(37, 37, 38);
        public static readonly Color COLUMN_BORDER_COLOR = Color.FromArgb(63, 63, 70);
        public static readonly Color COMPRESSION_COLOR = Color.FromArgb(0, 122, 204);
        public static readonly Color RESPIRATION_COLOR = Color.FromArgb(180, 80, 220);
        public static readonly Color VELOCITY_FORE_COLOR = Color.FromArgb(255, 200, 0);
        /// <summary>
        /// With alpha 60 of 255, these tint what lies beneath rather than hide it.
        /// </summary>
        public static readonly Color CONTINUOUS_COLOR = Color.FromArgb(60, 0, 200, 120);
        public static readonly Color PAUSE_COLOR = Color.FromArgb(60, 230, 50, 50);
        public static readonly Color LINK_TEXT_COLOR = Color.FromArgb(0, 200, 120);
        public static readonly Color NG_COLOR = Color.FromArgb(230, 50, 50);
        public static readonly Color OK_COLOR = Color.FromArgb(0, 200, 120);
        public static readonly Color SCENARIO_SELECTED_COLOR = Color.FromArgb(0, 122, 204);
        public static readonly Color TABLE_BG_COLOR = Color.FromArgb(30, 30, 30);
        public static readonly Color TABLE_BORDER_COLOR = Color.FromArgb(63, 63, 70);
        public static readonly Color TEXT_COLOR = Color.White;

        /// <summary>
        /// Runs once, on the first use of StaticList, after every field initializer above.
        /// </summary>
        static StaticList()
        {
            UpdateFont();
        }

        /// <summary>
        /// Rebuilds the UI and chart fonts from FONT_NAME, FONT_STYLE and FONT_SIZE.
        /// </summary>
        public static void UpdateFont()
        {
            // With FONT_SIZE 9, SMALL and DRAW_2 are 9 pt, LARGE is 11, DRAW_3 is 10 and DRAW_5 is
            // 14.
            FONT_DEFAULT_SMALL = new Font(FONT_NAME, FONT_SIZE, FONT_STYLE);
            FONT_DEFAULT_LARGE = new Font(FONT_NAME, FONT_SIZE + 2f, FONT_STYLE);
            FONT_DRAW_2 = new Font(FONT_NAME, FONT_SIZE, FONT_STYLE);
            FONT_DRAW_3 = new Font(FONT_NAME, FONT_SIZE + 1f, FONT_STYLE);
            // OR-ing in Bold keeps any italic or underline from FONT_STYLE and adds bold; a style
            // that is already bold is unchanged.
            FONT_DRAW_5 = new Font(FONT_NAME, FONT_SIZE + 5f, FontStyle.Bold | FONT_STYLE);
        }
    }
}
