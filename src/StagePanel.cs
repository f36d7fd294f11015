using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lansabex
{
    /// <summary>
    /// One manikin's stage: a title strip, then the compression, history and respiration bands
    /// drawn by LineDepth, HistoryGraph and LineVolume, a status column on the right and, outside
    /// a running session, a scroll bar. While Result.State is 1 the bands follow the newest
    /// samples (Drawing); otherwise they start at XScroll (Scrolling).
    /// </summary>
    public class StagePanel : UserControl
    {
        Result result;
        LineDepth lineDepth;
        HistoryGraph historyGraph;
        LineVolume lineVolume;
        HScrollBar scrollBar = new HScrollBar();
        string title, student, graphTag;
        int order, xScale = 5, xScroll, statusWidth, layout = 7, dragX = -1, dragScroll;
        bool timeRange;

        public event EventHandler UserDoubleClicked, DragFinished, UserMouseExpanding, UserMouseScroll, UserMouseMove, UserMouseUp;

        public StagePanel(Result result)
        {
            this.result = result;
            lineDepth = new LineDepth(result, result.Compression);
            historyGraph = new HistoryGraph(result, result.History);
            lineVolume = new LineVolume(result, result.Respiration);
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = StaticList.COLUMN_BG_COLOR;
            ForeColor = StaticList.TEXT_COLOR;
            scrollBar.Dock = DockStyle.Bottom;
            scrollBar.TabStop = false;
            scrollBar.Scroll += (s, e) => { XScroll = e.NewValue; Raise(UserMouseScroll); };
            Controls.Add(scrollBar);
            ViewScrollBar(result.State);
            InitFont();
        }

        public Result Result { get { return result; } }
        public int Order { get { return order; } set { order = value; } }
        // Set by dropping a student's text on the stage; Result keeps it for tooltips and reports.
        public string Student { get { return student; } set { student = value; result.Student = value; Invalidate(); } }
        // Pixels per sample.
        public int XScale { get { return xScale; } set { xScale = value; UpdateGraph(); } }
        // First sample shown outside a running session.
        public int XScroll { get { return xScroll; } set { xScroll = value; UpdateGraph(); } }
        // True while a move button is held: the time range in view is shown over the graph.
        public bool TimeRange { get { return timeRange; } set { timeRange = value; Invalidate(); } }

        public void ChangeTitle(string title) { this.title = title; Invalidate(); }
        public void GraphTag(string tag) { graphTag = tag; }
        public void ChangeWidth(int width) { statusWidth = width; UpdateGraph(); }
        public void ViewScrollBar(int state) { scrollBar.Visible = state != 1; UpdateGraph(); }
        // Visible bands: 1 compression, 2 history, 4 respiration.
        public void ChangeGraphLayout(int flag) { layout = flag; Invalidate(); }
        public void InitFont() { Font = StaticList.FONT_DEFAULT_SMALL; Invalidate(); }

        // Samples in view: the plot width (graph less the table strip) over XScale.
        public int OffsetTime() { return Math.Max(0, Graph().Width - StaticList.WIDTH_GAP) / xScale; }

        public void UpdateGraph()
        {
            scrollBar.Maximum = Math.Max(0, result.dList.Count - 1);
            scrollBar.LargeChange = Math.Max(1, OffsetTime());
            scrollBar.Value = Math.Max(0, Math.Min(xScroll, scrollBar.Maximum));
            Invalidate();
        }

        // The graph lies below the title strip, left of the status column and above the scroll bar.
        Rectangle Graph()
        {
            int top = Font.Height + 6;
            return new Rectangle(0, top, ClientSize.Width - statusWidth, ClientSize.Height - top - (scrollBar.Visible ? scrollBar.Height : 0));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle graph = Graph();
            int width = graph.Width - StaticList.WIDTH_GAP;
            g.DrawString(string.Format("{0}   {1}", title, student), Font, new SolidBrush(ForeColor), 4f, 3f);
            if (statusWidth > 0)
            {
                Rectangle status = new Rectangle(graph.Right, graph.Y, statusWidth, graph.Height);
                g.FillRectangle(new SolidBrush(StaticList.TABLE_BG_COLOR), status);
                g.DrawString(string.Format("{0}\n\n{1}: {2}\n{3}: {4}\n{5}: {6}", new TimeInfo(result.dList.Count).getTime(), ResourceLib.totalCompCount, result.Compression.CompressionData.getCount(),
                    ResourceLib.totalRespCount, result.Respiration.RespirationData.getCount(), ResourceLib.shock, result.History.TotalCount), StaticList.TEXTINFO_DRAW_3.Font, new SolidBrush(ForeColor), status, StaticList.SF_C_C.Format());
            }
            if (width <= 0 || graph.Height <= 0 || (layout & 7) == 0)
                return;
            // The history band needs its bar and a text line above and below; the compression
            // and respiration bands share the rest. LineDepth draws some marks from y 0, so the
            // bands are drawn in a graphics moved to the graph's top, compression first.
            float history = (layout & 2) == 0 ? 0 : 4 * StaticList.TEXTINFO_DRAW_1.Font.Height;
            int bands = (layout & 1) + (layout & 4) / 4;
            if (bands == 0)
                history = graph.Height;
            float band = bands == 0 ? 0 : (graph.Height - history) / bands;
            bool live = result.State == 1;
            float y = 0;
            g.SetClip(graph);
            g.TranslateTransform(0, graph.Y);
            if ((layout & 1) != 0)
            {
                if (live) lineDepth.Drawing(g, width, band, y, xScale, xScroll); else lineDepth.Scrolling(g, width, band, y, xScale, xScroll);
                y += band;
            }
            if ((layout & 2) != 0)
            {
                if (live) historyGraph.Drawing(g, width, history, y, xScale, xScroll); else historyGraph.Scrolling(g, width, history, y, xScale, xScroll);
                y += history;
            }
            if ((layout & 4) != 0)
            {
                if (live) lineVolume.Drawing(g, width, band, y, xScale, xScroll); else lineVolume.Scrolling(g, width, band, y, xScale, xScroll);
            }
            if (timeRange)
                g.DrawString(string.Format("{0} ~ {1}", new TimeInfo(xScroll).getTime(), new TimeInfo(xScroll + OffsetTime()).getTime()), StaticList.TEXTINFO_DRAW_6.Font, new SolidBrush(ForeColor), width / 2f, graph.Height / 2f, StaticList.SF_C_C.Format());
        }

        // Outside a running session a drag moves XScroll and the wheel changes XScale.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button == MouseButtons.Left && result.State != 1)
            {
                dragX = e.X;
                dragScroll = xScroll;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragX < 0 || e.X == dragX)
                return;
            XScroll = Math.Max(0, Math.Min(result.dList.Count, dragScroll - (e.X - dragX) / xScale));
            Raise(UserMouseMove);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragX < 0)
                return;
            dragX = -1;
            Raise(UserMouseUp);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (result.State == 1)
                return;
            XScale = Math.Max(1, Math.Min(100, xScale + Math.Sign(e.Delta)));
            Raise(UserMouseScroll);
        }

        // A double click on the title strip expands the stage; elsewhere it asks for single view.
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Raise(e.Y < Graph().Y ? UserMouseExpanding : UserDoubleClicked);
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            if (e.Data.GetDataPresent(typeof(string)))
                e.Effect = DragDropEffects.Move;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            Student = (string)e.Data.GetData(typeof(string));
            Raise(DragFinished);
        }

        void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
