using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lansabex.Score;

namespace Lansabex
{
    /// <summary>
    /// The accuracy chart: one bar per Result.ScoreList row, its Accuracy in per cent with the
    /// points it earns (Criteria * Accuracy / 100) on top, drawn by Chart, with an optional
    /// reference line. It fills its host.
    /// </summary>
    public class UserChart : UserControl
    {
        Chart chart = new Chart();
        DataItemCollection collection;
        int referenceLine;

        public event EventHandler UserMouseClicked;

        public UserChart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Dock = DockStyle.Fill;
        }

        // Reference line in per cent; 0 draws none.
        public int ReferenceLine { get { return referenceLine; } set { referenceLine = value; Invalidate(); } }

        public void InitFont()
        {
            chart.InitFont();
            Invalidate();
        }

        // A null result clears the chart.
        public void Update(Result result)
        {
            collection = null;
            if (result != null)
            {
                collection = new DataItemCollection(ResourceLib.analysisOfAccuracy, ResourceLib.accuracy + " (%)", ResourceLib.item, 0, new List<bool> { true, true });
                for (int i = 0; i < result.ScoreList.List.Count; i++)
                {
                    ScoreRow row = result.ScoreList.List[i];
                    // Rows 0..5 are compression items, the rest respiration.
                    Color color = i < 6 ? StaticList.COMPRESSION_COLOR : StaticList.RESPIRATION_COLOR;
                    collection.list.Add(new DataItems(row.Item, new List<object> { row.Accuracy, (int)(row.Criteria * row.Accuracy / 100) }, new List<Color> { color, ControlPaint.Dark(color) }));
                }
            }
            chart.Update(collection);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (collection == null || collection.list.Count == 0)
                return;
            chart.Outline(e.Graphics, ClientSize, PointF.Empty);
            chart.Title(e.Graphics, ClientSize);
            chart.YAxis(e.Graphics, ClientSize, 5, 100);
            chart.XAxis(e.Graphics, ClientSize);
            chart.SetValue(e.Graphics, 100, -1, referenceLine);
            chart.SetLine(e.Graphics, 100, -1, referenceLine);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            RadFormReferenceLine form = new RadFormReferenceLine(referenceLine);
            form.ShowDialog(this);
            ReferenceLine = form.ReferenceLine;
            if (UserMouseClicked != null)
                UserMouseClicked(this, e);
        }
    }
}
