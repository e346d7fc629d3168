using TalviRen.Maths;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace TalviRen
{
    public partial class ucHorizonEditor : UserControl
    {
        private int LeftSpacing;
        private int BottomSpacing;

        private int lastMouseDownX = -1;
        private int lastMouseDownY = -1;
        private bool _isDragging = false;

        /// <summary>
        /// The plotted azimuth runs from -20 to 380, giving 400 degrees of width so the profile
        /// wraps visibly past North at both ends.
        /// </summary>
        private int MinAzimuthDegs = -20;
        private int MaxAzimuthDegs = 380;

        public ucHorizonEditor()
        {
            InitializeComponent();

            DoubleBuffered = true;

            LocalHorizon = new LocalHorizon();

            HorizonBrush = Brushes.Brown;

            // The left margin fits the rotated title, whose height becomes its width, plus the
            // widest altitude label; the bottom fits a two line azimuth label and the Azimuth
            // title.
            LeftSpacing = TextRenderer.MeasureText("Altitude", Font).Height + 5 +  // vertical title
                          TextRenderer.MeasureText("90", Font).Width;
            BottomSpacing = TextRenderer.MeasureText(360 + Environment.NewLine + "North", Font).Height +  // azimuth numbers + labels
                            TextRenderer.MeasureText("Azimuth", Font).Height +  // Azimuth label
                            8;
        }

        /// <summary>
        /// Gets or sets the local horizon.
        /// </summary>
        /// <value>
        /// The local horizon.
        /// </value>
        public LocalHorizon LocalHorizon { get; set; }

        /// <summary>
        /// Gets or sets the draw mode.
        /// </summary>
        /// <value>
        /// The draw mode.
        /// </value>
        public HorizonDrawMode DrawMode { get; set; }

        /// <summary>
        /// Gets or sets the horizon brush.
        /// </summary>
        /// <value>
        /// The horizon brush.
        /// </value>
        public Brush HorizonBrush { get; set; }

        /// <summary>
        /// Gets the draw area rect.
        /// </summary>
        /// <value>
        /// The draw area rect.
        /// </value>
        public Rectangle DrawAreaRect
        {
            get
            {
                // Width and height can go to zero or below on a small control, and the conversions
                // below then divide by them.
                return new Rectangle(LeftSpacing + Padding.Left, Padding.Top,
                                     Width - LeftSpacing - Padding.Left - Padding.Right,
                                     Height - BottomSpacing - Padding.Top - Padding.Bottom);
            }
        }

        /// <summary>
        /// Converts azimuth and altitude to location on drawing area
        /// </summary>
        /// <param name="altDegs">The alt degs.</param>
        /// <param name="azDegs">The az degs.</param>
        /// <returns>The location on the drawing area.</returns>
        private Point AltAzToXY(double altDegs, double azDegs)
        {
            var rect = DrawAreaRect;
            // Subtract minimum because we're adding an azimuth range (e.g. azimuth starts at -20 degs)
            var x = MathUtil.RoundInt(rect.X + rect.Width * (azDegs - MinAzimuthDegs) / (MaxAzimuthDegs - MinAzimuthDegs));
            // Flip because (0,0) is top left
            var y = MathUtil.RoundInt(rect.Y + rect.Height * (90 - altDegs) / 90);
            return new Point(x, y);
        }

        /// <summary>
        /// Converts from location on drawing area to Alt/Az coordinates
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <param name="altDegs">The alt degs.</param>
        /// <param name="azDegs">The az degs.</param>
        private void XYToAltAz(int x, int y, out double altDegs, out double azDegs)
        {
            var rect = DrawAreaRect;
            // Add minimum because we're removing an azimuth range (e.g. azimuth starts at -20 degs)
            azDegs = MinAzimuthDegs + ((x - rect.X) * (MaxAzimuthDegs - MinAzimuthDegs)) / (double)rect.Width;
            // This is the inverse of AltAzToXY, except that it is not rounded and can return
            // values outside 0..90 for points off the area.
            altDegs = ((rect.Y + rect.Height) - y) * 90 / (double)rect.Height;
        }

        private void UcHorizonEditor_Paint(object sender, PaintEventArgs e)
        {
            var g = e.Graphics;

            // draw from the bottom up so that we can continue the horizon profile below the bottom line,
            // otherwise when the altitude is 0, only the top edge is drawn
            var rect = DrawAreaRect;
            var bottomEdge = rect.Y + rect.Height;

            // Clear
            g.FillRectangle(Brushes.Black, rect);

            // Profile occupied/empty shape.
            var count = MaxAzimuthDegs - MinAzimuthDegs;
            // One point per whole degree across the span, plus three more that close the polygon
            // along the right edge and the bottom.
            var points = new Point[count + 3];
            for (int i = 0; i < count; i++)
            {
                var azDegs = MinAzimuthDegs + i;
                Point pt = AltAzToXY(LocalHorizon.GetAltitudeDegs(azDegs), azDegs);
                points[i] = pt;
            }
            // Continue to protrude
            points[count] = new Point(rect.Right, points[count - 1].Y);
            points[count + 1] = new Point(rect.Right, rect.Bottom);
            points[count + 2] = new Point(rect.Left, rect.Bottom);

            // Fill
            g.FillPolygon(HorizonBrush, points);
            // DrawLines uses the same array, so the white outline also traces the right and bottom
            // edges.
            g.DrawLines(Pens.White, points);

            // Angle grid lines
            using (var p = new Pen(Color.DarkGray))
            {
                p.DashStyle = DashStyle.Dot;

                // Altitude lines every 10 degs
                for (int alt = 10; alt <= 90; alt += 10)
                {
                    var pt = AltAzToXY(alt, 0);
                    g.DrawLine(p, rect.Left, pt.Y, rect.Right, pt.Y);
                    var labelRect = new Rectangle(0, pt.Y - 20, rect.Left - 3, 40);
                    var labelStringFormat = new StringFormat();
                    labelStringFormat.Alignment = StringAlignment.Far;
                    labelStringFormat.LineAlignment = StringAlignment.Center;
                    g.DrawString(alt.ToString(), Font, Brushes.Black, labelRect, labelStringFormat);
                }

                // Azimuth lines every 30 degs
                for (int az = 0; az <= MaxAzimuthDegs; az+= 30)
                {
                    var pt = AltAzToXY(0, az);
                    g.DrawLine(p, pt.X, rect.Top, pt.X, rect.Bottom);

                    var labelRect = new Rectangle(pt.X - 20, rect.Bottom, 40, Height - rect.Bottom);
                    var labelStringFormat = new StringFormat();
                    labelStringFormat.Alignment = StringAlignment.Center;
                    string cardinalDirection = null;
                    if (az == 0 || az == 360)
                        cardinalDirection = "North";
                    else if (az == 90)
                        cardinalDirection = "East";
                    else if (az == 180)
                        cardinalDirection = "South";
                    else if (az == 270)
                        cardinalDirection = "West";
                    var labelText = az.ToString();
                    if (cardinalDirection != null)
                        labelText += Environment.NewLine + cardinalDirection;
                    g.DrawString(labelText, Font, Brushes.Black, labelRect, labelStringFormat);
                }
            }

            // Y axis label
            var labelRectY = new Rectangle(0, rect.Top, rect.Left, rect.Height);
            var labelStringFormatY = new StringFormat();
            labelStringFormatY.Alignment = StringAlignment.Near;
            labelStringFormatY.LineAlignment = StringAlignment.Center;
            using (var f = new Font(Font, FontStyle.Bold))
            {
                var textSize = g.MeasureString("Altitude", f);
                // After the -90 rotation the text runs upwards from the origin, so the origin is
                // moved down by half the text length to centre it vertically.
                g.TranslateTransform(Padding.Left, rect.Top + rect.Height / 2f + textSize.Width / 2);
                g.RotateTransform(-90);
                g.DrawString("Altitude", f, Brushes.Black, 0, 0);
                g.ResetTransform();
                
                // X axis label
                var labelRectX = new Rectangle(rect.Left, Height - 20, rect.Width, 20);
                var labelStringFormatX = new StringFormat();
                labelStringFormatX.Alignment = StringAlignment.Center;
                g.DrawString("Azimuth", f, Brushes.Black, labelRectX, labelStringFormatX);
            }

            using (var b = new SolidBrush(Color.FromArgb(128, 64, 64, 64)))
            {
                // Shades the part of the plot below azimuth 0 and, below, the part above 360,
                // which only repeat data inside the 0..360 range.
                var azRange = AltAzToXY(0, 0).X - AltAzToXY(0, MinAzimuthDegs).X;
                g.FillRectangle(b, rect.Left, rect.Top, azRange, rect.Height);
                azRange = AltAzToXY(0, MaxAzimuthDegs).X - AltAzToXY(0, 360).X;
                g.FillRectangle(b, rect.Right - azRange, rect.Top, azRange, rect.Height);
            }

            // Border
            g.DrawRectangle(Pens.Black, rect);
        }

        private void UcHorizonEditor_Resize(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void UcHorizonEditor_MouseMove(object sender, MouseEventArgs e)
        {
            if (!DrawAreaRect.Contains(e.Location))
            {
                Cursor = Cursors.Default;
                return;
            }
            Stopwatch sw = Stopwatch.StartNew();
            Cursor = Cursors.Cross;
            if (_isDragging)
            {
                // sort the points left to right
                int mx1, mx2, my1, my2;
                // Points are ordered left to right so the fill loop always walks azimuth upwards,
                // whichever way the mouse moves.
                if (lastMouseDownX < e.X)
                {
                    mx1 = lastMouseDownX;
                    my1 = lastMouseDownY;
                    mx2 = e.X;
                    my2 = e.Y;
                }
                else
                {
                    mx1 = e.X;
                    my1 = e.Y;
                    mx2 = lastMouseDownX;
                    my2 = lastMouseDownY;
                }
                // Flat line mode keeps the altitude of the press point, so sideways movement
                // paints a level horizon.
                if (DrawMode == HorizonDrawMode.FlatLine)
                {
                    // use the last y
                    my1 = lastMouseDownY;
                    my2 = lastMouseDownY;
                }


                double alt1, alt2, az1, az2;
                XYToAltAz(mx1, my1, out alt1, out az1);
                XYToAltAz(mx2, my2, out alt2, out az2);
                // limit altitude to range
                alt1 = MathUtil.Clamp(alt1, 0, 90);
                alt2 = MathUtil.Clamp(alt2, 0, 90);

                var azRange = az2 - az1;
                var altRange = alt2 - alt1;

                // Lines mode starts every move from the profile saved on mouse down, so only the
                // latest straight line is applied instead of all earlier ones stacking up.
                if (DrawMode == HorizonDrawMode.Lines)
                {
                    LocalHorizon.CopyFromBackup();
                }

                // needs to draw, not only draw cursor to points:
                for (double azDeg = az1; azDeg < az2; azDeg++)
                {
                    double value = (azDeg - az1) / azRange;
                    double targetAlt = alt1 + value * altRange;
                    double targetAz = MathUtil.Rerange(azDeg, 0, 360);

                    // The update event is turned off around each write so one drag does not raise
                    // an event for every degree.
                    LocalHorizon.UseHorizonUpdatedEvent = false;
                    LocalHorizon.SetAltitudeDegs(azDeg, targetAlt);
                    LocalHorizon.UseHorizonUpdatedEvent = true;
                }
                // Freehand and flat line advance the anchor so the next move fills only the new
                // stretch; lines mode keeps the press point as the fixed end.
                if (DrawMode == HorizonDrawMode.Freehand)
                {
                    lastMouseDownX = e.X;
                    lastMouseDownY = e.Y;
                }
                else if (DrawMode == HorizonDrawMode.FlatLine)
                {
                    // scan across the x axis
                    lastMouseDownX = e.X;
                }
                else if (DrawMode == HorizonDrawMode.Lines)
                {
                    // do nothing
                }

                // Refresh paints at once instead of waiting for a queued paint, so the profile
                // keeps up with the drag.
                Refresh();
                Trace.WriteLine("Finished " + sw.ElapsedMilliseconds);
            }
        }

        private void UcHorizonEditor_MouseDown(object sender, MouseEventArgs e)
        {
            _isDragging = true;

            lastMouseDownX = e.X;
            lastMouseDownY = e.Y;


            if (DrawMode == HorizonDrawMode.Lines)
            {
                // Saves the profile at the start of a lines drag so each mouse move can restore it
                // before drawing the new line.
                LocalHorizon.CopyToBackup();
            }
        }

        private void UcHorizonEditor_MouseUp(object sender, MouseEventArgs e)
        {
            _isDragging = false;
        }
    }
}
