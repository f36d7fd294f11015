/*
 * Builds a closed GraphicsPath around a rectangle with the flagged corners rounded. Corners are
 * added clockwise from the top left, GDI+ joins each piece to the last with a straight edge, and
 * CloseFigure joins the end back to the start.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Lansabex
{
    public class RoundedRectangle
    {
        [Flags]
        public enum RectangleCorners
        {
            None = 0, TopLeft = 1, TopRight = 2, BottomLeft = 4, BottomRight = 8,
            All = TopLeft | TopRight | BottomLeft | BottomRight
        }

        /// <summary>
        /// Path of rect with the given corners rounded to radius.
        /// </summary>
        public static GraphicsPath Create(Rectangle rect, int radius, RectangleCorners corners)
        {
            // This is the side of each arc's bounding square: radius 8 on a rect at X 0, width 100
            // puts the top-right arc at X 84..100.
            int d = radius * 2;
            GraphicsPath path = new GraphicsPath();
            // An unrounded corner adds a zero-length line at the corner point, so the outline
            // still passes through that corner.
            if ((corners & RectangleCorners.TopLeft) != 0) path.AddArc(rect.Left, rect.Top, d, d, 180, 90); else path.AddLine(rect.Left, rect.Top, rect.Left, rect.Top);
            if ((corners & RectangleCorners.TopRight) != 0) path.AddArc(rect.Right - d, rect.Top, d, d, 270, 90); else path.AddLine(rect.Right, rect.Top, rect.Right, rect.Top);
            if ((corners & RectangleCorners.BottomRight) != 0) path.AddArc(rect.Right - d, rect.Bottom - d, d, d, 0, 90); else path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
            if ((corners & RectangleCorners.BottomLeft) != 0) path.AddArc(rect.Left, rect.Bottom - d, d, d, 90, 90); else path.AddLine(rect.Left, rect.Bottom, rect.Left, rect.Bottom);
            path.CloseFigure();
            return path;
        }
    }
}
