/*
 * Renders the live respiration chart for one panel: a line of the sampled volumes in result.dList,
 * labels at each recorded breath peak from respiration.MaxVolumePointList, a guideline band behind
 * them, and a summary strip StaticList.WIDTH_GAP wide to the right of the chart. Drawing follows
 * the newest samples and adds a gauge for the current breath, while Scrolling shows a window that
 * starts at a chosen sample. Both paint in a fixed order: background, line, peak labels, Erase to
 * cover anything that spilled past the chart width, then the table. Each later layer sits on top
 * of the earlier ones. Result and Respiration are only read here.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using Lansabex.Properties;

namespace Lansabex
{
    public class LineVolume
    {
        /// <summary>
        /// Supplies dList, whose volumes are plotted on a 0–100 scale, and GuideLine, whose targets
        /// use the 0–1000 scale of the breath peaks.
        /// </summary>
        private Result result;
        private Respiration respiration;

        public LineVolume(Result result, Respiration respiration)
        {
            this.result = result;
            this.respiration = respiration;
        }

        /// <summary>
        /// Draws the newest part of the signal. width / xScale is how many samples fit, and when
        /// the list is at least that long, offset skips older samples so the last ones end at the
        /// right edge. Example: width 600 and xScale 3 give 200 slots, and with 250 samples offset
        /// is 50, so indexes 50 to 249 are joined at x 0 to 597. Any exception is reported and the
        /// rest of the frame is skipped.
        /// </summary>
        public void Drawing(Graphics g, int width, float height, float yOffset, int xScale, int xScroll)
        {
            try
            {
                Bg(g, width, height, yOffset);
                
                int offset = 0;
                
                //list가 그래프의 너비보다 크면
                if (result.dList.Count >= width / xScale)
                {
                    offset = result.dList.Count - width / xScale;

                    // One segment fewer than slots, because each segment joins index i + offset to
                    // the next one.
                    for (int i = 0; i < (width / xScale) - 1; i++)
                    {
                        JoinLine(g, height, offset, yOffset, xScale, i);
                    }
                }
                else
                {
                    // A shorter list is drawn from x = 0, leaving the right part of the chart
                    // empty.
                    for (int i = 0; i < result.dList.Count - 1; i++)
                    {
                        JoinLine(g, height, offset, yOffset, xScale, i);
                    }
                }

                // Peak labels get the same offset so they line up with the plotted samples.
                DrawPoints(g, width, height, offset, yOffset, xScale);
                // Runs after the line and labels so that anything drawn past x = width is painted
                // over.
                Erase(g, width, height, yOffset);

                drawRealData(g, width, height, yOffset);
                DrawTable(g, width, height, yOffset);
            }
            catch (Exception e)
            {
                ErrorTrapper.ReportError(e, null);
            }
        }

        /// <summary>
        /// Joins sample i + xOffset to the next one, with x taken from the slot index i rather than
        /// the sample index. Volume is inverted so 100 lands at yOffset and 0 at yOffset + height;
        /// for example, volume 25 with height 400 gives y = 300 + yOffset.
        /// </summary>
        private void JoinLine(Graphics g, float height, int xOffset, float yOffset, float xScale, int i)
        {
            float y1 = (100 - GetValue(i + xOffset)) / 100F * height + yOffset;
            float y2 = (100 - GetValue(i + 1 + xOffset)) / 100F * height + yOffset;
            using (Pen pen = new Pen(StaticList.RESPIRATION_COLOR, 3F))
                g.DrawLine(pen, new PointF(i * xScale, y1), new PointF((i + 1) * xScale, y2));
        }

        private byte GetValue(int index)
        {
            return result.dList[index].volume;
        }

        /// <summary>
        /// Shows the current breath as a half-circle time gauge with a volume bar beside it, but
        /// only while a peak value is held. Respiration resets that value to 0 after a pause, which
        /// hides the gauge.
        /// </summary>
        private void drawRealData(Graphics g, int width, float height, float yOffset)
        {
            if (respiration.RespirationData.getMaxVolume() != 0)
            {
                int gap = 60;
                float diameter;
                // The diameter is half the height, capped at 180 once the height reaches 360.
                if (height < 360)
                {
                    diameter = height / 2;
                }
                else
                {
                    diameter = 180;
                }
                // Centres the circle plus the 60-pixel gap across the chart width, and the circle
                // vertically within the band.
                float left = (width - diameter - gap) / 2;
                float top = (height - diameter) / 2 + yOffset;
                float startAngle = 90;

                //Arc Background
                g.FillPath(new SolidBrush(StaticList.ARC_BG_COLOR), RoundedRectangle.Create(new Rectangle(Convert.ToInt32(left) - 15, Convert.ToInt32(top) - 15, Convert.ToInt32(diameter + gap + 30), Convert.ToInt32(diameter + 30)), 15, RoundedRectangle.RectangleCorners.All));
                // The full 180-degree track is drawn first so the coloured arc overlays it.
                g.DrawArc(new Pen(new SolidBrush(StaticList.ARC_INNER_COLOR), 10), new RectangleF(left, top, diameter, diameter), startAngle, 180);
                
                Color color = GetColor(respiration.RespirationData.getTime(), result.GuideLine.RespTimeMin, result.GuideLine.RespTimeMax);
                DrawArc(g, diameter, left, top, startAngle, respiration.RespirationData.getTime(), ResourceLib.unit_resp_time, color);
                
                DrawBar(g, diameter, left, top, respiration.RespirationData.getMaxVolume());
            }
        }

        /// <summary>
        /// Inclusive range test, so a value equal to min or max still counts as OK.
        /// </summary>
        private Color GetColor(int value, int min, int max)
        {
            if (value >= min && value <= max)
                return StaticList.OK_COLOR;

            return StaticList.NG_COLOR;
        }

        /// <summary>
        /// The velocity limits are not stored in GuideLine but derived from its volume and time
        /// limits by RespirationData.
        /// </summary>
        private Color getVelocityColor(int value)
        {
            return GetColor(value, respiration.RespirationData.getVelocityMin(result.GuideLine),
                respiration.RespirationData.getVelocityMax(result.GuideLine));
        }

        /// <summary>
        /// Scales the value so that 3000 fills the 180-degree track, in integer arithmetic before
        /// it becomes a float: 1500 gives 90 degrees and 10 gives 0. RespirationData caps time at
        /// 3000, so the arc stays within the track. The number and unit are centred in the circle,
        /// 10 pixels above and below its centre.
        /// </summary>
        private void DrawArc(Graphics g, float diameter, float left, float top, float startAngle, int value, string unit, Color color)
        {
            float sweepAngle = (180 * value) / 3000;
            g.DrawArc(new Pen(new SolidBrush(color), 10), new RectangleF(left, top, diameter, diameter), startAngle, sweepAngle);

            g.DrawString(string.Format("{0}", value), StaticList.TEXTINFO_DRAW_6.Font, new SolidBrush(color), new PointF(left + diameter / 2, top + diameter / 2 - 10), StaticList.SF_C_C.Format());
            g.DrawString(unit, StaticList.TEXTINFO_DRAW_2.Font, new SolidBrush(color), new PointF(left + diameter / 2, top + diameter / 2 + 10), StaticList.SF_C_C.Format());
        }

        /// <summary>
        /// Vertical bar just right of the circle, scaled so that 1000 fills the diameter: value 500
        /// with diameter 180 gives 90 pixels, rising from the bottom. The empty track is filled
        /// first and the coloured part goes over it.
        /// </summary>
        private void DrawBar(Graphics g, float diameter, float left, float top, int value)
        {
            Color color = GetColor(value, result.GuideLine.RespVolumeMin, result.GuideLine.RespVolumeMax);

            int barWidth = 10;
            float barHeight = (diameter * value) / 1000;

            g.FillRectangle(new SolidBrush(StaticList.ARC_INNER_COLOR), new RectangleF(left + diameter + barWidth, top, barWidth, diameter));
            g.FillRectangle(new SolidBrush(color), new RectangleF(left + diameter + barWidth, top + diameter - barHeight, barWidth, barHeight));
            
            g.DrawString(string.Format("{0}", value), StaticList.TEXTINFO_DRAW_6.Font, new SolidBrush(color), new PointF(left + diameter + 50, top + diameter / 2 - 10), StaticList.SF_C_C.Format());
            g.DrawString(string.Format("{0}", ResourceLib.unit_resp_volume), StaticList.TEXTINFO_DRAW_2.Font, new SolidBrush(color), new PointF(left + diameter + 50, top + diameter / 2 + 10), StaticList.SF_C_C.Format());
        }

        /// <summary>
        /// Draws a browsed window starting at sample xScroll instead of following the newest data.
        /// A segment is drawn only while its right end stays within width; for example, width 600
        /// and xScale 3 reach index xScroll + 200. No gauge is shown here.
        /// </summary>
        public void Scrolling(Graphics g, int width, float height, float yOffset, int xScale, int xScroll)
        {
            try
            {
                Bg(g, width, height, yOffset);

                for (int i = xScroll; i < result.dList.Count - 1; i++)
                {
                    //width / xScale 이하로만 그림
                    if ((i + 1 - xScroll) * xScale <= width)
                    {
                        float y1 = (100 - result.dList[i].volume) / 100F * height + yOffset;
                        float y2 = (100 - result.dList[i + 1].volume) / 100F * height + yOffset;
                        using (Pen pen = new Pen(StaticList.RESPIRATION_COLOR, 3))
                            g.DrawLine(pen, new PointF((i - xScroll) * xScale, y1), new PointF((i + 1 - xScroll) * xScale, y2));
                    }
                }

                // Passing xScroll as the offset keeps the peak labels aligned with this window.
                DrawPoints(g, width, height, xScroll, yOffset, xScale);
                Erase(g, width, height, yOffset);

                DrawTable(g, width, height, yOffset);
            }
            catch (Exception e)
            {
                ErrorTrapper.ReportError(e, null);
            }
        }

        /// <summary>
        /// The guide background uses the 0–1000 scale, so positions divide by 1000, while the
        /// sampled line divides by 100.
        /// </summary>
        private void Bg(Graphics g, int width, float height, float yOffset)
        {
            //유효선
            if (StaticList.OPTION_LEGEND_RANGE)
            {
                // Alpha 20 gives a faint line at RespValidLine, the threshold that starts a breath
                // in Respiration.Update.
                Color color = Color.FromArgb(20, (StaticList.RESPIRATION_COLOR.R), (StaticList.RESPIRATION_COLOR.G), (StaticList.RESPIRATION_COLOR.B));
                g.DrawLine(new Pen(new SolidBrush(color)), new PointF(0, (1000 - result.GuideLine.RespValidLine) / 1000F * height + yOffset), new PointF(width, (1000 - result.GuideLine.RespValidLine) / 1000F * height + yOffset));
                // Band from RespVolumeMax down to RespVolumeMin. With height 400 and a range of
                // 500–600 it spans y 160 to 200 plus yOffset.
                RectangleF rect = new RectangleF(0, (1000 - result.GuideLine.RespVolumeMax) / 1000F * height + yOffset, width, (result.GuideLine.RespVolumeMax - result.GuideLine.RespVolumeMin) / 1000F * height);
                LinearGradientBrush brush = new LinearGradientBrush(rect, StaticList.BEGIN_RESP_COLOR, StaticList.END_RESP_COLOR, 180);
                g.FillRectangle(brush, rect);
                brush.Dispose();
            }

            //가이드의 min max value
            if (StaticList.OPTION_LEGEND_VALUE)
            {
                // Both labels sit at the left edge: the min label hangs below its line, and the
                // max label is lifted one font height above its line.
                float min = GetRange(height, yOffset, 1000, (1000 - result.GuideLine.RespVolumeMin), 1);
                float max = GetRange(height, yOffset, 1000, (1000 - result.GuideLine.RespVolumeMax), 1);
                g.DrawString(string.Format("{0}", result.GuideLine.RespVolumeMin), StaticList.TEXTINFO_DRAW_1.Font, new SolidBrush(StaticList.RESPIRATION_COLOR), new PointF(0, min));
                g.DrawString(string.Format("{0}", result.GuideLine.RespVolumeMax), StaticList.TEXTINFO_DRAW_1.Font, new SolidBrush(StaticList.RESPIRATION_COLOR), new PointF(0, max - StaticList.TEXTINFO_DRAW_1.Font.Height));
            }
        }

        /// <summary>
        /// Maps value / max to a fraction of height and adds yOffset. With height 400, value 1000 -
        /// 500 and max 1000, it gives 200 + yOffset.
        /// </summary>
        private float GetRange(float height, float yOffset, float max, float value, float ratio)
        {
            return height * (value / max) * ratio + yOffset;
        }

        /// <summary>
        /// Places each peak at its sample index minus xOffset, times xScale, so peaks older than
        /// the window get negative x and fall off the left. Labels that run into the strip are
        /// covered by Erase. Peak volume uses the 0–1000 scale, so y matches the guide band.
        /// </summary>
        private void DrawPoints(Graphics g, int width, float height, int xOffset, float yOffset, int xScale)
        {
            for (int i = respiration.MaxVolumePointList.Count - 1; i > -1; i--)
            {
                float x = (respiration.MaxVolumePointList[i].X - xOffset) * xScale;
                float y = yOffset + height - respiration.MaxVolumePointList[i].Volume / 1000F * height;
                MaxPoint(g, height, yOffset, i, x, y);               
            }
        }

        /// <summary>
        /// Stacks up to three labels under the peak, one font height apart: volume, time, then
        /// velocity. Each label has its own StaticList option and is coloured by its guide range,
        /// and values equal to a bound count as OK.
        /// </summary>
        private void MaxPoint(Graphics g, float height, float yOffset, int i, float x, float y)
        {
            //Volume
            if (StaticList.OPTION_MAX_VOLUME)
            {
                if (respiration.MaxVolumePointList[i].Volume < result.GuideLine.RespVolumeMin ||
                    respiration.MaxVolumePointList[i].Volume > result.GuideLine.RespVolumeMax)
                {
                    g.DrawString(string.Format("{0}{1}",
                        respiration.MaxVolumePointList[i].Volume,
                        ResourceLib.unit_resp_volume),
                        StaticList.TEXTINFO_DRAW_2.Font,
                        new SolidBrush(StaticList.NG_COLOR),
                        new PointF(x, y), StaticList.SF_N_C.Format());
                }
                else
                {
                    g.DrawString(string.Format("{0}{1}",
                        respiration.MaxVolumePointList[i].Volume,
                        ResourceLib.unit_resp_volume),
                        StaticList.TEXTINFO_DRAW_2.Font,
                        new SolidBrush(StaticList.OK_COLOR),
                        new PointF(x, y), StaticList.SF_N_C.Format());
                }
            }

            //time 시간
            if (StaticList.OPTION_RESP_TIME)
            {
                if (respiration.MaxVolumePointList[i].Time < result.GuideLine.RespTimeMin ||
                    respiration.MaxVolumePointList[i].Time > result.GuideLine.RespTimeMax)
                {
                    g.DrawString(string.Format("{0}{1}",
                            respiration.MaxVolumePointList[i].Time,
                            ResourceLib.unit_resp_time),
                            StaticList.TEXTINFO_DRAW_2.Font,
                            new SolidBrush(StaticList.NG_COLOR),
                            new PointF(x, y + StaticList.TEXTINFO_DRAW_2.Font.Height), StaticList.SF_N_C.Format());
                }
                else
                {
                    g.DrawString(string.Format("{0}{1}",
                            respiration.MaxVolumePointList[i].Time,
                            ResourceLib.unit_resp_time),
                            StaticList.TEXTINFO_DRAW_2.Font,
                            new SolidBrush(StaticList.OK_COLOR),
                            new PointF(x, y + StaticList.TEXTINFO_DRAW_2.Font.Height), StaticList.SF_N_C.Format());
                }
            }

            //speed 속도
            if (StaticList.OPTION_RESP_VELOCITY)
            {
                Color color = getVelocityColor(respiration.MaxVolumePointList[i].Velocity);
                g.DrawString(string.Format("{0}{1}",
                    respiration.MaxVolumePointList[i].Velocity,
                    ResourceLib.unit_resp_velocity),
                    StaticList.TEXTINFO_DRAW_2.Font,
                    new SolidBrush(color),
                    new PointF(x, y + StaticList.TEXTINFO_DRAW_2.Font.Height * 2), StaticList.SF_N_C.Format());

                // A velocity above the derived maximum also draws an image centred on x, with its
                // bottom edge at the peak.
                if (respiration.MaxVolumePointList[i].Velocity > respiration.RespirationData.getVelocityMax(result.GuideLine))
                {
                    using (Image stomach = Resources.stomach_inflation)
                        g.DrawImage(stomach, x - stomach.Width / 2F,
                            y - stomach.Height, stomach.Width,
                            stomach.Height);
                }
            }
        }

        /// <summary>
        /// Paints the summary strip from x = width, WIDTH_GAP wide and height tall. It then adds a
        /// border and three vertical dividers at 0, 1/3 and 2/3 of the strip.
        /// </summary>
        private static void Erase(Graphics g, int width, float height, float yOffset)
        {
            g.FillRectangle(new SolidBrush(StaticList.TABLE_BG_COLOR), new RectangleF(width, yOffset, StaticList.WIDTH_GAP, height));
            int borderSize = 1;
            g.DrawRectangle(new Pen(new SolidBrush(StaticList.TABLE_BORDER_COLOR), 0.1F), new Rectangle(width, (int)yOffset, StaticList.WIDTH_GAP - (borderSize * 2), (int)height - (borderSize * 2)));

            for (int i = 0; i < 3; i++)
                g.DrawLine(new Pen(new SolidBrush(StaticList.TABLE_BORDER_COLOR), 0.1F), new PointF(width + (i * StaticList.WIDTH_GAP / 3F), yOffset), new PointF(width + (i * StaticList.WIDTH_GAP / 3F), height + yOffset));
        }

        /// <summary>
        /// Fills three columns of the strip with an icon, a value and a unit: average volume,
        /// ventilation per minute, and breath count with the target count in parentheses. Nothing
        /// is drawn when WIDTH_GAP is 0.
        /// </summary>
        private void DrawTable(Graphics g, int width, float height, float yOffset)
        {
            if (StaticList.WIDTH_GAP != 0)
            {
                Image[] images = { Resources.respiration_volume, Resources.respiration_speed, Resources.respiration_cycle };
                string[] data = new string[images.Length];

                // Until the first breath finishes, all three columns show 0.
                if (respiration.MaxVolumePointList.Count != 0)
                {
                    int idx = 0;
                    data[idx++] = string.Format("{0}", respiration.RespirationData.getAverageVolume());
                    data[idx++] = string.Format("{0}", respiration.RespirationData.getVentilationPerMinute());
                    data[idx++] = string.Format("{0}", respiration.RespirationData.getCount());
                }
                else
                {
                    data = new[] { "0", "0", "0" };
                }
                
                string[] units = { ResourceLib.unit_resp_volume, 
                                    ResourceLib.unit_resp_vpm,
                                    string.Format("({0})", result.GuideLine.RespCount) };

                // Vertically centres the stack of icon, value line and unit line within the chart
                // height.
                float top = ((height - (images[0].Height + StaticList.TEXTINFO_DRAW_6.Font.Height + StaticList.TEXTINFO_DRAW_1.Font.Height)) / 2) + yOffset;

                for (int i = 0; i < data.Length; i++)
                {
                    // Column i is centred at width + WIDTH_GAP * (2i + 1) / 6, so WIDTH_GAP 300
                    // gives centres 50, 150 and 250 pixels past width. Icons are moved left by
                    // half their width to sit on that centre.
                    g.DrawImage(images[i], (width + (StaticList.WIDTH_GAP * ((i * 2) + 1) / (data.Length * 2))) - images[i].Width / 2F, top, images[i].Width, images[i].Height);

                    g.DrawString(
                        data[i],
                        StaticList.TEXTINFO_DRAW_4.Font,
                        new SolidBrush(Color.White),
                        new PointF(width + (StaticList.WIDTH_GAP * ((i * 2) + 1) / (data.Length * 2)), (top + images[i].Height)),
                        StaticList.SF_N_C.Format());

                    g.DrawString(
                        units[i],
                        StaticList.TEXTINFO_DRAW_1.Font,
                        new SolidBrush(Color.White),
                        new PointF(width + (StaticList.WIDTH_GAP * ((i * 2) + 1) / (data.Length * 2)), (top + images[i].Height + StaticList.TEXTINFO_DRAW_6.Font.Height)),
                        StaticList.SF_N_C.Format());
                }
                foreach (Image image in images)
                    image.Dispose();
            }
        }
    }
}
