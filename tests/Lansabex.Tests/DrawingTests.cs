using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lansabex.Score;
using Xunit;

namespace Lansabex.Tests
{
    public class DrawingTests
    {
        /// <summary>
        /// A Result filled as Bluetooth.Read fills it: 5 compressions, a pause and one breath, each
        /// frame added, the clock ticked, then compression, history and respiration updated.
        /// </summary>
        static Result Session()
        {
            Result result = new Result();
            result.GuideLine = new GuideLine(100, 120, 50, 60, 10, 10, 500, 1500, 400, 700, 1000, 100, 150, 10);
            List<byte[]> frames = new List<byte[]>();
            // Five idle frames at depth 100 come before the first compression.
            for (int i = 0; i < 5; i++) frames.Add(new byte[] { 100, 0 });
            // Each compression takes 11 frames: depth falls from 100 to 45 in steps of about 14,
            // climbs back, then rests for two frames. Five of them make 55 frames.
            for (int c = 0; c < 5; c++)
                foreach (byte depth in new byte[] { 100, 86, 72, 59, 45, 59, 72, 86, 100, 100, 100 })
                    frames.Add(new byte[] { depth, 0 });
            for (int i = 0; i < 25; i++) frames.Add(new byte[] { 100, 0 });
            // These are 41 breath frames. Volume = 50 - |20 - k| * 5 / 2 with integer division, a
            // triangle from 0 at k = 0 up to 50 at k = 20 and back to 0 at k = 40. In all there
            // are 5 + 55 + 25 + 41 = 126 frames.
            for (int k = 0; k <= 40; k++) frames.Add(new byte[] { 100, (byte)(50 - Math.Abs(20 - k) * 5 / 2) });
            foreach (byte[] f in frames)
            {
                DataList data = new DataList { touched = 1, depth = f[0], volume = f[1], power = 1, stopBit = 55 };
                // The frame goes into dList before the updates, because each update is handed
                // dList and reads it.
                result.dList.Add(data);
                result.TimeInfo.setTime();
                result.Compression.Update(new byte[] { data.depth, data.handPosition }, result.TimeInfo, result.dList, result.GuideLine);
                result.History.Update(result.dList);
                result.Respiration.Update(new byte[] { data.volume, data.respiratoryRate }, result.TimeInfo, result.dList, result.GuideLine);
            }
            return result;
        }

        static Bitmap Render(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        // Points of one exact colour inside an area.
        static List<Point> Find(Bitmap bitmap, Color color, Rectangle area)
        {
            List<Point> points = new List<Point>();
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb()) points.Add(new Point(x, y));
            return points;
        }

        [Fact]
        public void StagePanel_DrawsItsBandsLiveAndInReview_FollowingXScaleXScrollAndLayout()
        {
            Result result = Session();
            // These statics are shared by every panel, and the plot width below depends on them.
            StaticList.WIDTH_GAP = StaticList.GAP;
            StaticList.WIDTH_STATUS = 360;
            StagePanel panel = new StagePanel(result) { Size = new Size(1200, 600) };
            panel.ChangeWidth(StaticList.WIDTH_STATUS);
            // The traces are drawn in what is left after the status column and the gap.
            int plot = 1200 - StaticList.WIDTH_STATUS - StaticList.WIDTH_GAP;
            Rectangle area = new Rectangle(0, 0, plot, 600);
            // This is the rightmost pixel of the depth trace, where the last drawn sample lies.
            Func<int> depthEnd = () => Find(Render(panel), StaticList.COMPRESSION_COLOR, area).Max(p => p.X);

            // Live: the newest OffsetTime() samples fill the plot, whatever XScroll is.
            result.State = 1;
            panel.ViewScrollBar(result.State);
            panel.XScale = 5;
            panel.XScroll = 60;
            // At 5 px per sample the plot holds plot / 5 samples.
            Assert.Equal(plot / 5, panel.OffsetTime());
            Assert.InRange(depthEnd(), plot - 8, plot);
            Assert.NotEmpty(Find(Render(panel), StaticList.RESPIRATION_COLOR, area));

            // Review: the trace starts at XScroll; XScroll = Count - OffsetTime(), as the main
            // window sets it on pause, ends it at the plot's edge.
            result.State = 2;
            panel.ViewScrollBar(result.State);
            // With XScroll = 60, the last of 126 samples (index 125) is 65 samples in: (125 - 60)
            // * 5 = 325 px.
            int end = (result.dList.Count - 1 - 60) * 5;
            Assert.InRange(depthEnd(), end - 3, end + 2);
            panel.XScroll = result.dList.Count - panel.OffsetTime();
            Assert.InRange(depthEnd(), plot - 8, plot);

            // The layout is bit flags. With 1 alone there is no respiration trace; with 2 | 4
            // there is respiration and no compression.
            panel.ChangeGraphLayout(1);
            Assert.Empty(Find(Render(panel), StaticList.RESPIRATION_COLOR, area));
            panel.ChangeGraphLayout(2 | 4);
            Bitmap bitmap = Render(panel);
            Assert.Empty(Find(bitmap, StaticList.COMPRESSION_COLOR, area));
            Assert.NotEmpty(Find(bitmap, StaticList.RESPIRATION_COLOR, area));
        }

