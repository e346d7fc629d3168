/*
 * Draws the sky in a circular projection centred on the control, and lets the user pan it by
 * dragging and zoom it with the wheel or the overlay buttons. Alt/az angles go through the shared
 * _projection as zenith angle and azimuth, and the overridden grid, horizon and meridian drawing
 * all plot through AltAzToXY. Zoom state lives in DegsPerEdge, which also raises the magnitude
 * limits and changes the extended-object setting. ConfigureProjection copies control size,
 * DegsPerEdge, ProjectionType and FlipEastWest into the projection on each paint and resize, so
 * changes to those show only after Invalidate.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TalviRen.Drawing;
using TalviRen.Maths;
using static SRSLib.MathLib;
using static SRSLib.QLib;

namespace AltaNix.Controls {
    public class ucNewSkyViewer : ucSkyViewer {
        /// <summary>
        /// Holds the view orientation and screen mapping; panning edits its rotation directly,
        /// while ConfigureProjection rewrites its scale and centre.
        /// </summary>
        SphericalProjection _projection = null;
        /// <summary>
        /// Unit-sphere point under the cursor at the last drag step; each mouse move rotates from
        /// here to the new point and then replaces it.
        /// </summary>
        Vect3 _vGrab;
        private ucNonFocusButton buttonMenu;
        private ucNonFocusButton buttonAllSky;
        private ucNonFocusButton buttonZoomIn;
        private ucNonFocusButton buttonZoomOut;
        /// <summary>
        /// Set only when a left press lands on the sphere, and cleared by any button release.
        /// </summary>
        bool _isDragging = false;

        /// <summary>
        /// Checked by the wheel and the zoom buttons, but not by ShowAllSky or by direct
        /// DegsPerEdge sets.
        /// </summary>
        [Browsable(false)]
        public bool CanZoom { get; set; } = true;

        /// <summary>
        /// Checked only on mouse move, so a press still records the grab point when this is false.
        /// </summary>
        [Browsable(false)]
        public bool CanPan { get; set; } = true;

        public ucNewSkyViewer() {
            InitializeComponent();

            DoubleBuffered = true;
            MouseWheel += UcNewSkyViewer_MouseWheel;

            // Must come before ShowAllSky, which calls into the projection; the type passed here
            // is replaced from ProjectionType on each ConfigureProjection.
            _projection = new SphericalProjection(ProjectionType);
            ProjectionType = SphericalProjectionType.Orthographic;
            ShowAllSky();

            ToolStripItem miAllSky = ContextMenuStrip.Items.Add("All-sky");
            miAllSky.Click += (sender, e) => ShowAllSky();

            RecolorIcons();
        }

        private void RecolorIcons() {
            double scale = 0.9;
            RecolorIcon(buttonZoomIn, scale, scale, scale);
            RecolorIcon(buttonZoomOut, scale, scale, scale);
            RecolorIcon(buttonAllSky, scale, scale, scale);
            RecolorIcon(buttonMenu, scale, scale, scale);
        }

        private void RecolorIcon(Button btn, double redScale, double greenScale, double blueScale) {
            btn.Image = (Image)DrawUtil.RecolorImage(btn.Image, redScale, greenScale, blueScale);
        }

        /// <summary>
        /// Resets zoom to 120 degrees and calls SetProjection with the same argument order as
        /// ApplyLookAtCoords: azimuth 0, altitude 0, orientation π radians.
        /// </summary>
        public void ShowAllSky() {
            DegsPerEdge = 120;
            _projection.SetProjection(0, 0, Math.PI);
            Invalidate();
        }

        /// <summary>
        /// The thresholds run from widest to narrowest and each later match overwrites the earlier
        /// one, so the narrowest band wins; DegsPerEdge 20 passes the 45 and 30 tests but not 15,
        /// giving 2.
        /// </summary>
        private double ExtraMagsForZoom {
            get {
                double extraMags = 0;
                if(DegsPerEdge < 45) { extraMags = 1; }
                if(DegsPerEdge < 30) { extraMags = 2; }
                if(DegsPerEdge < 15) { extraMags = 3; }
                if(DegsPerEdge < 10) { extraMags = 4; }
                return extraMags;
            }
        }

        /// <summary>
        /// The getter adds the zoom bonus but the setter stores the raw value, so setting 6 at
        /// DegsPerEdge 20 reads back as 8.
        /// </summary>
        public override double FaintestMag {
            get => base.FaintestMag + ExtraMagsForZoom;
            set => base.FaintestMag = value;
        }

        public override double StarMagLabelLimit {
            get => base.StarMagLabelLimit + ExtraMagsForZoom;
            set => base.StarMagLabelLimit = value;
        }

        /// <summary>
        /// Below 15 degrees the stored value is ignored and 3 is returned.
        /// </summary>
        public override int ExtendedObjectsToDraw {
            get {
                if(DegsPerEdge < 15) {
                    return 3;
                }

                return base.ExtendedObjectsToDraw;
            }
            set => base.ExtendedObjectsToDraw = value;
        }

        /// <summary>
        /// These three are only stored; ApplyLookAtCoords must be called to move the view to them.
        /// </summary>
        [Browsable(false)]
        public double CenterAzmDegs { get; set; }

        [Browsable(false)]
        public double CenterAltDegs { get; set; }

        [Browsable(false)]
        public double OrientationDegs { get; set; }

        double _degsPerEdge = 120;

        [Browsable(false)]
        public double DegsPerEdge {
            get { return _degsPerEdge; }
            set {
                double maxDegs = 150;
                double minDegs = 10;
                // Keeps zoom between 10 and 150 degrees whatever the caller passes, so repeated
                // zooming stops at the limits; 140 / 0.8 = 175 becomes 150.
                _degsPerEdge = MathUtil.Clamp(value, minDegs, maxDegs);
            }
        }

        [Browsable(false)]
        public SphericalProjectionType ProjectionType { get; set; }

        /// <summary>
        /// Times 100000 ThetaPhiToScreen calls using n as both angles, discards the results and
        /// writes the elapsed milliseconds to the console.
        /// </summary>
        public void BenchmarkProjections() {
            Stopwatch sw = Stopwatch.StartNew();
            for(int n = 0; n < 100000; n++) {
                Vect2 sc = _projection.ThetaPhiToScreen(n, n, out bool valid);
            }
            sw.Stop();
            Console.WriteLine($"Projections ran in {sw.ElapsedMilliseconds} ms");
        }

        public void ApplyLookAtCoords() {
            double az = MathUtil.DegsToRads(CenterAzmDegs);
            double alt = MathUtil.DegsToRads(CenterAltDegs);
            double orientation = MathUtil.DegsToRads(OrientationDegs);
            _projection.SetProjection(az, alt, orientation);
            Invalidate();
        }

        public override void AltAzToXY(double altRads, double azRads, out float x, out float y) {
            // Converts altitude to zenith angle, so altitude 90 degrees gives theta 0 and the
            // horizon gives π/2.
            double theta = Math.PI / 2 - altRads;
            double phi = azRads;
            // The validity flag is discarded, so points the projection marks invalid still yield
            // coordinates.
            Vect2 screen = _projection.ThetaPhiToScreen(theta, phi, out _);
            x = (float)screen.X;
            y = (float)screen.Y;
        }

        public override void XYToAltAz(double x, double y, out double altRads, out double azRads) {
            Vect2 screen = new Vect2() {X = x, Y = y};
            _projection.ScreenToThetaPhi(screen, out double theta, out double phi);
            double alt = Math.PI / 2 - theta;
            double az = phi;
            altRads = alt;
            azRads = az;
        }

        private void DrawAltitudeCircle(Graphics g, Pen pen, double altDegs) {
            Point[] pts = MakeAltitudeCircle(altDegs);
            g.DrawPolygon(pen, pts);
        }

        /// <summary>
        /// Samples 90 azimuths 4 degrees apart (n = 1 gives 4) at one altitude and rounds each to
        /// whole pixels for polygon drawing.
        /// </summary>
        private Point[] MakeAltitudeCircle(double altDegs) {
            Point[] pts = new Point[90];
            double alt = MathUtil.DegsToRads(altDegs);
            for(int n = 0; n < 90; n++) {
                double az = n / 90.0 * 360;
                double azr = MathUtil.DegsToRads(az);
                AltAzToXY(alt, azr, out float xx, out float yy);
                pts[n] = new Point(MathUtil.RoundInt(xx), MathUtil.RoundInt(yy));
            }
            return pts;
        }

        public override double DrawAltitudeCircles(Graphics g, double minAltDegs, double maxAltDegs, double altIntervalDegs) {
            double highest = 0;
            // Draws minAlt, minAlt + interval and so on, strictly below maxAlt, and returns the
            // last one drawn; 0 to 90 by 30 draws 0, 30 and 60 and returns 60. Returns 0 if none
            // is drawn, and the interval must be positive for the loop to end.
            for(double alt = minAltDegs; alt < maxAltDegs; alt += altIntervalDegs) {
                DrawAltitudeCircle(g, AltAzGridPen, alt);
                highest = alt;
            }
            return highest;
        }

        public override void DrawAzimuthLines(Graphics g, double altIntervalDegs, double highestAltDegs) {
            double ra = MathUtil.DegsToRads(highestAltDegs);
            // altIntervalDegs also sets the azimuth spacing between lines.
            for(double azDegs = 0; azDegs < 360; azDegs += altIntervalDegs) {
                double az = MathUtil.DegsToRads(azDegs);
                double last_x = 0;
                double last_y = 0;
                bool first = false;

                // Eleven samples from altitude 0 to highestAltDegs give ten segments; the first
                // sample only seeds the previous point.
                for(int n = 0; n <= 10; n++) {
                    double altDegs = n / (double)10 * highestAltDegs;
                    double alt = MathUtil.DegsToRads(altDegs);

                    AltAzToXY(alt, az, out float x, out float y);
                    if(first) {
                        g.DrawLine(AltAzGridPen,
                            MathUtil.RoundInt(last_x), MathUtil.RoundInt(last_y),
                            MathUtil.RoundInt(x), MathUtil.RoundInt(y));
                    }
                    last_x = x;
                    last_y = y;
                    first = true;
                }
            }
        }

        public override void DrawFlatHorizon(Graphics g) {
            DrawAltitudeCircle(g, FlatHorizonPen, 0);
        }

        public override void ClipToHorizon(Graphics g) {
            Color horizAboveColor = Color.FromArgb(20, 30, 0);
            Color horizBelowColor = Color.FromArgb(0, 0, 0);
            g.ResetClip();
            using(GraphicsPath path = new GraphicsPath()) {
                Point[] pts = MakeAltitudeCircle(0);
                path.AddPolygon(pts);

                g.Clear(horizAboveColor);

                using(Region region = new Region(path)) {
                    // The horizon polygon can enclose either side of the horizon depending on the
                    // view, so a point 0.1 rad above the horizon at azimuth 0 decides whether the
                    // clip is the polygon or everything outside it.
                    PointF center = AltAzToXY(0.1, 0);
                    if(region.IsVisible(center)) {
                        g.SetClip(region, CombineMode.Replace);
                    } else {
                        g.SetClip(region, CombineMode.Exclude);
                    }
                }
                // Fills only the clipped area, after the unclipped clear above; the clip is left
                // set, so it also limits whatever is drawn after this call.
                g.Clear(horizBelowColor);
            }
        }

        public override void DrawMeridian(Graphics g) {
            double az = 0;
            double lastx = 0;
            double lasty = 0;
            bool first = false;

            // Takes 37 samples at azimuth 0 with altitude 0 to 180 degrees in 5-degree steps, so
            // the line runs on past the zenith at 90.
            for(double degs_alt = 0; degs_alt <= 2 * 18; degs_alt++) {
                double alt_degs = degs_alt / (2 * 18) * 180;
                double alt = MathUtil.DegsToRads(alt_degs);

                AltAzToXY(alt, az, out float x, out float y);
                if(first) {
                    g.DrawLine(MeridianPen,
                        MathUtil.RoundInt(lastx), MathUtil.RoundInt(lasty),
                        MathUtil.RoundInt(x), MathUtil.RoundInt(y));
                }
                lastx = x;
                lasty = y;
                first = true;
            }
        }

        private void ConfigureProjection() {
            if(_projection == null) { return; }
            // Integer halving: a 508 by 475 control gives centre (254, 237) and r 237; at
            // DegsPerEdge 120 (2.094 rad) pixPerRad is about 113.2.
            double xScreen = Width / 2;
            double yScreen = Height / 2;
            double r = Math.Min(xScreen, yScreen);
            double pixPerRad = r / MathUtil.DegsToRads(DegsPerEdge);
            _projection.ProjectionType = ProjectionType;
            _projection.SetScreen(xScreen, yScreen, pixPerRad);
            _projection.FlipScreenX = FlipEastWest;
        }

        protected override void OnPaint(PaintEventArgs e) {
            if(_projection == null) { return; }
            // Runs before base painting so the drawing uses the current size, zoom, projection
            // type and flip.
            ConfigureProjection();
            base.OnPaint(e);
        }

        private void ucNewSkyViewer_SizeChanged(object sender, EventArgs e) {
            ConfigureProjection();
            Invalidate();
        }

        private void ucNewSkyViewer_MouseDown(object sender, MouseEventArgs e) {
            Vect2 mouse = new Vect2() { X = e.X, Y = e.Y };
            if(e.Button == MouseButtons.Left) {
                // Dragging starts only if the press maps onto the sphere.
                _vGrab = _projection.ScreenToSphere(mouse, out bool valid);
                if(valid) {
                    _isDragging = true;
                }
            }
        }

        private void ucNewSkyViewer_MouseMove(object sender, MouseEventArgs e) {
            Vect2 mouse = new Vect2() { X = e.X, Y = e.Y };
            if(_isDragging && CanPan) {
                Vect3 v = _projection.ScreenToSphere(mouse, out bool valid);
                // The rotation is about the axis perpendicular to the grab point and the current
                // point, by the arc between them.
                Vect3 cross = Vect3Cross(_vGrab, v);
                if(valid) {
                    double arcLength = ArcLength(_vGrab, v);
                    // ArcLength can return NaN when the two vectors are nearly identical; there is
                    // then nothing to rotate, so the step is skipped.
                    if(double.IsNaN(arcLength) || arcLength == 0) {
                        return;
                    }
                    Quaternion q1 = MakeRotationQuaternion(cross, arcLength);
                    Quaternion q2 = _projection.GetProjection();
                    // Multiplying on the left applies the new rotation on top of the current
                    // orientation.
                    q2 = Multiply(q1, q2);
                    _projection.SetProjection(q2);
                    // Re-grabbing makes each move an increment from the previous position rather
                    // than from the original press.
                    _vGrab = v;
                    Invalidate();
                }
            }
        }

        private void ucNewSkyViewer_MouseUp(object sender, MouseEventArgs e) {
            _isDragging = false;
        }

        private void UcNewSkyViewer_MouseWheel(object sender, MouseEventArgs e) {
            if(!CanZoom) return;

            // e.Delta / 100 is integer division: a 120 notch gives exponent 1 and scale 0.97
            // (narrower view), -120 gives 1/0.97, and deltas smaller than 100 either way give
            // exponent 0 and no change.
            double scale = Math.Pow(0.97, e.Delta / 100);
            DegsPerEdge *= scale;
            Invalidate();
        }

        private void buttonMenu_Click(object sender, EventArgs e) {
            // Opens the menu at the button's right edge, dropping to the right.
            ContextMenuStrip.Show(buttonMenu, new Point(buttonMenu.Width, 0), ToolStripDropDownDirection.Right);
        }

        private void buttonAllSky_Click(object sender, EventArgs e) {
            ShowAllSky();
            Invalidate();
        }

        private void buttonZoomIn_Click(object sender, EventArgs e) {
            if(!CanZoom) return;

            // Each click narrows the view by 20 percent, e.g. 120 to 96; zoom out divides by 0.8,
            // so one of each restores the value unless clamping intervened.
            DegsPerEdge *= 0.8;
            Invalidate();
        }

        private void buttonZoomOut_Click(object sender, EventArgs e) {
            if(!CanZoom) return;

            DegsPerEdge /= 0.8;
            Invalidate();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the four 32-pixel buttons down the left edge (menu at y 0, zoom in 32, zoom out
        /// 64, all-sky 96) and wires the click and mouse handlers.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucNewSkyViewer));
            this.buttonMenu = new ucNonFocusButton();
            this.buttonAllSky = new ucNonFocusButton();
            this.buttonZoomIn = new ucNonFocusButton();
            this.buttonZoomOut = new ucNonFocusButton();
            this.SuspendLayout();
            // 
            // buttonMenu
            // 
            this.buttonMenu.BackColor = Color.FromArgb(48, 0, 0);
            this.buttonMenu.Cursor = Cursors.Arrow;
            this.buttonMenu.FlatAppearance.BorderColor = Color.Black;
            this.buttonMenu.FlatAppearance.MouseDownBackColor = Color.Maroon;
            this.buttonMenu.FlatAppearance.MouseOverBackColor = Color.FromArgb(96, 0, 0);
            this.buttonMenu.FlatStyle = FlatStyle.Flat;
            this.buttonMenu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonMenu.ForeColor = Color.White;
            this.buttonMenu.Image = ((Image)(resources.GetObject("buttonMenu.Image")));
            this.buttonMenu.Location = new Point(0, 0);
            this.buttonMenu.Margin = new Padding(0);
            this.buttonMenu.Name = "buttonMenu";
            this.buttonMenu.Size = new Size(32, 32);
            this.buttonMenu.TabIndex = 0;
            this.buttonMenu.TabStop = false;
            this.buttonMenu.UseVisualStyleBackColor = false;
            this.buttonMenu.Click += new EventHandler(this.buttonMenu_Click);
            // 
            // buttonAllSky
            // 
            this.buttonAllSky.BackColor = Color.FromArgb(48, 0, 0);
            this.buttonAllSky.Cursor = Cursors.Arrow;
            this.buttonAllSky.FlatAppearance.BorderColor = Color.Black;
            this.buttonAllSky.FlatAppearance.MouseDownBackColor = Color.Maroon;
            this.buttonAllSky.FlatAppearance.MouseOverBackColor = Color.FromArgb(96, 0, 0);
            this.buttonAllSky.FlatStyle = FlatStyle.Flat;
            this.buttonAllSky.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonAllSky.ForeColor = Color.White;
            this.buttonAllSky.Image = ((Image)(resources.GetObject("buttonAllSky.Image")));
            this.buttonAllSky.Location = new Point(0, 96);
            this.buttonAllSky.Margin = new Padding(0);
            this.buttonAllSky.Name = "buttonAllSky";
            this.buttonAllSky.Size = new Size(32, 32);
            this.buttonAllSky.TabIndex = 0;
            this.buttonAllSky.TabStop = false;
            this.buttonAllSky.UseVisualStyleBackColor = false;
            this.buttonAllSky.Click += new EventHandler(this.buttonAllSky_Click);
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.BackColor = Color.FromArgb(48, 0, 0);
            this.buttonZoomIn.Cursor = Cursors.Arrow;
            this.buttonZoomIn.FlatAppearance.BorderColor = Color.Black;
            this.buttonZoomIn.FlatAppearance.MouseDownBackColor = Color.Maroon;
            this.buttonZoomIn.FlatAppearance.MouseOverBackColor = Color.FromArgb(96, 0, 0);
            this.buttonZoomIn.FlatStyle = FlatStyle.Flat;
            this.buttonZoomIn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonZoomIn.ForeColor = Color.White;
            this.buttonZoomIn.Image = ((Image)(resources.GetObject("buttonZoomIn.Image")));
            this.buttonZoomIn.Location = new Point(0, 32);
            this.buttonZoomIn.Margin = new Padding(0);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new Size(32, 32);
            this.buttonZoomIn.TabIndex = 0;
            this.buttonZoomIn.TabStop = false;
            this.buttonZoomIn.UseVisualStyleBackColor = false;
            this.buttonZoomIn.Click += new EventHandler(this.buttonZoomIn_Click);
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.BackColor = Color.FromArgb(48, 0, 0);
            this.buttonZoomOut.Cursor = Cursors.Arrow;
            this.buttonZoomOut.FlatAppearance.BorderColor = Color.Black;
            this.buttonZoomOut.FlatAppearance.MouseDownBackColor = Color.Maroon;
            this.buttonZoomOut.FlatAppearance.MouseOverBackColor = Color.FromArgb(96, 0, 0);
            this.buttonZoomOut.FlatStyle = FlatStyle.Flat;
            this.buttonZoomOut.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonZoomOut.ForeColor = Color.White;
            this.buttonZoomOut.Image = ((Image)(resources.GetObject("buttonZoomOut.Image")));
            this.buttonZoomOut.Location = new Point(0, 64);
            this.buttonZoomOut.Margin = new Padding(0);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new Size(32, 32);
            this.buttonZoomOut.TabIndex = 0;
            this.buttonZoomOut.TabStop = false;
            this.buttonZoomOut.UseVisualStyleBackColor = false;
            this.buttonZoomOut.Click += new EventHandler(this.buttonZoomOut_Click);
            // 
            // ucNewSkyViewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonZoomOut);
            this.Controls.Add(this.buttonZoomIn);
            this.Controls.Add(this.buttonAllSky);
            this.Controls.Add(this.buttonMenu);
            this.Name = "ucNewSkyViewer";
            this.Size = new Size(508, 475);
            this.SizeChanged += new EventHandler(this.ucNewSkyViewer_SizeChanged);
            this.MouseDown += new MouseEventHandler(this.ucNewSkyViewer_MouseDown);
            this.MouseMove += new MouseEventHandler(this.ucNewSkyViewer_MouseMove);
            this.MouseUp += new MouseEventHandler(this.ucNewSkyViewer_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
