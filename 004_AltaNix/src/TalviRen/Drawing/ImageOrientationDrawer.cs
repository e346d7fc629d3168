using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TalviRen.Drawing
{
    /// <summary>
    /// Draws a compass in the given rectangle: the north arrow turned NorthRotationCcwDegs
    /// counter-clockwise from up, the east arrow a quarter turn from it (clockwise when
    /// EastIsCwFromNorth), and with ShowUpVector the image's up vector and the one perpendicular to
    /// it (to the right), with their labels. A transparent BackColor leaves the background alone.
    /// </summary>
    public class ImageOrientationDrawer
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Font Font { get; set; } = SystemFonts.DefaultFont;
        public bool EastIsCwFromNorth { get; set; }
        public double NorthRotationCcwDegs { get; set; }
        public bool ShowUpVector { get; set; }
        public string UpLabel { get; set; } = "Up";
        public string PerpendicularLabel { get; set; } = "";

        public void Draw(Graphics g)
        {
            if (BackColor.A != 0)
            {
                using (var brush = new SolidBrush(BackColor))
                    g.FillRectangle(brush, Left, Top, Width, Height);
            }
            var centre = new PointF(Left + Width / 2f, Top + Height / 2f);
            // The labels go beyond the tips, so the arrows leave room for the widest one.
            float labelSize = Font.Height;
            if (ShowUpVector)
            {
                foreach (string label in new[] { UpLabel, PerpendicularLabel })
                    labelSize = Math.Max(labelSize, g.MeasureString(label ?? "", Font).Width);
            }
            float length = Math.Min(Width, Height) / 2f - labelSize - 4;
            if (ShowUpVector)
            {
                DrawArrow(g, Color.Gray, centre, length, 0, UpLabel);
                DrawArrow(g, Color.Gray, centre, length, -90, PerpendicularLabel);
            }
            DrawArrow(g, Color.Red, centre, length, NorthRotationCcwDegs, "N");
            DrawArrow(g, Color.LimeGreen, centre, length, NorthRotationCcwDegs + (EastIsCwFromNorth ? -90 : 90), "E");
        }

        /// <summary>
        /// An arrow from the centre, turned ccwDegs counter-clockwise from up (screen y grows
        /// downwards), with its label centred beyond the tip.
        /// </summary>
        void DrawArrow(Graphics g, Color color, PointF centre, float length, double ccwDegs, string label)
        {
            double rads = ccwDegs * Math.PI / 180;
            float dx = (float)-Math.Sin(rads);
            float dy = (float)-Math.Cos(rads);
            using (var pen = new Pen(color, 2) { EndCap = LineCap.ArrowAnchor })
                g.DrawLine(pen, centre.X, centre.Y, centre.X + dx * length, centre.Y + dy * length);
            if (string.IsNullOrEmpty(label))
                return;
            float labelDistance = length + g.MeasureString(label, Font).Width / 2 + 2;
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using (var brush = new SolidBrush(color))
                g.DrawString(label, Font, brush, centre.X + dx * labelDistance, centre.Y + dy * labelDistance, format);
        }
    }
}