        [Fact]
        public void UserChart_DrawsOneBarPerScoreRow_AndNullClearsIt()
        {
            Result result = new Result { ScoreList = new ScoreList(false) };
            // Accuracy is 10, 20, 30 and so on, so every bar has a height that reaches the
            // counting line.
            for (int i = 0; i < result.ScoreList.List.Count; i++)
                result.ScoreList.List[i].Accuracy = 10 * (i + 1);
            // On a black background, any other colour on the counting line belongs to a bar.
            UserChart chart = new UserChart { Size = new Size(900, 500), BackColor = Color.Black };
            // Bars stand on the plot's bottom edge (Chart keeps 50 px below it); count them on a
            // line just above it.
            Func<int> bars = () =>
            {
                Bitmap bitmap = Render(chart);
                int runs = 0;
                for (int x = 102; x < 900; x++)
                    if (bitmap.GetPixel(x, 447).ToArgb() != Color.Black.ToArgb() && bitmap.GetPixel(x - 1, 447).ToArgb() == Color.Black.ToArgb()) runs++;
                return runs;
            };

            chart.Update(result);
            Assert.Equal(result.ScoreList.List.Count, bars());
            // Null clears the chart, so no bar is left.
            chart.Update(null);
            Assert.Equal(0, bars());
        }

        [Fact]
        public void DrawSignal_TracesTheRhythmAndPulseOfItsPatientState()
        {
            // Under Mono a Forms timer started on a thread with no message queue yet never ticks.
            Application.DoEvents();
            DrawSignal monitor = new DrawSignal { Size = new Size(400, 200) };
            monitor.parameter.SetFrameRate(100 / 50);
            // Rows of 50 px: ECG, PR, RR, defibrillation. Heights of the ECG and PR traces, once
            // the sweep has passed the middle.
            Func<int[]> heights = () =>
            {
                Stopwatch watch = Stopwatch.StartNew();
                Bitmap bitmap;
                do
                {
                    Application.DoEvents();
                    bitmap = Render(monitor);
                } while (Find(bitmap, Color.Lime, new Rectangle(380, 0, 1, 50)).Count == 0 && watch.ElapsedMilliseconds < 10000);
                return new[] { Find(bitmap, Color.Lime, new Rectangle(160, 0, 220, 50)), Find(bitmap, Color.Cyan, new Rectangle(160, 50, 220, 50)) }
                    .Select(points => points.Select(p => p.Y).Distinct().Count()).ToArray();
            };

            PatientState sinus = new PatientState("Sinus", 0, 80, 80, 12) { IsPeriodic = true };
            monitor.SetPatientState(sinus);
            // The float cast keeps the rate fractional: 80 / 60 gives 1.33 beats per second, not
            // 1.
            monitor.waveState.SelectECG(sinus.ECG, (float)sinus.HR / 60);
            monitor.Reset();
            int[] beating = heights();
            Assert.InRange(beating[0], 15, 50);
            Assert.InRange(beating[1], 10, 50);

            PatientState asystole = new PatientState("Asystole", -1, 60, 0, 0);
            monitor.SetPatientState(asystole);
            monitor.waveState.SelectECG(asystole.ECG, (float)asystole.HR / 60);
            monitor.Reset();
            int[] flat = heights();
            // Pausing stops the sweep's timer once the traces have been read.
            monitor.Pause();
            Assert.InRange(flat[0], 1, 3);
            Assert.InRange(flat[1], 1, 3);
        }
    }
}
