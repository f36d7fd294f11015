/*
 * Draws a horizontal timeline of history rows: a thick bar at mid-height, then one tick per row
 * placed by its Count, with the row's time below and its item above, coloured and filtered by Id
 * and global options. Drawing keeps the newest entries in view, while Scrolling uses the caller's
 * offset. Both then repaint the strip to the right of width, and any exception is reported rather
 * than thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Lansabex {
    public class HistoryGraph {
        Result result;
        History history;

        public HistoryGraph(Result result, History history) {
            this.result = result;
            this.history = history;
        }

        public void Drawing(Graphics g, int width, float height, float yOffset, int xScale, int xScroll) {
            try {
                Bg(g, width, height, yOffset);

                int xOffset = 0;
                // width/xScale is how many count units fit on screen, and the offset shifts the
                // view so the newest dList entry lands at the right edge. For example, with width
                // 600 and xScale 2, 300 units fit, so 450 entries give xOffset 150 and a row with
                // Count 450 maps to x 600.
                if (result.dList.Count >= width/xScale) xOffset = result.dList.Count - width/xScale;
                DrawPoints(g, width, height, xOffset, yOffset, xScale);

                // Runs after the points so that the gap strip covers any label that spills past
                // the right edge.
                Erase(g, width, height, yOffset);
            }
            catch(Exception ex) {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        public void Scrolling(Graphics g, int width, float height, float yOffset, int xScale, int xScroll) {
            try {
                Bg(g, width, height, yOffset);

                // The caller's scroll position is used directly as the count offset.
                DrawPoints(g, width, height, xScroll, yOffset, xScale);

                Erase(g, width, height, yOffset);
            }
            catch(Exception ex) {
                ErrorTrapper.ReportError(ex, null);
            }
        }

        private void Bg(Graphics g, int width, float height, float yOffset) {
            using(Pen pen = new Pen(StaticList.HISTORY_BAR_COLOR, 3))
                g.DrawLine(pen, new PointF(0, height / 2 + yOffset), new PointF(width, height / 2 + yOffset));
        }

        private void DrawPoints(Graphics g, int width, float height, int xOffset, float yOffset, int xScale) {
            for(int i = history.List.Count - 1; i > -1; i--) {
                float x = (history.List[i].Count - xOffset) * xScale;
                float y = height / 2 + yOffset;

                // The test is strict, so a row that lands exactly at width is still drawn.
                if(x > width) continue;

                // With both filters on, Id 0 gets the auto colour and any other Id gets the manual
                // colour. With one filter on, only Id 0 or only Id 1 is drawn, and with neither
                // on, nothing is drawn.
                if(StaticList.OPTION_FILTER_AUTO && StaticList.OPTION_FILTER_MANUAL) {
                    if(history.List[i].Id == 0) {
                        DrawText(g, height, i, x, y, StaticList.HISTORY_AUTO_COLOR);
                    }
                    else {
                        DrawText(g, height, i, x, y, StaticList.CHECKLIST_MANUAL_COLOR);
                    }
                }
                else if(StaticList.OPTION_FILTER_AUTO) {
                    if(history.List[i].Id == 0) {
                        DrawText(g, height, i, x, y, StaticList.HISTORY_AUTO_COLOR);
                    }
                }
                else if(StaticList.OPTION_FILTER_MANUAL) {
                    if(history.List[i].Id == 1) {
                        DrawText(g, height, i, x, y, StaticList.CHECKLIST_MANUAL_COLOR);
                    }
                }
            }
        }
        /// <summary>
        /// Paints a WIDTH_GAP-wide strip starting at x = width with the table background, then
        /// outlines it and draws dividers at 0, 1/3 and 2/3 of its width.
        /// </summary>
        private static void Erase(Graphics g, int width, float height, float yOffset) {
            using(SolidBrush brush = new SolidBrush(StaticList.TABLE_BG_COLOR))
                g.FillRectangle(brush, new RectangleF(width, yOffset, StaticList.WIDTH_GAP, height));
            int borderSize = 1;
            using(Pen pen = new Pen(StaticList.TABLE_BORDER_COLOR, 0.1f)) {
                g.DrawRectangle(pen, new Rectangle(width, (int)yOffset, StaticList.WIDTH_GAP - borderSize * 2, (int)height - borderSize * 2));
                for(int i = 0; i < 3; i++)
                    g.DrawLine(pen, new PointF(width + i * StaticList.WIDTH_GAP / 3f, yOffset), new PointF(width + i * StaticList.WIDTH_GAP / 3f, height + yOffset));
            }
        }

        private void DrawText(Graphics g, float height, int i, float x, float y, Color color) {
            // The tick spans half a font height centred on the bar, the time is drawn one font
            // height below it, and the item one font height above.
            using(Pen pen = new Pen(StaticList.HISTORY_BAR_COLOR, 3))
                g.DrawLine(pen, new PointF(x, y - StaticList.TEXTINFO_DRAW_1.Font.Height / 4f), new PointF(x, y + StaticList.TEXTINFO_DRAW_1.Font.Height / 4f));
            using(SolidBrush brush = new SolidBrush(color)) {
                g.DrawString(string.Format("{0}", history.List[i].Time()),
                                StaticList.TEXTINFO_DRAW_1.Font, brush,
                                new PointF(x, y + StaticList.TEXTINFO_DRAW_1.Font.Height),
                                StaticList.SF_C_C.Format());
                g.DrawString(string.Format("{0}", history.List[i].Item),
                              StaticList.TEXTINFO_DRAW_1.Font, brush,
                              new PointF(x, y - StaticList.TEXTINFO_DRAW_1.Font.Height),
                              StaticList.SF_C_C.Format());
            }
        }
    }
}
