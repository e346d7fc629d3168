/*
 * Renders a simulated eyepiece view. On each paint it copies the control size, latitude, longitude
 * and catalog toggles into a FakeStarField and asks it for stars. It then draws them as gray discs
 * on black, with optional labels, an orientation marker, crosshairs, and field-of-view or
 * draw-time text. Context menu items hold the display flags. Clicking a menu item, resizing or
 * turning the mouse wheel only invalidates the control, so all drawing happens in the Paint
 * handler. The wheel also changes the field's arcseconds per pixel.
 */
using TalviRen;
using TalviRen.Drawing;
using TalviRen.Maths;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace AltaNix.Controls
{
    public partial class ucVirtualEyepiece : UserControl
    {
        ImageOrientationDrawer _imageOrientationDrawer;



        public ucVirtualEyepiece()
        {
            InitializeComponent();
            // Double buffering avoids flicker, since each paint clears to black and redraws every
            // star.
            DoubleBuffered = true;

            _imageOrientationDrawer = new ImageOrientationDrawer();
            StarField = new FakeStarField();
            // Started here so it has a value before the first paint; each finished paint replaces
            // it with a fresh stopwatch.
            TimeSinceLastRedrawEnded = Stopwatch.StartNew();
            MouseWheel += UcVirtualEyepiece_MouseWheel;
        }
        [Browsable(false)]
        public FakeStarField StarField { get; private set; }
        /// <summary>
        /// These Show properties store nothing themselves; they read and write the Checked state of
        /// the matching context menu item, so the menu and calling code share one setting.
        /// </summary>
        [Browsable(false)]
        public bool ShowMagnitudes { get { return showMagnitudesToolStripMenuItem.Checked; } set { showMagnitudesToolStripMenuItem.Checked = value; } }
        [Browsable(false)]
        public bool ShowCrosshairs { get { return showCrosshairsToolStripMenuItem.Checked; } set { showCrosshairsToolStripMenuItem.Checked = value; } }
        [Browsable(false)]
        public bool ShowFov { get { return showFOVToolStripMenuItem.Checked; } set { showFOVToolStripMenuItem.Checked = value; } }
        [Browsable(false)]
        public bool ShowDrawTime { get { return showDrawTimeToolStripMenuItem.Checked; } set { showDrawTimeToolStripMenuItem.Checked = value; } }
        [Browsable(false)]
        public bool ShowOrientation { get { return showOrientationToolStripMenuItem.Checked; } set { showOrientationToolStripMenuItem.Checked = value; } }
        [Browsable(false)]
        public bool ShowBscStars { get { return showBrightStarsToolStripMenuItem.Checked; } set { showBrightStarsToolStripMenuItem.Checked = value; } }
        [Browsable(false)]
        public bool ShowUcac4Stars { get { return showFaintStarsUCAC4ToolStripMenuItem.Checked; } set { showFaintStarsUCAC4ToolStripMenuItem.Checked = value; } }


        [Browsable(false)]
        public Stopwatch TimeSinceLastRedrawEnded { get; private set; }
        [Browsable(false)]
        public Angle Latitude { get; set; }
        [Browsable(false)]
        public Angle Longitude { get; set; }



        private void ucVirtualEyepiece_Paint(object sender, PaintEventArgs e)
        {
            Stopwatch sw = Stopwatch.StartNew();
            StarField.XPixels = this.ClientSize.Width;
            StarField.YPixels = this.ClientSize.Height;

            // A zero-sized client area draws nothing and returns before TimeSinceLastRedrawEnded
            // is reset.
            if (StarField.XPixels <= 0 || StarField.YPixels <= 0)
                return;

            StarField.ShowUcac4Stars = ShowUcac4Stars;
            StarField.ShowBscStars = ShowBscStars;
            StarField.Latitude = Latitude;
            StarField.Longitude = Longitude;
            List<FakeStar> stars = StarField.Create();




            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Color.Black);

            foreach (FakeStar s in stars)
            {
                // Mag is in thousandths of a magnitude, as the label divides it by 1000; e.g. Mag
                // 5000 gives radius (20 - 5) / 3 = 5 pixels and gray level 255 - 63.75, truncated
                // to 191.
                float size = (float)((20d - (s.Mag / 1000d)) / 3);
                int val = (int)Math.Max(0, 255d - 255d * (s.Mag / 20000d));

                // Mag at or below -10000 takes its own path: the radius comes from -10000 - Mag
                // over ArcsecPerPixel, halved, at full white; e.g. Mag -13600 at 2 arcsec per
                // pixel gives radius 900.
                if (s.Mag <= -10000d)
                {
                    double lbdDegs = -10000d - s.Mag;
                    size = (float)((lbdDegs / StarField.ArcsecPerPixel) / 2d);
                    val = 255;
                }



                // The upper clamp matters for negative magnitudes: Mag -2000 gives 255 + 25.5,
                // truncated to 280, which is cut to 255.
                if (val > 255)
                    val = 255;
                if (val < 0)
                    val = 0;

                // The disc is centered on the star's X and Y, with size as its radius.
                using (Brush b = new SolidBrush(Color.FromArgb(val, val, val)))
                    g.FillEllipse(b, (float)(s.X - size), (float)(s.Y - size), 2 * size, 2 * size);

                // Labels are skipped for Mag 10000 and above; the text starts at the disc's right
                // edge and adds the name when one exists.
                if (ShowMagnitudes && s.Mag < 10000)
                {
                    double mag10 = s.Mag / 1000d;
                    string magTxt = string.Format("{0:0.0}", mag10);
                    if (s.Name != null)
                        magTxt = string.Format("{0} ({1:0.0})", s.Name, mag10);
                    g.DrawString(magTxt, Font, Brushes.White, (float)(s.X) + size, (float)s.Y);
                }
            }

            if (ShowOrientation)
            {
                _imageOrientationDrawer.Top = 10;
                _imageOrientationDrawer.Left = 10;
                _imageOrientationDrawer.Width = 80;
                _imageOrientationDrawer.Height = 80;
                // The marker's north is turned by the negative of the field's rotation.
                _imageOrientationDrawer.NorthRotationCcwDegs = -StarField.RotationDegs;
                _imageOrientationDrawer.Font = Font;
                _imageOrientationDrawer.Draw(g);
            }

            if (ShowCrosshairs)
            {
                using (Pen pen = new Pen(Color.DarkGoldenrod))
                {
                    pen.DashStyle = DashStyle.Dash;
                    // Dashed lines through the control's center, using integer halves of its width
                    // and height.
                    g.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                    g.DrawLine(pen, 0, Height / 2, Width, Height / 2);
                }
            }

            string text = "";
            if (ShowFov)
                text += string.Format("{0:0.0}x{1:0.0}'" + Environment.NewLine, StarField.FovXArcmin, StarField.FovYArcmin);

            // The elapsed time covers star generation and drawing up to this point, not the text
            // drawn after it.
            if (ShowDrawTime)
                text += sw.ElapsedMilliseconds.ToString() + " ms" + Environment.NewLine;

            if (text != "")
                g.DrawString(text, Font, Brushes.White, 10, this.Height - 50);

            // Load-failure messages stack down from the top, 15 pixels apart.
            int y = 5;
            if (StarField.BscLoadFailedMessage != null)
            {
                g.DrawString("BSC stars missing: " + StarField.BscLoadFailedMessage, Font, Brushes.White, 10, y);
                y += 15;
            }


            if (StarField.Uc4LoadFailedMessage != null)
            {
                g.DrawString("UCAC4 stars missing: " + StarField.Uc4LoadFailedMessage, Font, Brushes.White, 10, y);
                y += 15;
            }

            // Reset only when a paint runs to completion, so it measures time since the last
            // finished redraw.
            TimeSinceLastRedrawEnded = Stopwatch.StartNew();
        }


        #region "Sizing and Redrawing"
        private void ucVirtualEyepiece_SizeChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void menuSettingsUpdated_Click(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        private void UcVirtualEyepiece_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel up grows ArcsecPerPixel by 10%, widening the view, while FovXArcmin is under
            // 1800; wheel down shrinks it by 10% while it is above 0.2. Each limit is checked
            // before the step, so one step can pass it, e.g. 0.21 / 1.1 is about 0.19.
            if(e.Delta > 0)
            {
                if (StarField.FovXArcmin < 30 * 60)
                {
                    StarField.ArcsecPerPixel *= 1.1;
                    Invalidate();
                }
            }else if(e.Delta < 0)
            {
                if (StarField.ArcsecPerPixel > 0.2)
                {
                    StarField.ArcsecPerPixel /= 1.1;
                    Invalidate();
                }
            }
        }
        #endregion








    }
}
