/*
 * Draws a bar chart onto a GDI+ Graphics surface from a DataItemCollection. The caller first hands
 * over the data with Update, then calls Outline, which computes the outer and inner rectangles
 * that every later drawing method reads; so Outline must run before Title, the axis methods,
 * SetLine and SetValue in each frame. Each item gets an equal-width slot along the X axis, and its
 * first value is scaled against yMax into a gradient bar. A frame counter inside SetValue makes
 * bars below a reference value alternate between half-transparent and solid. LineStyle and
 * TextStyle bundle the pens, fonts and colors used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Lansabex
{
    public class Chart
    {
        /// <summary>
        /// Set only by Update; the title, axis and label methods dereference it directly, while
        /// SetValue checks it for null first.
        /// </summary>
        DataItemCollection collection;

        /// <summary>
        /// Margins in pixels: the outer one is 0, so rectOuter covers the whole surface; rectInner
        /// is inset by the inner one.
        /// </summary>
        int outer = 0;
        public RectangleF rectOuter;
        public RectangleF rectInner;

        int inner = 100;
        int yTickSize = 10;
        int xTickSize = 10;
        /// <summary>
        /// Frame counter that SetValue advances once per call; interval is the number of frames in
        /// each blink phase.
        /// </summary>
        long flicker = 0;
        long interval = 10;
        /// <summary>
        /// xGap is trimmed from both sides of every bar, and xMaxWidth caps the slot width a bar
        /// may use.
        /// </summary>
        int xGap = 5;
        int xMaxWidth = 80;

        /// <summary>
        /// Pens are built once here with alpha 40, which makes the axis and outline white
        /// translucent.
        /// </summary>
        LineStyle S_L_OutLine = new LineStyle(Color.FromArgb(40, 255, 255, 255), 5f);
        LineStyle S_L_YAxis = new LineStyle(Color.FromArgb(40, 255, 255, 255), 1);
        LineStyle S_L_XAxis = new LineStyle(Color.FromArgb(40, 255, 255, 255), 1);

        TextStyle S_T_Title = new TextStyle(StaticList.TEXTINFO_DRAW_5.Font, Color.White);
        TextStyle S_T_YTitle = new TextStyle(StaticList.TEXTINFO_DRAW_3.Font, Color.Gray);  
        TextStyle S_T_XTitle = new TextStyle(StaticList.TEXTINFO_DRAW_3.Font, Color.Gray);
        TextStyle S_T_YLabel = new TextStyle(StaticList.TEXTINFO_DRAW_2.Font,  Color.Gray);
        TextStyle S_T_XLabel = new TextStyle(StaticList.TEXTINFO_DRAW_2.Font, Color.Gray);
        TextStyle S_T_Value1 = new TextStyle(StaticList.TEXTINFO_DRAW_3.Font, Color.White);
        TextStyle S_T_Value2 = new TextStyle(StaticList.TEXTINFO_DRAW_3.Font, Color.White);

        /// <summary>
        /// Swaps in the StaticList FONT_DRAW fonts for the TEXTINFO_DRAW fonts set at construction;
        /// the colors stay unchanged.
        /// </summary>
        public void InitFont()
        {            
            S_T_Title.Font = StaticList.FONT_DRAW_5;
            S_T_YTitle.Font = StaticList.FONT_DRAW_3;
            S_T_XTitle.Font = StaticList.FONT_DRAW_3;
            S_T_YLabel.Font = StaticList.FONT_DRAW_2;
            S_T_XLabel.Font = StaticList.FONT_DRAW_2;
            S_T_Value1.Font = StaticList.FONT_DRAW_3;
            S_T_Value2.Font = StaticList.FONT_DRAW_3;
        }

        public Chart()
        {

        }

        public void Update(DataItemCollection collection)
        {
            this.collection = collection;
        }

        public void Outline(Graphics g, Size size, PointF offset)
        {
            rectOuter = new RectangleF(outer, outer, size.Width - (outer * 2), size.Height - (outer * 2));
            // The inner rectangle extends half a margin further down than it would if centred. For
            // a size of 800x600, offset.X 50 and inner 100 it is (100, 100, 550, 450), so the axis
            // sits at y 550.
            rectInner = new RectangleF(inner, inner, size.Width - (inner * 2) - offset.X, size.Height - (inner * 2f) + inner / 2f);
        }

        public void Title(Graphics g, Size size)
        {         
            // The title band spans from the top of rectOuter down to the top of rectInner; the
            // text is centred on the full surface width and in the middle of that band, which is y
            // 50 for a margin of 100.
            RectangleF rectTitle = new RectangleF(rectOuter.X, rectOuter.Y, rectOuter.Width, rectInner.Y - rectOuter.Y);
            StringFormat sf = StaticList.SF_C_C.Format();
            g.DrawString(collection.Title, S_T_Title.Font, new SolidBrush(S_T_Title.Color), new PointF(size.Width / 2f, rectTitle.Height / 2 + rectTitle.Y) , sf);
        }

        /// <summary>
        /// yIntervals is the number of intervals. There are yIntervals + 1 ticks, and a count of
        /// zero gives an infinite spacing.
        /// </summary>
        public void YAxis(Graphics g, Size size, float yIntervals, float yMax)
        {
            PointF begin = new PointF(rectInner.X, rectInner.Y);
            PointF end = new PointF(rectInner.X, rectInner.Height + rectInner.Y);

            // Gap between ticks: an inner height of 450 with 5 intervals gives 90 pixels.
            float length = (end.Y - begin.Y) / yIntervals;

            g.DrawLine(S_L_YAxis.Pen, begin, end);

            // Orientation 1 draws the Y title as one line; any other value stacks its characters
            // vertically.
            YTitle(g, size, 1);
            YTick(g, ref begin, ref end, length, yIntervals, yMax);
        }

        private void YTitle(Graphics g, Size size, int orientation)
        {
            string yTitle = string.Empty;

            if (orientation == 1)
                yTitle = collection.YTitle;
            else
            {
                // Puts each character on its own line, so "Rate" becomes "R\na\nt\ne\n".
                for (int i = 0; i < collection.YTitle.Length; i++)
                    yTitle += collection.YTitle[i].ToString() + "\n";
            }

            // Centres the title 10 pixels left of the middle of the left margin: with rectInner.X
            // at 100 it lands at x 40. The brush takes the Y label color.
            int keepOut = -10;
            StringFormat sf = StaticList.SF_C_C.Format();
            g.DrawString(string.Format("{0}",yTitle), S_T_YTitle.Font, new SolidBrush(S_T_YLabel.Color), new PointF( rectInner.X /2 + keepOut, rectInner.Y + rectInner.Height / 2), sf);
        }

        private void YStripLine(Graphics g, ref PointF begin, ref PointF end, float length, float yIntervals)
        {
            // Draws one horizontal grid line per tick across the inner width, at the same
            // positions YTick uses. Because the counter is a float, a fractional count such as 4.5
            // still gives the lines at i = 0 through 5.
            for (float i = 0; i < yIntervals + 1; i++)
            {
                PointF beginLine = new PointF(begin.X, length * i + begin.Y);
                PointF endLine = new PointF(rectInner.Width + begin.X, length * i + begin.Y);
                g.DrawLine(S_L_YAxis.Pen, beginLine, endLine);
            }
        }

        /// <summary>
        /// Labels count down from the top: tick i shows (yIntervals - i) * yMax / yIntervals. For
        /// yMax 100 and 5 intervals that gives 100, 80, 60, 40, 20, 0.
        /// </summary>
        private void YTick(Graphics g, ref PointF begin, ref PointF end, float length, float yIntervals, float yMax)
        {
            // Runs from the top (i = 0) down to the axis base (i = yIntervals), yIntervals + 1
            // ticks in all.
            for (float i = 0; i < yIntervals + 1; i++)
            {
                // Each tick sticks out yTickSize pixels to the left of the axis, and its label is
                // anchored at the tick's outer end.
                PointF beginTick = new PointF(begin.X - yTickSize, length * i + begin.Y);
                PointF endTick = new PointF(begin.X, length * i + begin.Y);

                g.DrawLine(S_L_YAxis.Pen, beginTick, endTick);
                StringFormat sf = StaticList.SF_C_F.Format();
                g.DrawString(string.Format("{0}", ((yIntervals - i) * ((yMax / yIntervals)))), S_T_YLabel.Font, new SolidBrush(S_T_YLabel.Color), beginTick, sf);
            }
        }

        public void XAxis(Graphics g, Size size)
        {
            PointF begin = new PointF(rectInner.X, rectInner.Y + rectInner.Height);
            PointF end = new PointF(rectInner.X + rectInner.Width, rectInner.Y + rectInner.Height);

            // Slot width per item: 550 pixels across 5 items gives 110. An empty list divides by
            // zero, and in float arithmetic that gives infinity rather than an exception.
            float length = (end.X - begin.X) / collection.list.Count;

            g.DrawLine(S_L_XAxis.Pen, begin, end);

            XTitle(g, size);
            XTickLabel(g, ref begin, ref end, length);
        }

        private void XTitle(Graphics g, Size size)
        {
            int keepOut = 0;
          
            StringFormat sf = StaticList.SF_C_C.Format();
            // Centred horizontally over the inner area, with y placed half the inner margin up
            // from the surface's bottom edge.
            g.DrawString(string.Format("{0}", collection.XTitle), S_T_XTitle.Font, new SolidBrush(S_T_XTitle.Color), new PointF(rectInner.Width / 2 + rectInner.X, size.Height - rectInner.Y /2 + keepOut ), sf);
        }

        private void XStripLine(Graphics g, ref PointF begin, ref PointF end, float length)
        {
            // Count + 1 vertical lines mark every slot boundary, including both ends, from the top
            // of the inner area down to the axis.
            for (int i = 0; i < collection.list.Count + 1; i++)
            {
                PointF beginLine = new PointF(begin.X + length * i, rectInner.Y);
                PointF endLine = new PointF(begin.X + length * i, begin.Y);
                g.DrawLine(S_L_XAxis.Pen, beginLine, endLine);
            }
        }

        private void XTick(Graphics g, ref PointF begin, ref PointF end, float length)
        {
            // Count + 1 ticks, one per slot boundary, each hanging xTickSize pixels below the
            // axis.
            for (int i = 0; i < collection.list.Count + 1; i++)
            {
                PointF beginTick = new PointF(begin.X + length * i, begin.Y);
                PointF endTick = new PointF(begin.X + length * i, begin.Y + xTickSize);
                g.DrawLine(S_L_XAxis.Pen, beginTick, endTick);
            }
        }

        private void XTickLabel(Graphics g, ref PointF begin, ref PointF end, float length)
        {
            // Extra vertical offset for the labels; at 0 they sit directly under the tick length.
            int makeGap = 0;
            for (int i = 0; i < collection.list.Count; i++)
            {
                StringFormat sf = StaticList.SF_N_C.Format();
                // Centres label i in its slot: with slots 110 wide starting at x 100, item 2 sits
                // at 100 + 55 + 220 = 375. The text first goes through TextInfo.Truncate along
                // with the slot width and the label font.
                g.DrawString(string.Format("{0}",TextInfo.Truncate(collection.list[i].Item, length, S_T_XLabel.Font)), S_T_XLabel.Font, new SolidBrush(S_T_XLabel.Color), new PointF(begin.X + (( length )/2) + length * i, begin.Y + xTickSize + makeGap), sf);
            }
        }

        /// <summary>
        /// Draws the reference line only when index is -1 and gLine is nonzero. gLine 50 with yMax
        /// 100 and an inner height of 450 puts it 225 pixels above the axis, labelled " 50%" at the
        /// right end.
        /// </summary>
        public void SetLine(Graphics g, float yMax, int index, float gLine)
        {
             
            PointF begin = new PointF(rectInner.X, rectInner.Y + rectInner.Height);
            PointF end = new PointF(rectInner.X + rectInner.Width, rectInner.Y + rectInner.Height);

            if (gLine != 0 && index == -1)
            {
                float linePosition = gLine * rectInner.Height / yMax;                
                using (Pen pen = new Pen(StaticList.CHART_REFERENCE_COLOR, 1))
                    g.DrawLine(pen, begin.X, rectInner.Y + rectInner.Height - linePosition, rectInner.Width + rectInner.X, rectInner.Y + rectInner.Height - linePosition);
                using (SolidBrush brush = new SolidBrush(StaticList.CHART_REFERENCE_COLOR))
                    g.DrawString(string.Format(" {0}%", gLine), S_T_Value1.Font, brush, new PointF(end.X , rectInner.Y + rectInner.Height - linePosition), StaticList.SF_C_N.Format());
            }
            
            
        }

        /// <summary>
        /// Draws one bar per item, plus its optional value labels. Any exception stops the rest of
        /// the frame's bars and is passed to ErrorTrapper.
        /// </summary>
        public void SetValue(Graphics g, float yMax,int index, float gLine)
        {
            try
            {
                if (collection != null && collection.list != null)
                {
                    PointF begin = new PointF(rectInner.X, rectInner.Y + rectInner.Height);
                    PointF end = new PointF(rectInner.X + rectInner.Width, rectInner.Y + rectInner.Height);
                    // Uses the same slot width as XAxis, so bars line up with their labels.
                    float length = (end.X - begin.X) / collection.list.Count;
                    // The counter advances once per call, not once per bar, so every bar in a
                    // frame is in the same blink phase.
                    flicker++;
                    // Resetting after interval * 2 gives one half-transparent phase and one solid
                    // phase of about interval frames each, the same for every bar of a frame.
                    if (flicker > interval * 2)
                        flicker = 0;

                    for (int i = 0; i < collection.list.Count; i++)
                    {
                        RectangleF rect;
                        // Scales value 0 to pixels: 75 with yMax 100 and an inner height of 450
                        // gives 337.5, measured up from the axis.
                        float height = collection.list[i].getValue(0) * rectInner.Height / yMax;

                        // A slot wider than xMaxWidth gets a centred bar of fixed width: for a
                        // 110-pixel slot the bar starts 15 + 5 = 20 pixels in and is 70 wide.
                        // Narrower slots give a bar of length - 10.
                        if (length > xMaxWidth)
                            rect = new RectangleF(begin.X + (length * i) + (length - xMaxWidth) / 2 + xGap, rectInner.Y + rectInner.Height - height, xMaxWidth - (xGap * 2), height);
                        else
                            rect = new RectangleF(begin.X + (length * i) + xGap, rectInner.Y + rectInner.Height - height, length - (xGap * 2), height);

                        // A zero value gives zero height, so no fill is drawn; the value labels
                        // below are still drawn.
                        if (rect.Width != 0 && rect.Height != 0)
                        {
                            // Blinking applies only in reference mode (index -1 with a nonzero
                            // gLine) and only to bars whose value is below gLine.
                            if (index == -1 && gLine != 0 && collection.list[i].getValue(0) < gLine)
                            {
                                if (flicker > interval)
                                {                                    
                                    // Alpha 127 is roughly half opacity, and the gradient keeps
                                    // each item's own RGB colors.
                                    Color beginColor = Color.FromArgb(127, collection.list[i].color[0].R, collection.list[i].color[0].G, collection.list[i].color[0].B);
                                    Color endColor = Color.FromArgb(127, collection.list[i].color[1].R, collection.list[i].color[1].G, collection.list[i].color[1].B);
                                    // Angle 90 runs the gradient vertically from color[0] to
                                    // color[1], so each item needs at least two colors.
                                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, beginColor, endColor, 90))
                                        g.FillRectangle(brush, rect);
                                }
                                else
                                {
                                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, collection.list[i].color[0], collection.list[i].color[1], 90))
                                        g.FillRectangle(brush, rect);
                                }
                                
                            }
                            else
                            {
                                using (LinearGradientBrush brush = new LinearGradientBrush(rect, collection.list[i].color[0], collection.list[i].color[1], 90))
                                    g.FillRectangle(brush, rect);
                            }
                        }


                        // Enable[0] turns on value 0 printed with two decimals, for example
                        // "75.00%", centred in the bar. A zero value uses the SF_F_C format,
                        // because the bar has no height to centre within.
                        if (collection.Enable[0])
                        {
                            using (SolidBrush brush = new SolidBrush(S_T_Value1.Color))
                            {
                                if (collection.list[i].getValue(0) != 0)
                                    g.DrawString(string.Format("{0:F2}%", collection.list[i].getValue(0)), S_T_Value1.Font, brush, new PointF(rect.X + rect.Width / 2, rect.Y + rect.Height / 2), StaticList.SF_C_C.Format());
                                else
                                    g.DrawString(string.Format("{0:F2}%", collection.list[i].getValue(0)), S_T_Value1.Font, brush, new PointF(rect.X + rect.Width / 2, rect.Y + rect.Height / 2), StaticList.SF_F_C.Format());
                            }

                        }
                        // Enable[1] prints value[1] exactly as stored, at the top edge of the bar.
                        if (collection.Enable[1])
                        {
                            using (SolidBrush brush = new SolidBrush(S_T_Value2.Color))
                                g.DrawString(string.Format("{0}", collection.list[i].value[1]),S_T_Value2.Font , brush, new PointF(rect.X + rect.Width / 2, begin.Y - height), StaticList.SF_F_C.Format());
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                ErrorTrapper.ReportError(ex);
            }            
        }

       
    }

    /// <summary>
    /// Holds the chart titles, the label switches read by SetValue (Enable[0] and Enable[1]), and
    /// the list of bars.
    /// </summary>
    public class DataItemCollection
    {
        string title;
        string yTitle;
        string xTitle;
        List<bool> enable;
        public List<DataItems> list;

        public string Title { get { return title; } }
        public string YTitle { get { return yTitle; } }
        public string XTitle { get { return xTitle; } }
        public List<bool> Enable { get { return enable; } set { enable = value; } }

        public DataItemCollection(string title, string yTitle, string xTitle, int length,List<bool> enable)
        {
            list = new List<DataItems>();
            this.title = title;
            this.yTitle = yTitle;
            this.xTitle = xTitle;

            // Pre-fills length empty items that have no values or colors. A bar read before its
            // item is replaced throws inside SetValue's handler.
            for (int i = 0; i < length; i++)
                list.Add(new DataItems());

            this.enable = enable;
        }
    }

    public class DataItems
    {
        string item;

        public string Item { get { return item; } }

        /// <summary>
        /// Convert.ToSingle accepts any boxed numeric type or a numeric string.
        /// </summary>
        public float getValue(int index) { return Convert.ToSingle(value[index]); }
        public List<object> value = new List<object>();
        public List<Color> color = new List<Color>();      

        public DataItems()
        {

        }
        /// <summary>
        /// Keeps the caller's lists themselves, so later changes the caller makes to them show up
        /// in the chart.
        /// </summary>
        public DataItems(string item, List<object> value, List<Color> color)
        {
            this.item = item;
            this.value = value;
            this.color = color;
        }        
    }

    public class AnalysisData
    {
        public List<string> item;
        public List<string> value;

        public AnalysisData(int length)
        {
            item = new List<string>();
            value = new List<string>();

            // Fills both lists with null placeholders so callers can assign by index up to length
            // - 1.
            for (int i = 0; i < length; i++)
            {
                item.Add(null);
                value.Add(null);               
               
            }
        }

    }

    public class LineStyle
    {
        Color color;
        float width;

        Pen pen;

        public Color Color { get { return color; } }
        public float Width { get { return width; } }

        public Pen Pen { get { return pen; } set { pen = value; } }

        public LineStyle(Color color, float width)
        {
            this.color = color;
            this.width = width;

            // The pen is built once from the color and width; replacing Pen later leaves Color and
            // Width as they were.
            pen = new Pen(new SolidBrush(this.color), width);
        }
    }

    public class TextStyle
    {
        Font font;
        Color color;

        /// <summary>
        /// The font can be replaced, as InitFont does, while the color is fixed at construction.
        /// </summary>
        public Font Font { get { return font; } set { font = value; } }
        public Color Color { get { return color; } }

        public TextStyle(Font font, Color color)
        {
            this.font = font;
            this.color = color;
        }
    }
    //class end
}
