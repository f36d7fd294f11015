/*
 * Builds a report page for each connected manikin's result and writes the results to disk. The
 * constructor stores the device array and student list, computes the per-cycle breakdown, then
 * calls UpdatePage. For each device, UpdatePage fills the Result's Statistics from its compression
 * and respiration data and the student list, draws a 794x1123 bitmap through DrawPage and repeated
 * Table calls, and stacks the bitmaps in the scrollable panel. Each Result keeps two bitmaps:
 * ResultImage, shown on screen, and PrintImage, a separate copy. The teacher button redraws after
 * a saved edit, and the save button serializes each Result that has a group and a student, then
 * starts the progress indicator.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Lansabex
{
    /// <summary>
    /// The current session's result: one page per manikin built from its analysis, saved under
    /// ROOT\group\student\ where the review window's tree reads it.
    /// </summary>
    public partial class RadRibbonFormResult : RadRibbonForm
    {
        /// <summary>
        /// Started only after a save completes; it is given this form, the save button and the
        /// collapsed progress element.
        /// </summary>
        private ProgressTimer progressTimer;
        /// <summary>
        /// One entry per manikin; entry i's Result becomes page i and is paired with
        /// practiceCycle.resultCycles[i].
        /// </summary>
        private Bluetooth[] bluetooth;
        /// <summary>
        /// May be null, in which case Fill leaves the student's number, name and remark as they
        /// were.
        /// </summary>
        private StudentList studentList;
        private PracticeCycle practiceCycle = new PracticeCycle();

        public RadRibbonFormResult(Bluetooth[] bluetooth, StudentList studentList)
        {
            InitializeComponent();
            this.bluetooth = bluetooth;
            this.studentList = studentList;
            Text = ResourceLib.result;
            radRibbonBarMain.ShowExpandButton = false;
            radRibbonBarMain.CollapseRibbonOnTabDoubleClick = false;
            progressTimer = new ProgressTimer(this, radButtonElementSave, radProgressBarElementMain);
            // UpdatePage reads practiceCycle.resultCycles[i] for each bluetooth[i], so GetCycle
            // must run on the same array before the first page is drawn.
            practiceCycle.GetCycle(bluetooth);
            UpdatePage();
        }

        // Fills each Result's Statistics, Remark and images and shows the pages one under another.
        private void UpdatePage()
        {
            // Disposing a child control removes it from its parent's collection, so this loop
            // empties the panel. It runs before the old bitmaps are disposed below, so no
            // PictureBox is left showing a disposed image.
            while (radScrollablePanelResult.PanelContainer.Controls.Count > 0)
                radScrollablePanelResult.PanelContainer.Controls[0].Dispose();
            for (int i = 0; i < bluetooth.Length; i++)
            {
                Result result = bluetooth[i].Result;
                Fill(result);
                // On a redraw after the teacher dialog, the previous bitmaps are still attached to
                // the Result, so they are released before being replaced.
                if (result.ResultImage != null) result.ResultImage.Dispose();
                if (result.PrintImage != null) result.PrintImage.Dispose();
                result.ResultImage = DrawPage(result, practiceCycle.resultCycles[i]);
                // A separate bitmap copied from the page, so it stays usable independently of the
                // one shown in the PictureBox.
                result.PrintImage = new Bitmap(result.ResultImage);
                PictureBox picture = new PictureBox();
                picture.Image = result.ResultImage;
                picture.Size = result.ResultImage.Size;
                // Pages are stacked with a 10-pixel gap. Each is 1123 pixels high, so page 0
                // starts at y 10, page 1 at 10 + 1133 = 1143 and page 2 at 2276.
                picture.Location = new Point(10, 10 + i * (picture.Height + 10));
                radScrollablePanelResult.PanelContainer.Controls.Add(picture);
            }
        }

        /// <summary>
        /// Copies the figures into the Result's Statistics as display strings. Statistics.File is
        /// also the save file name, so Fill must run before saving.
        /// </summary>
        private void Fill(Result result)
        {
            CompressionData c = result.Compression.CompressionData;
            RespirationData r = result.Respiration.RespirationData;
            Statistics s = result.Statistics;
            s.File = result.Date.ToString("yyyyMMdd_HHmmss");
            s.Group = result.Group;
            if (studentList != null)
            {
                // Every row whose student matches overwrites Number, Name and Remark, so with
                // duplicate rows the last one wins. With no match, these keep their earlier
                // values.
                foreach (StudentRow row in studentList.List)
                {
                    if (row.Student() == result.Student)
                    {
                        s.Number = row.Number;
                        s.Name = row.Name;
                        result.Remark = row.Remark;
                    }
                }
            }
            // Each score row contributes its Criteria points scaled by its Accuracy percent. For
            // rows (40, 75) and (60, 90) the sum is 30 + 54 = 84, shown as "84"; the "0" format
            // rounds the float to a whole number.
            float score = 0;
            foreach (Score.ScoreRow row in result.ScoreList.List)
            {
                score += row.Criteria * row.Accuracy / 100f;
            }
            s.Score = score.ToString("0");
            s.CompCount = c.getCount().ToString();
            s.AverageDepth = c.getAverageDepth().ToString();
            s.AverageCompVelocity = c.getAverageVelocity().ToString();
            // Accuracy values are rounded to whole numbers, while counts, averages and ventilation
            // keep their default ToString form.
            s.CorrectDepth = c.getDepthAccuracy().ToString("0");
            s.CorrectPosition = c.getPositionAccuracy().ToString("0");
            s.CompleteRelease = c.getReleaseAccuracy().ToString("0");
            s.RespCount = r.getCount().ToString();
            s.AverageVolume = r.getAverageVolume().ToString();
            s.AverageRespVelocity = r.getAverageVelocity().ToString();
            s.CorrectVolume = r.getVolumeAccuracy().ToString("0");
            s.CorrectRespTime = r.getTimeAccuracy().ToString("0");
            s.VentilationPerMinute = r.getVentilationPerMinute().ToString();
        }

        // The page at A4 size (96 dpi): teacher's header and logo, the student, the figures, the cycles.
        private Bitmap DrawPage(Result result, List<PracticeCycle.ResultCycle> cycles)
        {
            CompressionData c = result.Compression.CompressionData;
            RespirationData r = result.Respiration.RespirationData;
            Statistics s = result.Statistics;
            Properties.Settings settings = Properties.Settings.Default;
            Bitmap page = new Bitmap(794, 1123);
            using (Graphics g = Graphics.FromImage(page))
            using (Font title = new Font(FontFamily.GenericSansSerif, 18f, FontStyle.Bold))
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                g.Clear(Color.White);
                // The logo is optional and is scaled into a 160x45 box at the top left. It is read
                // through a stream that is closed right after drawing, so the file is not held
                // open.
                string logo = Application.StartupPath + "\\Logo\\image.png";
                if (File.Exists(logo))
                {
                    using (FileStream stream = File.OpenRead(logo))
                    using (Image image = Image.FromStream(stream)) g.DrawImage(image, 40, 30, 160, 45);
                }
                // The main title is centred across the full page width. The same StringFormat is
                // then switched to right alignment for the teacher line, keeping the vertical
                // centring.
                StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                g.DrawString(settings.result_mainTitle, title, Brushes.Black, new RectangleF(0, 30, 794, 45), format);
                format.Alignment = StringAlignment.Far;
                g.DrawString(settings.result_title + " " + settings.result_name, font, Brushes.Black, new RectangleF(400, 80, 354, 20), format);
                // y is the running top of the next table; each Table call adds a 10-pixel gap, a
                // 22-pixel title bar and 22 pixels per row. The first table, with 4 rows, ends at
                // 110 + 10 + 22 + 88 = 230.
                int y = 110;
                Table(g, font, ref y, ResourceLib.result,
                    new[] { ResourceLib.group, s.Group, ResourceLib.number, s.Number },
                    new[] { ResourceLib.name, s.Name, ResourceLib.manikin, result.DeviceName },
                    new[] { ResourceLib.time, result.Date.ToString("yyyy-MM-dd HH:mm:ss"), ResourceLib.practiceTime, result.TimeInfo.getTime() },
                    new[] { ResourceLib.score, s.Score, ResourceLib.checklist, string.Format("{0} / {1}", result.CheckList.TotalScore(), result.CheckList.TotalCriteria()) });
                Table(g, font, ref y, ResourceLib.compression,
                    new[] { ResourceLib.totalCompCount, s.CompCount },
                    new[] { ResourceLib.tableTitle4, string.Format("{0} {1} {2}", Unit.ConvertLength(c.getAverageDepth()), settings.unit_length, c.getErrorOffset(result.GuideLine)) },
                    new[] { ResourceLib.tableTitle6, string.Format("{0} {1} / {2} {3} / {4} {5}", ResourceLib.depthN, c.getNormalDepth(), ResourceLib.depthL, c.getInsufficientDepth(), ResourceLib.depthH, c.getExcessiveDepth()) },
                    new[] { ResourceLib.tableTitle5, string.Format("{0} {1}", s.AverageCompVelocity, ResourceLib.unit_comp_velocity) },
                    new[] { ResourceLib.correctPosition, s.CorrectPosition + " %" },
                    new[] { ResourceLib.tableTitle2, string.Format("{0} {1} / {2} {3}", ResourceLib.release_ok, c.getCompleteRelease(), ResourceLib.release_ng, c.getIncompleteRelease()) },
                    new[] { ResourceLib.tableTitle3, c.getTotalHandsOffTimeRatio() },
                    new[] { ResourceLib.tableTitle1, c.getChestCompressionFractionRatio() },
                    new[] { ResourceLib.tableTitle10, c.getTotalAccuracy() + " %" });
                Table(g, font, ref y, ResourceLib.respiration,
                    new[] { ResourceLib.totalRespCount, s.RespCount },
                    new[] { ResourceLib.tableTitle7, string.Format("{0} {1} ({2} {3} / {4} {5} / {6} {7})", s.AverageVolume, ResourceLib.unit_resp_volume, ResourceLib.volumeN, r.getNormalVolume(), ResourceLib.volumeL, r.getInsufficientVolume(), ResourceLib.volumeH, r.getExcessiveVolume()) },
                    new[] { ResourceLib.respTime, string.Format("{0} {1} / {2} {3} / {4} {5}", ResourceLib.timeN, r.getNormalTime(), ResourceLib.timeL, r.getInsufficientTime(), ResourceLib.timeH, r.getExcessiveTime()) },
                    new[] { ResourceLib.tableTitle9, string.Format("{0} {1} / {2} {3} / {4} {5}", ResourceLib.flowRateN, r.getProper(), ResourceLib.flowRateL, r.getSlow(), ResourceLib.flowRateH, r.getFast()) },
                    new[] { ResourceLib.tableTitle8, string.Format("{0} {1}", s.VentilationPerMinute, ResourceLib.unit_resp_vpm) },
                    new[] { ResourceLib.accuracy, r.getTotalAccuracy() + " %" });
                List<string[]> rows = new List<string[]>();
                rows.Add(new[] { ResourceLib.cycle, ResourceLib.compCount, ResourceLib.respCount, ResourceLib.aveDepth, ResourceLib.aveVolume });
                // With null or empty cycles, the table shows only its header row.
                for (int i = 0; cycles != null && i < cycles.Count; i++)
                {
                    rows.Add(new[] { cycles[i].Cycle.ToString(), cycles[i].CompCnt.ToString(), cycles[i].RespCnt.ToString(), Unit.ConvertLength(cycles[i].AverageDepth), cycles[i].AverageVolume.ToString() });
                }
                Table(g, font, ref y, ResourceLib.cycle, rows.ToArray());
                // A single-cell row, so the remark spans the whole 714-pixel width.
                Table(g, font, ref y, ResourceLib.remark, new[] { result.Remark });
            }
            return page;
        }

        // A titled table; each row's cells share the width equally.
        private void Table(Graphics g, Font font, ref int y, string title, params string[][] rows)
        {
            // The 714-pixel width is the page width of 794 minus a 40-pixel margin on each side. A
            // row of 4 cells gives 178.5 pixels per cell; text is inset 4 pixels and clipped to
            // the cell width minus 8, with 16 pixels of height.
            y += 10;
            g.FillRectangle(Brushes.LightGray, 40, y, 714, 22);
            g.DrawString(title, font, Brushes.Black, 44, y + 4);
            y += 22;
            foreach (string[] row in rows)
            {
                float width = 714f / row.Length;
                for (int i = 0; i < row.Length; i++)
                {
                    g.DrawRectangle(Pens.Gray, 40 + i * width, y, width, 22);
                    // Appending "" turns a null cell into an empty string, so missing values such
                    // as an unmatched student's name or remark print blank.
                    g.DrawString(row[i] + "", font, Brushes.Black, new RectangleF(44 + i * width, y + 4, width - 8, 16));
                }
                y += 22;
            }
        }

        private void radButtonElementTeacher_Click(object sender, EventArgs e)
        {
            // Modal. Pages are redrawn only when the dialog reports a save, and the redraw reads
            // Properties.Settings again for the header.
            RadFormTeacher form = new RadFormTeacher();
            form.ShowDialog();
            if (form.Saved)
            {
                UpdatePage();
            }
        }

        // Saves each result whose manikin had a student: ROOT\group\Number_Name\date_time.
        private void radButtonElementSave_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < bluetooth.Length; i++)
                {
                    Result result = bluetooth[i].Result;
                    // Results without both a group and a student are skipped and not written.
                    if (result.Group == null || result.Student == null)
                        continue;
                    string path = string.Format(@"{0}\{1}\{2}", StaticList.ROOT, result.Group, result.Student);
                    // Creates the group and student folders as needed and keeps existing ones.
                    Directory.CreateDirectory(path);
                    // FileMode.Create replaces an existing file of the same name.
                    using (Stream stream = new FileStream(string.Format(@"{0}\{1}", path, result.Statistics.File), FileMode.Create, FileAccess.ReadWrite))
                    {
                        new BinaryFormatter().Serialize(stream, result);
                    }
                }
                // Reached only when every write succeeded. An exception stops the loop, leaves the
                // files already written, and goes to the error report without starting the
                // progress indicator.
                progressTimer.Begin();
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }
        }

        private void radRibbonBarMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape) Close();
        }
    }
}
