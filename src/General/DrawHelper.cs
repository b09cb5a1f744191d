/*
 * Draws a small filled arrow on a Graphics surface. An arrow template lists point offsets measured
 * from the tip: RightArrow's base lies three units left of the tip, and LeftArrow's lies three
 * units right. DrawArrow multiplies each offset by the height, moves the tip to the given position
 * and fills the polygon with a temporary solid brush.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace SELBERO.PF.R200Prt.General
{
    public static class DrawHelper
    {
        public static List<Point> RightArrow = new List<Point>
        {
            new Point(0, 0),
            new Point(-3, -1),
            new Point(-3, 1),
            new Point(0, 0)
        };

        public static List<Point> LeftArrow = new List<Point>
        {
            new Point(0, 0),
            new Point(3, -1),
            new Point(3, 1),
            new Point(0, 0)
        };

        public static void DrawArrow(Graphics gr, List<Point> arrow, Color color, int xpos, int ypos, int height)
        {
            List<Point> points = new List<Point>();

            int size = height;

            Brush solidBrush = null;

            // calculate points
            foreach (Point item in arrow)
            {
                // 2.1 calculate points
                points.Add(new Point(xpos + item.X * size, ypos + item.Y * size));
            }

            // Create solid brush.
            solidBrush = new SolidBrush(color);
            gr.FillPolygon(solidBrush, points.ToArray());

            solidBrush.Dispose();
            solidBrush = null;
        }
    }
}
