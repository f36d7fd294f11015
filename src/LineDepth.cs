/*
 * Paints a compression chart with GDI+. It draws a depth waveform from `result.dList`, guideline
 * bands, max-depth labels with a velocity trace, a strip of compress and pause segments, and a
 * three-column summary panel to the right of the chart. `Drawing` is the live view: it follows the
 * newest samples, then adds either a velocity arc with a depth bar or, when no depth is present, a
 * hands-off timer. `Scrolling` instead draws a window that starts at sample `xScroll`, without
 * those gauges. Both paint the chart first, then `Erase` clears the panel and `DrawTable` fills
 * it. The `flicker` field survives between paints, so the hands-off number blinks across
 * successive frames.
 */
namespace Lansabex
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class LineDepth
    {
        private Result result;
        private Compression compression;
        /// <summary>
        /// Frame counter for the blinking hands-off number. While the limit is exceeded it cycles
        /// 1…19 then 0, and the number is shown on the 11 frames where it is at most 10. An OK
        /// frame resets it to 0.
        /// </summary>
        private int flicker;

        public LineDepth(Result result, Compression compression)
        {
            this.result = result;
            this.compression = compression;
        }

        /// <summary>
        /// `width / xScale` is how many samples fit. With width 600 and xScale 3, 200 fit; at 250
        /// samples, offset = 50 and the loop joins samples 50…249. With fewer samples it joins them
        /// all from index 0. An exception from any step is reported and the rest of the frame is
        /// skipped.
        /// </summary>
        public void Drawing(Graphics g, int width, float height, float yOffset, int xScale, int xScroll)
        {
            try
            {
                this.Bg(g, width, height, yOffset);
                int offset = 0;
                if (this.result.dList.Count >= (width / xScale))
                {
                    offset = this.result.dList.Count - (width / xScale);
                    for (int i = 0; i < ((width / xScale) - 1); i++)
                    {
                        this.JoinLine(g, height, offset, yOffset, xScale, i);
                    }
                }
                else
                {
                    for (int i = 0; i < (this.result.dList.Count - 1); i++)
                    {
                        this.JoinLine(g, height, offset, yOffset, xScale, i);
                    }
                }
                // Order matters. Labels and the time strip go on top of the waveform; `Erase` then
                // paints over anything that spilled past `width`; the gauges and table are drawn
                // last so nothing covers them.
                this.DrawPoints(g, width, height, offset, yOffset, xScale);
                this.DrawTime(g, height, offset, xScale);
                Erase(g, width, height, yOffset);
                this.drawRealData(g, width, height, yOffset);
                this.DrawTable(g, width, height, yOffset);
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        private void JoinLine(Graphics g, float height, int xOffset, float yOffset, int xScale, int i)
        {
            // Depth 0 maps to the bottom of the area and 100 to its top; e.g. depth 25 with height
            // 200 gives y = 150 + yOffset.
            float y1 = ((100 - this.GetValue(i + xOffset)) / 100f) * height + yOffset;
            float y2 = ((100 - this.GetValue((i + 1) + xOffset)) / 100f) * height + yOffset;
            using (Pen pen = new Pen(StaticList.COMPRESSION_COLOR, 3f))
                g.DrawLine(pen, new PointF(i * xScale, y1), new PointF((i + 1) * xScale, y2));
        }

        /// <summary>
        /// Returns a byte, so depths are 0–255. A value above 100 gives a negative y, above the
        /// chart top.
        /// </summary>
        private byte GetValue(int index)
        {
            return this.result.dList[index].depth;
        }

        /// <summary>
        /// A nonzero max depth means a compression is in progress, so the velocity and depth gauges
        /// are shown; otherwise the hands-off timer takes their place. The diameter is half the
        /// height, capped at 180 once height reaches 360. Example: height 300 and width 800 give
        /// diameter 150, left = (800 − 150 − 60) / 2 = 295, and top = 75 + yOffset. The 60-pixel
        /// gap leaves room for the depth bar and its label.
        /// </summary>
        private void drawRealData(Graphics g, int width, float height, float yOffset)
        {
            if (this.compression.CompressionData.getMaxDepth() != 0)
            {
                int gap = 60;
                float diameter;
                if (height < 360f)
                {
                    diameter = height / 2f;
                }
                else
                {
                    diameter = 180f;
                }
                float left = (width - diameter - gap) / 2f;
                float top = ((height - diameter) / 2f) + yOffset;
                // In GDI+, 90° points straight down and sweeps run clockwise, so a 180° sweep
                // traces the left half from bottom to top.
                float startAngle = 90f;

                // The rounded backdrop extends 15 pixels past the arc and gap on every side.
                g.FillPath(new SolidBrush(StaticList.ARC_BG_COLOR), RoundedRectangle.Create(new Rectangle(Convert.ToInt32(left) - 15, Convert.ToInt32(top) - 15, Convert.ToInt32(diameter + gap + 30f), Convert.ToInt32(diameter + 30f)), 15, RoundedRectangle.RectangleCorners.All));
                g.DrawArc(new Pen(new SolidBrush(StaticList.ARC_INNER_COLOR), 10f), new RectangleF(left, top, diameter, diameter), startAngle, 180f);

                this.DrawArc(g, diameter, left, top, startAngle, this.compression.CompressionData.getVelocity(), ResourceLib.unit_comp_velocity);
                this.DrawBar(g, diameter, left, top, this.compression.CompressionData.getMaxDepth());
            }
            else
            {
                this.DrawHandsOffTime(g, width, height);
            }
        }

        /// <summary>
        /// Both bounds are inclusive; e.g. 120 against 100–120 is OK.
        /// </summary>
        private Color GetColor(int value, int min, int max)
        {
            if ((value >= min) && (value <= max))
            {
                return StaticList.OK_COLOR;
            }
            return StaticList.NG_COLOR;
        }

        private void DrawArc(Graphics g, float diameter, float left, float top, float startAngle, int value, string unit)
        {
            Color color = this.GetColor(value, this.result.GuideLine.CompVelocityMin, this.result.GuideLine.CompVelocityMax);

            // Maps velocity 0–220 onto 0–180°; e.g. 110 sweeps 90°. Values above 220 run past the
            // top of the half circle.
            float sweepAngle = ((180 * value) / 220f);

            g.DrawArc(new Pen(new SolidBrush(color), 10f), new RectangleF(left, top, diameter, diameter), startAngle, sweepAngle);
            g.DrawString(string.Format("{0}", value), StaticList.TEXTINFO_DRAW_6.Font, new SolidBrush(color), new PointF(left + (diameter / 2f), (top + (diameter / 2f)) - 10f), StaticList.SF_C_C.Format());
            g.DrawString(unit, StaticList.TEXTINFO_DRAW_2.Font, new SolidBrush(color), new PointF(left + (diameter / 2f), (top + (diameter / 2f)) + 10f), StaticList.SF_C_C.Format());
        }

        private void DrawBar(Graphics g, float diameter, float left, float top, int value)
        {
            Color color = this.GetColor(value, this.result.GuideLine.CompDepthMin, this.result.GuideLine.CompDepthMax);
            int barWidth = 10;
            // The bar fills downward from the top in proportion to depth out of 100; e.g. diameter
            // 150 and depth 50 give 75 pixels. The bar sits one bar-width to the right of the
            // arc's box.
            float barValue = (diameter * value) / 100f;

            g.FillRectangle(new SolidBrush(StaticList.ARC_INNER_COLOR), new RectangleF(left + diameter + barWidth, top, barWidth, diameter));
            g.FillRectangle(new SolidBrush(color), new RectangleF(left + diameter + barWidth, top, barWidth, barValue));
            // The number passes through `Unit.ConvertLength`, and the caption comes from settings,
            // so the displayed figure follows the chosen length unit.
            g.DrawString(string.Format("{0}", Unit.ConvertLength(value)), StaticList.TEXTINFO_DRAW_6.Font, new SolidBrush(color), new PointF(left + diameter + 50f, (top + (diameter / 2f)) - 10f), StaticList.SF_C_C.Format());
            g.DrawString(string.Format("{0}", Lansabex.Properties.Settings.Default.unit_length), StaticList.TEXTINFO_DRAW_2.Font, new SolidBrush(color), new PointF(left + diameter + 50f, (top + (diameter / 2f)) + 10f), StaticList.SF_C_C.Format());
        }

        private void DrawHandsOffTime(Graphics g, int width, float height)
        {
            // Shows nothing until at least one max-depth point exists, so the timer is hidden
            // before the first compression.
            if (this.compression.MaxDepthPointList.Count != 0)
            {
                Bitmap backgroundImage = null;
                Color color;

                // Strictly below the limit is OK here; reaching the limit already counts as NG.
                if (new TimeInfo().Second(this.compression.CompressionData.getHandsOffTime()) < this.result.GuideLine.HandsOffTime)
                {
                    backgroundImage = Lansabex.Properties.Resources.bg_hands_off_time_ok;
                    color = StaticList.OK_COLOR;
                    this.flicker = 0;
                }
                else
                {
                    backgroundImage = Lansabex.Properties.Resources.bg_hands_off_time_ng;
                    color = StaticList.NG_COLOR;
                    this.flicker++;
                    if (this.flicker >= 20)
                    {
                        this.flicker = 0;
                    }
                }

                // The image is centred in the chart area and disposed at the end of this paint;
                // the next paint fetches it from resources again.
                g.DrawImage(backgroundImage, (width - backgroundImage.Width) / 2f, (height - backgroundImage.Height) / 2f, backgroundImage.Width, backgroundImage.Height);

                if (this.flicker <= 10)
                {
                    g.DrawString(string.Format("{0}", this.compression.CompressionData.getHandsOffTime()), StaticList.TEXTINFO_DRAW_6.Font, new SolidBrush(color), new PointF((width / 2f) + 10f, height / 2f), StaticList.SF_C_C.Format());
                }
                backgroundImage.Dispose();
            }
        }

        /// <summary>
        /// Draws from sample `xScroll` on. A segment is drawn only if its right end is within
        /// `width`; e.g. width 600, xScale 3 and xScroll 40 draw segments 40…239, and the loop
        /// skips the rest without drawing.
        /// </summary>
        public void Scrolling(Graphics g, int width, float height, float yOffset, int xScale, int xScroll)
        {
            try
            {
                this.Bg(g, width, height, yOffset);
                for (int i = xScroll; i < (this.result.dList.Count - 1); i++)
                {
                    if (((i + 1 - xScroll) * xScale) <= width)
                    {
                        float y1 = ((100 - this.result.dList[i].depth) / 100f) * height + yOffset;
                        float y2 = ((100 - this.result.dList[i + 1].depth) / 100f) * height + yOffset;

                        using (Pen pen = new Pen(StaticList.COMPRESSION_COLOR, 3f))
                            g.DrawLine(pen, new PointF((i - xScroll) * xScale, y1), new PointF((i + 1 - xScroll) * xScale, y2));
                    }
                }
                this.DrawPoints(g, width, height, xScroll, yOffset, xScale);
                this.DrawTime(g, height, xScroll, xScale);
                Erase(g, width, height, yOffset);
                this.DrawTable(g, width, height, yOffset);
            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        /// <summary>
        /// The valid line and the depth band are placed top-down at value/100 of the height. The
        /// colour uses alpha 20, so the line is faint.
        /// </summary>
        private void Bg(Graphics g, int width, float height, float yOffset)
        {
            if (StaticList.OPTION_LEGEND_RANGE)
            {
                Color color = Color.FromArgb(20, StaticList.COMPRESSION_COLOR.R, StaticList.COMPRESSION_COLOR.G, StaticList.COMPRESSION_COLOR.B);

                g.DrawLine(new Pen(new SolidBrush(color)), new PointF(0f, ((this.result.GuideLine.CompValidLine / 100f) * height) + yOffset), new PointF(width, ((this.result.GuideLine.CompValidLine / 100f) * height) + yOffset));

                RectangleF rect = new RectangleF(0f, ((this.result.GuideLine.CompDepthMin / 100f) * height) + yOffset, width, ((this.result.GuideLine.CompDepthMax - this.result.GuideLine.CompDepthMin) / 100f) * height);
                LinearGradientBrush brush = new LinearGradientBrush(rect, StaticList.BEGIN_COMP_COLOR, StaticList.END_COMP_COLOR, 180f);

                g.FillRectangle(brush, rect);
                brush.Dispose();
            }
            if (StaticList.OPTION_LEGEND_VALUE)
            {
                // With ratio 1, `GetRange` gives the same y as the band edges. The min label is
                // lifted one font height to sit above its edge; the max label hangs below its own.
                float yMin = this.GetRange(height, yOffset, 100f, this.result.GuideLine.CompDepthMin, 1f);
                float yMax = this.GetRange(height, yOffset, 100f, this.result.GuideLine.CompDepthMax, 1f);

                g.DrawString(string.Format("{0}", Unit.ConvertLength(this.result.GuideLine.CompDepthMin)), StaticList.TEXTINFO_DRAW_1.Font, new SolidBrush(StaticList.COMPRESSION_COLOR), new PointF(0f, yMin - StaticList.TEXTINFO_DRAW_1.Font.Height));
                g.DrawString(string.Format("{0}", Unit.ConvertLength(this.result.GuideLine.CompDepthMax)), StaticList.TEXTINFO_DRAW_1.Font, new SolidBrush(StaticList.COMPRESSION_COLOR), new PointF(0f, yMax));
            }
        }

        /// <summary>
        /// Linear map: for height 200, value 50, max 100 and ratio 1, the result is 100 + yOffset.
        /// </summary>
        private float GetRange(float height, float yOffset, float max, float value, float ratio)
        {
            return ((height * (value / max)) * ratio) + yOffset;
        }

        /// <summary>
        /// The velocity band is drawn first so points and lines lie over it. Each point's x is
        /// relative to `xOffset`, so points before the visible window land at negative x.
        /// </summary>
        private void DrawPoints(Graphics g, int width, float height, int xOffset, float yOffset, int xScale)
        {
            this.VelocityRange(g, width, height, yOffset);

            for (int i = this.compression.MaxDepthPointList.Count - 1; i > -1; i--)
            {
                float x1 = (this.compression.MaxDepthPointList[i].X - xOffset) * xScale;
                float y1 = (this.compression.MaxDepthPointList[i].Depth / 100f) * height + yOffset;

                this.MaxPoint(g, yOffset, i, x1, y1);
                this.VelocityLine(g, width, height, xOffset, yOffset, xScale, i, x1);
            }
        }

        private void DrawTime(Graphics g, float height, int xOffset, int xScale)
        {
            if (StaticList.OPTION_HANDS_OFF_TIME)
            {
                // Consecutive entries of `beginTimeList` bound segments that alternate. Even `i`
                // are compressing segments and odd `i` are pauses, drawn in the top 10% of the
                // height.
                for (int i = 0; i < (this.compression.beginTimeList.Count - 1); i++)
                {
                    float x1 = (this.compression.beginTimeList[i] - xOffset) * xScale;
                    float x2 = (this.compression.beginTimeList[i + 1] - xOffset) * xScale;
                    long timeWidth = (long)(x2 - x1);
                    // Converting pixel width back by `xScale` gives the sample distance between
                    // the two marks, truncated toward zero.
                    long timeInterval = timeWidth / xScale;
                    TimeInfo timeInfo = new TimeInfo(timeInterval);
                    string handsOffTime = string.Format("{0:F1} {1}", timeInfo.MilliSecond(), ResourceLib.unit_sec);

                    if ((i % 2) == 0)
                    {
                        g.FillRectangle(new SolidBrush(StaticList.CONTINUOUS_COLOR), new RectangleF(x1, 0f, x2 - x1, height * 0.1f));

                        long countWidth = this.compression.beginTimeCount[i + 1] - this.compression.beginTimeCount[i];
                        int compVelocity = 0;
                        if (timeInterval != 0)
                        {
                            // Example: countWidth 10 over timeInterval 100 gives 10 × 60 × 2 × 10
                            // / 100 = 120. A zero interval leaves 0 instead of dividing.
                            compVelocity = (int)((((countWidth * 60L) * 2L) * 10L) / timeInterval);
                        }
                        Color color = this.GetColor(compVelocity, this.result.GuideLine.CompVelocityMin, this.result.GuideLine.CompVelocityMax);

                        g.DrawString(string.Format("{0}{1}\n({2}) {3:F1} {4}", compVelocity, ResourceLib.unit_comp_velocity, countWidth, timeInfo.MilliSecond(), ResourceLib.unit_sec), StaticList.TEXTINFO_DRAW_1.Font, new SolidBrush(color), x1 + ((x2 - x1) / 2f), (height * 0.1f) / 2f, StaticList.SF_C_C.Format());
                    }
                    else
                    {
                        g.FillRectangle(new SolidBrush(StaticList.PAUSE_COLOR), new RectangleF(x1, 0f, x2 - x1, height * 0.1f));

                        // A pause equal to the limit still counts as OK here.
                        if (timeInfo.MilliSecond() <= this.result.GuideLine.HandsOffTime)
                        {
                            g.DrawString(string.Format("{0}", handsOffTime), StaticList.TEXTINFO_DRAW_3.Font, new SolidBrush(StaticList.OK_COLOR), new PointF(x1 + ((x2 - x1) / 2f), (height * 0.1f) / 2f), StaticList.SF_C_C.Format());
                        }
                        else
                        {
                            g.DrawString(string.Format("{0}", handsOffTime), StaticList.TEXTINFO_DRAW_3.Font, new SolidBrush(StaticList.NG_COLOR), new PointF(x1 + ((x2 - x1) / 2f), (height * 0.1f) / 2f), StaticList.SF_C_C.Format());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Places `value` out of 220 in the bottom 30% of the height when ratio is 0.3. Example:
        /// height 200 and value 110 give 200 × 0.5 × 0.3 + 140 = 170 + yOffset; 0 maps to the
        /// bottom and 220 maps to 0.7 × height.
        /// </summary>
        private float GetRef(float height, float yOffset, float maxValue, float value, float ratio)
        {
            return ((height * (1f - (value / 220f))) * ratio) + (height * (1f - ratio)) + yOffset;
        }

        private void VelocityRange(Graphics g, int width, float height, float yOffset)
        {
            if (StaticList.OPTION_COMP_VELOCITY)
            {
                float yMin = this.GetRef(height, yOffset, 220f, this.result.GuideLine.CompVelocityMin, 0.3f);
                float yMax = this.GetRef(height, yOffset, 220f, this.result.GuideLine.CompVelocityMax, 0.3f);

                // Higher velocity means smaller y, so `yMin − yMax` is positive only while
                // CompVelocityMax exceeds CompVelocityMin.
                RectangleF rect = new RectangleF(0f, yMax, width, yMin - yMax);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, StaticList.BEGIN_VELOCITY_COLOR, StaticList.END_VELOCITY_COLOR, 180f))
                    g.FillRectangle(brush, rect);
                g.DrawString(string.Format("{0}", this.result.GuideLine.CompVelocityMin), StaticList.TEXTINFO_DRAW_1.Font, new SolidBrush(StaticList.VELOCITY_FORE_COLOR), new PointF(0f, yMin));
                g.DrawString(string.Format("{0}", this.result.GuideLine.CompVelocityMax), StaticList.TEXTINFO_DRAW_1.Font, new SolidBrush(StaticList.VELOCITY_FORE_COLOR), new PointF(0f, yMax - StaticList.TEXTINFO_DRAW_1.Font.Height));
            }
        }

        private void VelocityLine(Graphics g, int width, float height, int xOffset, float yOffset, int xScale, int i, float x1)
        {
            // Joins point `i` to point `i + 1`, so the last point has no segment.
            if (StaticList.OPTION_COMP_VELOCITY && (i < (this.compression.MaxDepthPointList.Count - 1)))
            {
                float x2 = (this.compression.MaxDepthPointList[i + 1].X - xOffset) * xScale;
                // This is the same mapping as `GetRef` with ratio 0.3, but without `yOffset`. The
                // line is raised by one pixel when drawn.
                float y1 = (height * (1f - (this.compression.MaxDepthPointList[i].Velocity / 220f)) * 0.3f) + (height * 0.7f);
                float y2 = (height * (1f - (this.compression.MaxDepthPointList[i + 1].Velocity / 220f)) * 0.3f) + (height * 0.7f);

                g.DrawLine(new Pen(StaticList.VELOCITY_FORE_COLOR, 2f), x1, y1 - 1f, x2, y2 - 1f);
            }
        }

        private void MaxPoint(Graphics g, float yOffset, int i, float x, float y)
        {
            if (StaticList.OPTION_MAX_DEPTH)
            {
                // Outside the inclusive depth bounds draws the NG colour; inside draws OK.
                if ((this.compression.MaxDepthPointList[i].Depth < this.result.GuideLine.CompDepthMin) || (this.compression.MaxDepthPointList[i].Depth > this.result.GuideLine.CompDepthMax))
                {
                    g.DrawString(string.Format("{0} {1}", Unit.ConvertLength(this.compression.MaxDepthPointList[i].Depth), Lansabex.Properties.Settings.Default.unit_length), StaticList.TEXTINFO_DRAW_2.Font, new SolidBrush(StaticList.NG_COLOR), new PointF(x, y), StaticList.SF_N_C.Format());
                }
                else
                {
                    g.DrawString(string.Format("{0} {1}", Unit.ConvertLength(this.compression.MaxDepthPointList[i].Depth), Lansabex.Properties.Settings.Default.unit_length), StaticList.TEXTINFO_DRAW_2.Font, new SolidBrush(StaticList.OK_COLOR), new PointF(x, y), StaticList.SF_N_C.Format());
                }
            }
            if (StaticList.OPTION_MAX_POSITION)
            {
                // `Position` indexes `HAND_POSITION` directly. An index outside that array throws,
                // which ends the whole frame through the caller's catch.
                g.DrawString(string.Format("{0}", StaticList.HAND_POSITION[this.compression.MaxDepthPointList[i].Position]), StaticList.TEXTINFO_DRAW_2.Font, new SolidBrush(StaticList.NG_COLOR), new PointF(x, y + StaticList.TEXTINFO_DRAW_2.Font.Height), StaticList.SF_N_C.Format());
            }
        }

        /// <summary>
        /// Paints the `WIDTH_GAP`-wide panel just right of `width`, covering chart content that
        /// overflowed. The vertical lines at 0, 1/3 and 2/3 of the panel split it into the three
        /// columns that `DrawTable` fills.
        /// </summary>
        private static void Erase(Graphics g, int width, float height, float yOffset)
        {
            g.FillRectangle(new SolidBrush(StaticList.TABLE_BG_COLOR), new RectangleF(width, yOffset, StaticList.WIDTH_GAP, height));
            int borderSize = 1;

            g.DrawRectangle(new Pen(new SolidBrush(StaticList.TABLE_BORDER_COLOR), 0.1f), new Rectangle(width, (int)yOffset, StaticList.WIDTH_GAP - (borderSize * 2), ((int)height) - (borderSize * 2)));
            for (int i = 0; i < 3; i++)
            {
                g.DrawLine(new Pen(new SolidBrush(StaticList.TABLE_BORDER_COLOR), 0.1f), new PointF(width + ((i * StaticList.WIDTH_GAP) / 3f), yOffset), new PointF(width + ((i * StaticList.WIDTH_GAP) / 3f), height + yOffset));
            }
        }

        private void DrawTable(Graphics g, int width, float height, float yOffset)
        {
            // A zero `WIDTH_GAP` means there is no panel, so nothing is drawn.
            if (StaticList.WIDTH_GAP != 0)
            {
                Image[] images = new Image[] { Lansabex.Properties.Resources.compression_depth, Lansabex.Properties.Resources.compression_speed, Lansabex.Properties.Resources.compression_cycle };
                string[] data = new string[images.Length];

                // Before the first compression every column shows "0".
                if (this.compression.MaxDepthPointList.Count != 0)
                {
                    data = new string[] { string.Format("{0}", Unit.ConvertLength(this.compression.CompressionData.getAverageDepth())), string.Format("{0}", this.compression.CompressionData.getAverageVelocity()), string.Format("{0}", this.compression.CompressionData.getCount()) };
                }
                else
                {
                    data = new string[] { "0", "0", "0" };
                }
                string[] units = new string[] { Lansabex.Properties.Settings.Default.unit_length, ResourceLib.unit_comp_velocity, string.Format("({0})", this.result.GuideLine.CompCount) };
                // Centres the block of icon, value and unit vertically in the chart height.
                float offset = (height - (images[0].Height + StaticList.TEXTINFO_DRAW_6.Font.Height + StaticList.TEXTINFO_DRAW_1.Font.Height)) / 2f;

                for (int i = 0; i < data.Length; i++)
                {
                    // Column centres sit at WIDTH_GAP × (2i + 1) / 6 using integer division; e.g.
                    // WIDTH_GAP 300 gives 50, 150 and 250 past `width`.
                    g.DrawImage(images[i], width + ((StaticList.WIDTH_GAP * (((i * 2) + 1))) / (data.Length * 2)) - (images[i].Width / 2f), offset, images[i].Width, images[i].Height);
                    g.DrawString(data[i], StaticList.TEXTINFO_DRAW_4.Font, new SolidBrush(Color.White), new PointF(width + ((StaticList.WIDTH_GAP * (((i * 2) + 1))) / (data.Length * 2)), offset + images[i].Height), StaticList.SF_N_C.Format());
                    g.DrawString(units[i], StaticList.TEXTINFO_DRAW_1.Font, new SolidBrush(Color.White), new PointF(width + ((StaticList.WIDTH_GAP * (((i * 2) + 1))) / (data.Length * 2)), offset + images[i].Height + StaticList.TEXTINFO_DRAW_6.Font.Height), StaticList.SF_N_C.Format());
                }
                // The images come from resources on each call and are released after drawing.
                foreach (Image image in images)
                    image.Dispose();
            }
        }
    }
}
