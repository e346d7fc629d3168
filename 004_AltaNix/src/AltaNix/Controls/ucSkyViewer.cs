/*
 * Renders an all-sky chart as a disc whose center is the zenith and whose rim is the horizon, with
 * radius growing linearly with zenith angle; north is up and east is on the left unless
 * FlipEastWest is set. Grids, stars, deep-sky objects, planets, the galactic plane, the local
 * horizon and labels are painted into a cached bitmap. That bitmap is rebuilt after an ordinary
 * Invalidate or once it is older than a set interval. The cursor, telescope crosshairs and a
 * caller's quick overlay are drawn over it on every paint. Each rebuild also refills the list of
 * clickable objects, which left clicks snap to before setting CursorPosition and raising an event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Astro;
using TalviRen.Catalogs;
using TalviRen.Drawing;
using TalviRen.Maths;

namespace AltaNix.Controls
{
    /// <summary>
    /// Every projection depends on UsableSquare, SkyCenter and SkyRadius, which are recomputed only
    /// in UcSkyViewer_SizeChanged; the constructor calls that handler directly so they are valid
    /// before the first resize.
    /// </summary>
    public class ucSkyViewer : UserControl
    {
        public ucSkyViewer()
        {
            // Must run first: ShowMeridian, ShowZenith, ShowAltAzGrid and the other Show
            // properties below read and write the Checked state of menu items that
            // InitializeComponent creates.
            InitializeComponent();

            // Double buffering lets the cached-bitmap blit and the live overlays appear in one
            // update instead of flickering as separate draws.
            this.DoubleBuffered = true;

            _telescopeMessageFont = new Font(this.Font, FontStyle.Bold);

            ObserverLocation = new LatLon(Angle.Zero, Angle.Zero);
            // UseCurrentJulianDay is still false here, so the setter stores the current time as a
            // fixed manual day instead of throwing.
            JulianDay = AstroTime.JulianDay();

            ShowMeridian = true;
            ShowZenith = true;
            ShowAltAzGrid = true;
            SelectTargetOnClick = true;

            // The RaDecGridPen, CelestialEquatorPen and AltAzGridPen setters dispose any pen they
            // already hold; at construction none is held, so nothing is disposed yet.
            FlatHorizonPen = new Pen(Color.DarkGray, 3.0f);
            ZenithPen = new Pen(Color.DarkRed);
            MeridianPen = new Pen(Color.DarkRed);
            MeridianPen.DashStyle = DashStyle.Dash;
            AltAzGridPen = new Pen(Color.DarkBlue);
            RaDecGridPen = new Pen(Color.Gray);
            CelestialEquatorPen = new Pen(Color.White);
            CelestialEquatorPen.Width = 2.0f;

            TelescopeCrosshairRadiusPixels = 8.0;

            // DrawStars draws a star only when BrightestMag <= Mag <= FaintestMag; the More stars
            // and Fewer stars menu items move FaintestMag by 0.5 per click.
            BrightestMag = -10.0;
            FaintestMag = 99.0;
            ScaleFactor = 1.0;
            // In pixels. Used both as the click-snap distance and as the radius of the circular
            // cursor built by UseCircularMouseCursor.
            MaxClickSnapRadius = 10.0;
            CanSelectArbitraryPosition = true;
            CanSelectTargetBelowHorizon = true;
            PreventOverlappingLabels = true;

            // ExtendedObjects is not created here and stays null until LoadCsvObjects succeeds;
            // DrawExtendedObjects returns early while it is null.
            CustomStars = new List<CatalogStar>();
            AltAzPoints = new List<AltAzPoint>();

            // Computes the drawing geometry for the initial size so projections work before any
            // resize event arrives.
            UcSkyViewer_SizeChanged(null, null);
        }

        //////////////////////////////////////////////////////////////////////////
        // Events
        //////////////////////////////////////////////////////////////////////////

        public event SkyViewerMouseMoveEventHandler SkyViewerMouseMove;
        /// <summary>
        /// Raised after a left click selects a position, with the alt/az, RA/Dec and HA/Dec of
        /// CursorPosition plus the snapped target's name and magnitude; the mouse-move event
        /// instead carries only the alt/az under the pointer.
        /// </summary>
        public event SkyViewerMouseClickEventHandler SkyViewerMouseClick;

        //////////////////////////////////////////////////////////////////////////
        // Public members
        //////////////////////////////////////////////////////////////////////////

        // When the mouse is clicked, if this flag is set then we search the nearby region of the click.
        // If we find a suitable target (eg a star or a planet) then we select that target instead of the clicked position.
        // If this flag is not set then we always select the clicked position.        
        public bool SelectTargetOnClick { get; set; }

        // Some objects (eg an interactive planetariam) may allow the user to select positions below the horizon.
        [DefaultValue(true)]
        public bool CanSelectTargetBelowHorizon { get; set; }

        /// <summary>
        /// These three are plain properties: assigning a new pen neither disposes the old one nor
        /// repaints.
        /// </summary>
        public Pen FlatHorizonPen { get; set; }
        public Pen ZenithPen { get; set; }
        public Pen MeridianPen { get; set; }

        private Pen _raDecGridPen;
        /// <summary>
        /// The control owns the pen it is given: a later assignment disposes the previous one, so a
        /// caller must not keep using a pen after replacing it. Null is rejected, and Invalidate
        /// discards the cache so the grid is redrawn with the new pen.
        /// </summary>
        public Pen RaDecGridPen
        {
            get
            {
                return _raDecGridPen;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("Pen cannot be null");
                }

                if (_raDecGridPen != null)
                {
                    _raDecGridPen.Dispose();
                }

                _raDecGridPen = value;
                Invalidate();
            }
        }

        private Pen _celestialEquatorPen;
        /// <summary>
        /// Used only for the declination-0 line of the RA/Dec grid; ownership and invalidation work
        /// as in RaDecGridPen.
        /// </summary>
        public Pen CelestialEquatorPen
        {
            get
            {
                return _celestialEquatorPen;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("Pen cannot be null");
                }

                if (_celestialEquatorPen != null)
                {
                    _celestialEquatorPen.Dispose();
                }

                _celestialEquatorPen = value;
                Invalidate();
            }
        }

        /// <summary>
        /// A bold copy of the control's Font taken once in the constructor, so a later Font change
        /// does not alter the telescope message.
        /// </summary>
        private Font _telescopeMessageFont;

        
        private Pen _altAzGridPen;
        /// <summary>
        /// Unlike the other two grid pens, this setter accepts null and does not invalidate; a new
        /// pen appears at the next cache rebuild.
        /// </summary>
        public Pen AltAzGridPen
        {
            get
            {
                return _altAzGridPen;
            }
            set
            {
                if (_altAzGridPen != null)
                {
                    _altAzGridPen.Dispose();
                }

                _altAzGridPen = value;
            }
        }

        public double AltGridSpacing { get; set; }

        // In a sub-class we might want to override this with the location of the telescope.
        // Or choose a location interactively in a planetarium-type program.
        public LatLon ObserverLocation { get; set; }

        /// <summary>
        /// The fixed date returned by JulianDay while UseCurrentJulianDay is false.
        /// </summary>
        private double _manualJulianDay = 0.0;
        [Browsable(false)]
        public double JulianDay
        {
            // With UseCurrentJulianDay set, each read queries the clock again, so separate calls
            // within one rebuild can differ slightly. Setting a value throws in that mode, so the
            // flag has to be cleared before assigning a fixed date.
            get
            {
                if (UseCurrentJulianDay)
                {
                    return AstroTime.JulianDay();
                }
                else
                {
                    return _manualJulianDay;
                }
            }
            set
            {
                if (UseCurrentJulianDay)
                {
                    throw new Exception("Cannot set julian day while UseCurrentJulianDay is enabled");
                }

                _manualJulianDay = value;
            }
        }

        public bool UseCurrentJulianDay { get; set; }        

        /// <summary>
        /// Drag state for the left button: MouseDown enters pre-drag, a move of more than 2 pixels
        /// turns it into dragging, and the click that follows a drag only ends the drag without
        /// selecting anything.
        /// </summary>
        public bool IsPreDragging { get; protected set; }
        public double LeftMouseDownX { get; protected set; }
        public double LeftMouseDownY { get; protected set; }
        public bool IsDragging { get; protected set; }

        double _scaleFactor = 1;
        public double ScaleFactor
        {
            get { return _scaleFactor; }
            set { _scaleFactor = value; }
        }

        [Browsable(false)]
        public bool ShowCursorPosition { get; set; } = true;

        /// <summary>
        /// The Show properties keep no field of their own; they read and write the context-menu
        /// item's Checked flag, so the menu and the code share one state.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowMeridian
        {
            get { return meridianToolStripMenuItem.Checked; }
            set { meridianToolStripMenuItem.Checked = value; }
        }

        [DefaultValue(true)]
        public bool ShowZenith
        {
            get { return zenithToolStripMenuItem.Checked; }
            set { zenithToolStripMenuItem.Checked = value; }
        }

        [DefaultValue(true)]
        public bool ShowAltAzGrid
        {
            get { return altAzGridToolStripMenuItem.Checked; }
            set { altAzGridToolStripMenuItem.Checked = value; }
        }

        [DefaultValue(false)]
        public bool ShowRaDecGrid
        {
            get { return raDecGridToolStripMenuItem.Checked; }
            set { raDecGridToolStripMenuItem.Checked = value; }
        }

        [DefaultValue(false)]
        public bool ShowStars
        {
            get { return starsToolStripMenuItem.Checked; }
            // Turning stars on loads the catalog first. If loading throws, a warning is shown and
            // the setter returns without touching the menu item.
            set
            {
                if (value)
                {
                    // Lazy-load bright stars
                    try
                    {
                        LoadStarsOnce();
                    }
                    catch (Exception ex)
                    {
                        Notification.Warning("Unable to load bright star catalog. Stars will not be visibile in sky viewer.", ex.Message);
                        return;
                    }
                }

                starsToolStripMenuItem.Checked = value;
            }
        }

        [Browsable(false)]
        public virtual double StarMagLabelLimit { get; set; } = 3f;

        /// <summary>
        /// Stays null until LoadStarsOnce succeeds; until then DrawStars draws only CustomStars.
        /// </summary>
        private BrightStarCatalog _bsc = null;
        private bool _starsLoaded = false;
                

        [DefaultValue(false)]
        public bool ShowNgcObjects
        {
            get { return ngcObjectsToolStripMenuItem.Checked; }
            set
            {
                ngcObjectsToolStripMenuItem.Checked = value;
            }
        }

        [DefaultValue(false)]
        public bool ShowSolarSystemObjects
        {
            get { return solarSystemObjectsToolStripMenuItem.Checked; }
            set
            {
                solarSystemObjectsToolStripMenuItem.Checked = value;
            }
        }

        [DefaultValue(false)]
        public bool ShowGalacticPlane
        {
            get { return galacticPlaneToolStripMenuItem.Checked; }
            set
            {
                galacticPlaneToolStripMenuItem.Checked = value;
            }
        }

        [DefaultValue(false)]
        public bool ShowLocalHorizon
        {
            get { return localHorizonToolStripMenuItem.Checked; }
            set
            {
                localHorizonToolStripMenuItem.Checked = value;
            }
        }

        [DefaultValue(false)]
        public bool ShowConstellationLines
        {
            get { return constellationLinesToolStripMenuItem.Checked; }
            set
            {
                constellationLinesToolStripMenuItem.Checked = value;
            }
        }

        [DefaultValue(false)]
        public bool ShowLabels
        {
            get { return labelsToolStripMenuItem.Checked; }
            set
            {
                labelsToolStripMenuItem.Checked = value;
            }
        }
        

        /// <summary>
        /// The mirroring is applied in both AltAzToXY and XYToAltAz, and DrawDirectionLabels swaps
        /// the alignment of E and W to match.
        /// </summary>
        [DefaultValue(false)]
        public bool FlipEastWest
        {
            get { return flipEastWestToolStripMenuItem.Checked; }
            set
            {
                flipEastWestToolStripMenuItem.Checked = value;
            }
        }

        


        [Browsable(false)]
        public virtual int ExtendedObjectsToDraw { get; set; } = 2;

        [DefaultValue(false)]
        public bool ShowJulianDay { get; set; }

        [DefaultValue(false)]
        public bool ShowDrawTime { get; set; }


        /// <summary>
        /// Age in milliseconds after which a paint discards the cached bitmap so time-dependent
        /// positions move. It is checked only when a paint happens and does not itself trigger one.
        /// </summary>
        public int CachedBitmapRefreshIntervalMsec { get; set; } = 1000;        


        /// <summary>
        /// When this is null, DrawLocalHorizon draws nothing even if ShowLocalHorizon is set.
        /// </summary>
        public LocalHorizon LocalHorizon { get; set; }

        public List<CatalogStar> CustomStars { get; private set; }

        public List<CelestronCsvObject> ExtendedObjects { get; private set; }      

        /// <summary>
        /// Drawn as crosses in list order; with ConnectAltAzPoints set, each point is joined to the
        /// one before it in that point's color.
        /// </summary>
        public List<AltAzPoint> AltAzPoints { get; private set; }
        public bool ConnectAltAzPoints { get; set; }

        /// <summary>
        /// Set by left clicks and drawn as a yellow X on every paint; null hides the marker.
        /// </summary>
        public RaDec CursorPosition{ get; set; }
        /// <summary>
        /// DrawTelescope uses only the first non-null of these three, checked in the order
        /// RaDecApp, HaDec, AltAz.
        /// </summary>
        public RaDec TelescopeRaDecApp { get; set; }
        public HaDec TelescopeHaDec { get; set; }
        public AltAz TelescopeAltAz { get; set; }

        public double TelescopeCrosshairRadiusPixels { get; set; }

        public double BrightestMag { get; set; }
        
        public virtual double FaintestMag { get; set; }

        public double MaxClickSnapRadius { get; set; }

        /// <summary>
        /// When snapping finds no object, this decides whether the click selects the raw clicked
        /// position or is ignored.
        /// </summary>
        public bool CanSelectArbitraryPosition { get; set; }

        /// <summary>
        /// When non-empty, it is drawn in a gray box beside the telescope crosshairs.
        /// </summary>
        public string TelescopeMessage { get; set; }

        public bool UseCircularMouseCursor
        {
            // Set-only. The cursor image is built from MaxClickSnapRadius at the time of
            // assignment, so it has to be set again after that radius changes.
            set
            {
                if (value == true)
                {
                    // Example: MaxClickSnapRadius 10 gives radius 10 and a 21x21 bitmap with a
                    // circle and a cross through pixel (10,10). Radii below 3 are raised to 3.
                    var radius = Math.Max((int)MaxClickSnapRadius, 3);

                    var diameter = 2 * radius + 1;
                    var customCursorBitmap = new Bitmap(diameter, diameter);

                    using (var g = Graphics.FromImage(customCursorBitmap))
                    {
                        g.DrawArc(Pens.White, 0, 0, diameter - 1, diameter - 1, 0, 360);
                        g.DrawLine(Pens.White, radius, 0, radius, diameter - 1);
                        g.DrawLine(Pens.White, 0, radius, diameter - 1, radius);
                    }

                    Cursor = new Cursor(customCursorBitmap.GetHicon());
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        
        public bool PreventOverlappingLabels { get; set; }

        /// <summary>
        /// Read by OnInvalidated; it is true only for the duration of the Invalidate call inside
        /// InvalidateOverlays.
        /// </summary>
        private bool _keepCachedBitmap = false;

        public void InvalidateOverlays()
        {
            // This protects the cached bitmap from being wiped out. Instead, we just want to update the overlays
            // and see the changes overlaid on top of the cached bitmap.
            _keepCachedBitmap = true;
            // Control.Invalidate raises OnInvalidated synchronously, so the flag is still set when
            // it is read. The paint that follows reuses the cache and redraws only the cursor, the
            // telescope and the quick overlay.
            this.Invalidate();
            _keepCachedBitmap = false;
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            // An ordinary Invalidate from property setters, menu handlers or clicks discards the
            // cache, so the next paint rebuilds it and the list of selectable objects.
            if (!_keepCachedBitmap)
            {
                ClearCachedBitmap();
            }

            base.OnInvalidated(e);
        }

        //////////////////////////////////////////////////////////////////////////
        // Private methods
        //////////////////////////////////////////////////////////////////////////

        private Rectangle CalculateUsableSquare()
        {
            // Takes the largest square centered in the control, then insets it by 15 pixels on
            // each side. For the 405x380 designer size: size 380, top-left (12,0); after the
            // border, 350x350 at (27,15). A control under 30 pixels in either dimension yields a
            // size of zero or less.
            int size;
            int tl_x, tl_y;

            if (this.Width < Height)
            {
                size = this.Width;
                tl_x = 0;
                tl_y = (this.Height - size) / 2;
            }
            else
            {
                size = this.Height;
                tl_x = (this.Width - size) / 2;
                tl_y = 0;
            }

            var borderSize = 15;
            size -= 2 * borderSize;
            tl_x += borderSize;
            tl_y += borderSize;

            return new Rectangle(tl_x, tl_y, size, size);
        }

        /// <summary>
        /// These three are cached values, recomputed only by UcSkyViewer_SizeChanged.
        /// </summary>
        public Rectangle UsableSquare { get; private set; }
        
        private Point CalculateSkyCenter()
        {
            // For the square at (27,15) with width 350, the center is (202,190).
            var rect = UsableSquare;
            var x = (int)Math.Round(rect.X + rect.Width / 2.0f);
            var y = (int)Math.Round(rect.Y + rect.Height / 2.0f);

            return new Point(x, y);
        }

        public Point SkyCenter { get; private set; }

        private int CalculateSkyRadius()
        {
            // Integer division; for a width of 350 the radius is 175, which is also the pixel
            // distance from the zenith to the horizon.
            return UsableSquare.Width / 2;
        }

        public int SkyRadius { get; private set; }

        // Where is the mouse?
        public int MouseX { get; private set; }
        /// <summary>
        /// Updated on every mouse move, whatever the button state.
        /// </summary>
        public int MouseY { get; private set; }

        ///////////////////////////////////////////////////////////////////////
        // Coordinate system conversions
        ///////////////////////////////////////////////////////////////////////

        public void AltAzToXY(AltAz altAz, out float x, out float y)
        {
            // Convenience overload; the radian overload does the projection and is the one
            // subclasses override.
            AltAzToXY(altAz.Alt.Rads, altAz.Az.Rads, out x, out y);
        }

        /// <summary>
        /// Equidistant azimuthal projection: the distance from the center is SkyRadius times the
        /// zenith angle over 90 degrees, so altitudes below 0 land outside the rim. Azimuth 0
        /// points up and azimuth 90 points left unless the view is flipped.
        /// </summary>
        public virtual void AltAzToXY(double altRads, double azRads, out float x, out float y)
        {
            // Example with SkyRadius 175 and center (202,190): altitude 45 and azimuth 90 give r1
            // 87.5, offsets (-87.5, 0), so the point is at (114.5, 190).
            var r1 = SkyRadius * (Math.PI / 2.0 - altRads) / (Math.PI / 2.0);

            var xOffset_Unrotated = (float)(r1 * -Math.Sin(azRads));
            var yOffset_Unrotated = (float)(r1 * -Math.Cos(azRads));

            // Mirroring only x turns east from the left side to the right and keeps north at the
            // top.
            if (this.FlipEastWest)
            {
                xOffset_Unrotated *= -1.0f;
            }

            x = SkyCenter.X + xOffset_Unrotated;
            y = SkyCenter.Y + yOffset_Unrotated;
        }

        public PointF AltAzToXY(AltAz altAz)
        {
            float x, y;
            AltAzToXY(altAz, out x, out y);
            return new PointF(x, y);
        }

        public PointF AltAzToXY(double altRads, double azRads)
        {
            float x, y;
            AltAzToXY(altRads, azRads, out x, out y);
            return new PointF(x, y);
        }

        /// <summary>
        /// Inverse of AltAzToXY. Example: (114.5,190) gives rectX -87.5, rectY 0 and dist 87.5, so
        /// the altitude is 45 degrees; unflipped, rectX becomes 87.5 and Atan2(87.5, 0) is 90
        /// degrees.
        /// </summary>
        public virtual void XYToAltAz(double x, double y, out double altRads, out double azRads)
        {
            var rectX = x - SkyCenter.X;
            var rectY = -(y - SkyCenter.Y);
            var dist = MathUtil.Hypot(rectX, rectY);

            // A point outside the disc gives a negative altitude; the click handler relies on this
            // for its below-horizon test.
            altRads = (Math.PI / 2.0) - (Math.PI / 2.0) * (dist / SkyRadius);

            if (!FlipEastWest)
            {
                rectX *= -1;
            }

            azRads = Math.Atan2(rectX, rectY);
            // Atan2 returns values from -pi to pi, so points on the west side come out negative
            // until they are reranged against the lower bound 0.
            azRads = MathUtil.RerangeRads(azRads, 0.0);
        }

        public AltAz XYToAltAz(double x, double y)
        {
            double altRads, azRads;
            XYToAltAz(x, y, out altRads, out azRads);
            return new AltAz(Angle.FromRads(altRads), Angle.FromRads(azRads));
        }

        ///////////////////////////////////////////////////////////////////////
        // Queued labels
        ///////////////////////////////////////////////////////////////////////

        private void AddLabelToQueue(SkyLabel label)
        {
            // Labels queued during a cache rebuild are drawn together by DrawQueuedLabels near the
            // end of that rebuild, and the queue is cleared afterward.
            _labelsToDraw.Add(label);
        }

        private void ClearLabelQueue()
        {
            _labelsToDraw.Clear();
        }

        ///////////////////////////////////////////////////////////////////////
        // Draw methods
        ///////////////////////////////////////////////////////////////////////

        public virtual void ClipToHorizon(Graphics g)
        {
            // Clips drawing to the horizon disc, so anything projected beyond the rim, which means
            // below the horizon, is hidden. Paths that cross the horizon rely on this to end at
            // the rim.
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddEllipse(UsableSquare);
                g.SetClip(path);
            }
        }

        public virtual void DrawFlatHorizon(Graphics g)
        {
            // Drawn while the horizon clip is active, over the same ellipse that defines the clip.
            g.DrawEllipse(FlatHorizonPen, UsableSquare);
        }

        private void DrawZenithCross(Graphics g)
        {
            // Draw cross-hairs on the zenith
            var crosshairSize = (int)MathUtil.Clamp(SkyRadius / 40, 1, 8);
            // crosshairSize uses integer division: SkyRadius 175 gives 175/40 = 4, and the clamp
            // keeps it between 1 and 8 pixels.
            float zenithX, zenithY;
            AltAzToXY(Math.PI / 2.0, 0, out zenithX, out zenithY);

            g.DrawLine(ZenithPen, zenithX - crosshairSize, zenithY, zenithX + crosshairSize, zenithY);
            g.DrawLine(ZenithPen, zenithX, zenithY - crosshairSize, zenithX, zenithY + crosshairSize);
        }

        public virtual void DrawMeridian(Graphics g)
        {
            // With north up, the vertical line through the center is the north-south meridian.
            g.DrawLine(MeridianPen, SkyCenter.X, UsableSquare.Top, SkyCenter.X, UsableSquare.Bottom);
        }

        /// <summary>
        /// Draws the altitude circles of the alt/az grid.
        /// </summary>
        /// <returns>The highest altitude circle that was drawn, in degrees</returns>
        public virtual double DrawAltitudeCircles(Graphics g, double minAltDegs, double maxAltDegs, double altIntervalDegs)
        {                        
            // Stays 0 when no circle is drawn. With the arguments (0, 89, 10) used for the cache,
            // the circles are at 10 through 80 degrees; the 80-degree circle has radius
            // round(175*10/90) = 19, and 80 is returned.
            var highestAltDegs = 0.0;

            // Draw altitude circles
            for (double alt = minAltDegs; alt < maxAltDegs; alt += altIntervalDegs)
            {
                // Altitude 0 is skipped because DrawFlatHorizon draws the rim with its own pen.
                if (alt == 0)
                {
                    continue; // Flat horizon is drawn elsewhere
                }

                var radius = (int)Math.Round(SkyRadius * (90 - alt) / 90.0);
                g.DrawEllipse(AltAzGridPen, SkyCenter.X - radius, SkyCenter.Y - radius, 2 * radius, 2 * radius);
                highestAltDegs = alt;
            }

            return highestAltDegs;
        }

        public virtual void DrawAzimuthLines(Graphics g, double altIntervalDegs, double highestAltDegs)
        {
            // Spokes run from the horizon to highestAltDegs, so they stop at the last altitude
            // circle instead of meeting at the zenith. The step parameter is used as an azimuth
            // step; 30 gives 12 spokes.
            var maxAltRads = MathUtil.DegsToRads(highestAltDegs);

            // Draw compass lines
            for (double azDegs = 0; azDegs < 360; azDegs += altIntervalDegs)
            {
                float x, y, x2, y2;
                var azRads = MathUtil.DegsToRads(azDegs);
                AltAzToXY(0.0, azRads, out x, out y);
                AltAzToXY(maxAltRads, azRads, out x2, out y2);

                g.DrawLine(AltAzGridPen,
                    MathUtil.RoundInt(x),
                    MathUtil.RoundInt(y),
                    MathUtil.RoundInt(x2),
                    MathUtil.RoundInt(y2));
            }
        }

        protected void DrawRaDecGrid(Graphics g, double raIntervalDegs, double raDensityDegs, double decIntervalDegs, double decDensityDegs)
        {
            // Lines of constant declination
            for (double decDegs = -80; decDegs < 90; decDegs += decIntervalDegs)
            {
                // Hour angle at which this declination reaches altitude 0. The code treats a
                // negative result as a declination that never rises, and a result above 12 hours
                // as a circle to draw in full.
                var horizonHa = AstroUtil.AltDecToHa(Angle.Zero, Angle.FromDegs(decDegs), ObserverLocation.Latitude);

                if (horizonHa.Hours < 0)
                {
                    continue; // This declination never rises
                }

                double minHaDegs, maxHaDegs;

                if (horizonHa.Hours > 12)
                {
                    minHaDegs = 0;
                    maxHaDegs = 360;
                }
                else
                {
                    // Otherwise only the arc from -H to +H, the part between setting and rising,
                    // is sampled.
                    minHaDegs = -horizonHa.Degs;
                    maxHaDegs = horizonHa.Degs;
                }

                var points = new List<AltAz>();
                var dec = Angle.FromDegs(decDegs);

                foreach (var haDegs in MathUtil.InclusiveRange(minHaDegs, maxHaDegs, decDensityDegs))
                {
                    var ha = Angle.FromDegs(haDegs);
                    var altAz = new HaDec(ha, dec).ToAltAz(ObserverLocation);
                    points.Add(altAz);
                }

                var pen = RaDecGridPen;

                // decDegs is built by repeated addition, so the equator is found with a tolerance
                // instead of an exact comparison with 0.
                if (Math.Abs(decDegs) < 0.01)
                {
                    pen = CelestialEquatorPen;
                }

                DrawAltAzPath(g, pen, points, false);
            }

            // Lines of constant right ascension
            for (double raDegs = 0; raDegs < 360; raDegs += raIntervalDegs)
            {
                var ra = Angle.FromDegs(raDegs);
                var points = new List<AltAz>();

                foreach (var decDegs in MathUtil.InclusiveRange(-90, 90, raDensityDegs))
                {
                    var dec = Angle.FromDegs(decDegs);
                    // Unlike the declination circles, RA lines depend on JulianDay through
                    // RaDec.ToAltAz, so they rotate with time.
                    var altAz = new RaDec(ra, dec).ToAltAz(ObserverLocation, JulianDay);
                    points.Add(altAz);
                }

                DrawAltAzPath(g, RaDecGridPen, points, false);
            }
        }

        private void DrawGalacticPlane(Graphics g)
        {
            // Galactic latitude 0 sampled every 2 degrees of longitude (180 points), converted
            // through RaDec1950 to alt/az and drawn as a closed loop.
            var points = new List<AltAz>();

            for (double lonDegs = 0; lonDegs < 360; lonDegs += 2)
            {
                var lon = Angle.FromDegs(lonDegs);
                var altAz = new GalacticLatLon(Angle.Zero, lon).ToRaDec1950().ToAltAz(ObserverLocation, JulianDay);
                points.Add(altAz);
            }

            DrawAltAzPath(g, Pens.LightGreen, points, true);

            DrawGalacticPole(g, Angle.FromHms(1, 12, 51.4, 0), Angle.FromDegs(27.13), "NGP", "North Galactic Pole");
            DrawGalacticPole(g, Angle.FromHms(1, 0, 51.4, 0), Angle.FromDegs(-27.13), "SGP", "South Galactic Pole");
        }

        private void DrawGalacticPole(Graphics g, Angle ra2000, Angle dec2000, string label, string longLabel)
        {
            // Pole coordinates are given for J2000 and precessed to now before being projected.
            var altAz = new RaDec(ra2000, dec2000).J2000ToNow().ToAltAz(ObserverLocation, JulianDay);

            float x, y;
            AltAzToXY(altAz, out x, out y);

            // Drawn as a 3-pixel cross. The short text is queued as a label and the long name is
            // registered as a clickable target without a magnitude.
            var crossSize = 3;
            g.DrawLine(Pens.LightGreen, x - crossSize, y, x + crossSize, y);
            g.DrawLine(Pens.LightGreen, x, y - crossSize, x, y + crossSize);

            AddLabelToQueue(new SkyLabel
            {
                Text = label,
                ObjectCenterX = x,
                ObjectCenterY = y,
                ObjectRadius = crossSize,
                Priority = 0
            });

            _selectableObjects.Add(new SelectableObject(longLabel, x, y, false, 0.0));
        }

        private void DrawSolarSystemObjects(Graphics g)
        {
            // Disc size and color for each body. DiameterPixels also sets label priority, so
            // larger discs claim label space first.
            var drawSettings = new Dictionary<PlanetNames, PlanetDrawSettings>();
            drawSettings[PlanetNames.Mercury] = new PlanetDrawSettings(Color.Gray, 2);
            drawSettings[PlanetNames.Venus] = new PlanetDrawSettings(Color.White, 6);
            drawSettings[PlanetNames.Mars] = new PlanetDrawSettings(Color.Red, 3);
            drawSettings[PlanetNames.Jupiter] = new PlanetDrawSettings(Color.Salmon, 5);
            drawSettings[PlanetNames.Saturn] = new PlanetDrawSettings(Color.Yellow, 4);
            drawSettings[PlanetNames.Uranus] = new PlanetDrawSettings(Color.Aqua, 2);
            drawSettings[PlanetNames.Neptune] = new PlanetDrawSettings(Color.Blue, 2);
            drawSettings[PlanetNames.Pluto] = new PlanetDrawSettings(Color.Gray, 1);
            drawSettings[PlanetNames.Moon] = new PlanetDrawSettings(Color.Gray, 9);
            drawSettings[PlanetNames.Sun] = new PlanetDrawSettings(Color.Yellow, 9);

            var planets = new Planets(ObserverLocation.Latitude.Rads, ObserverLocation.Longitude.Rads, 0.0, "EMBEDDED_RESOURCE");
            // A new Planets instance computes every position for the current JulianDay on each
            // cache rebuild.
            planets.CalculateAllPositions(JulianDay);

            foreach (var entry in drawSettings)
            {
                var planet = entry.Key;
                var settings = entry.Value;

                // Plan is indexed by the PlanetNames value cast to int, so the enum values must
                // match the array slots.
                var ra = Angle.FromRads(planets.All.Plan[(int)planet].RA);
                var dec = Angle.FromRads(planets.All.Plan[(int)planet].Dec);
                var raDec = new RaDec(ra, dec);
                var altAz = raDec.ToAltAz(ObserverLocation, JulianDay);

                float x, y;
                AltAzToXY(altAz, out x, out y);

                using (var path = new GraphicsPath())
                {
                    // The disc extends DiameterPixels on each side of the center, so it is twice
                    // the setting across: the Sun and Moon are 18 pixels wide.
                    var rect = new RectangleF(x - settings.DiameterPixels, y - settings.DiameterPixels, 2 * settings.DiameterPixels, 2 * settings.DiameterPixels);
                    path.AddEllipse(rect);

                    using (var brush = new PathGradientBrush(path))
                    {
                        brush.CenterColor = settings.Color;
                        // The gradient runs from the body's color at the center to a modified
                        // version of it at the edge.
                        brush.SurroundColors = new[] { DrawUtil.ModifyColorHSV(settings.Color, 0.0, 1.0, 0.5) };
                        g.FillEllipse(brush, rect);
                    }
                }

                _selectableObjects.Add(new SelectableObject(planet.ToString(), x, y, false, 0.0));

                // Priority is -10 - DiameterPixels: the Sun and Moon get -19, Venus -16 and Pluto
                // -11, all ahead of stars (priority = magnitude) in DrawQueuedLabels.
                AddLabelToQueue(new SkyLabel
                {
                    Text = planet.ToString(),
                    ObjectCenterX = x,
                    ObjectCenterY = y,
                    ObjectRadius = settings.DiameterPixels / 2,
                    Priority = -10 - settings.DiameterPixels
                });
            }
        }

        private void DrawLocalHorizon(Graphics g)
        {
            if (LocalHorizon == null)
            {
                return;
            }

            // One horizon altitude per whole degree of azimuth, 360 polygon vertices in all.
            var points = new List<PointF>();

            for (double azDegs = 0; azDegs < 360; azDegs++)
            {
                var altDegs = LocalHorizon.GetAltitudeDegs(azDegs);
                var point = AltAzToXY(MathUtil.DegsToRads(altDegs), MathUtil.DegsToRads(azDegs));
                points.Add(point);
            }

            // Shade everything outside of the local horizon polygon
            using (var region = new Region())
            {
                using (var path = new GraphicsPath())
                {
                    // A new Region() covers everything; excluding the horizon polygon leaves the
                    // area outside it. The horizon clip limits that area to the sky disc, and the
                    // fill is half-transparent green.
                    path.AddPolygon(points.ToArray());
                    region.Exclude(path);

                    using (Brush brush = new SolidBrush(Color.FromArgb(127, 0, 255, 0)))
                    {
                        g.FillRegion(brush, region);
                    }
                }
            }
        }

        /// <summary>
        /// Skips objects below the horizon, applies the ExtendedObjectsToDraw filter, and then
        /// draws each remaining object as a 6-pixel green ring with a label.
        /// </summary>
        private void DrawExtendedObjects(Graphics g)
        {
            if (ExtendedObjects == null)
            {
                return;
            }

            foreach (var obj in ExtendedObjects)
            {
                var raDec = new RaDec(Angle.FromHours(obj.RaHours), Angle.FromDegs(obj.DecDegs));
                var altAz = raDec.ToAltAz(ObserverLocation, JulianDay);

                if (altAz.IsBelowHorizon)
                {
                    continue;
                }

                // Defaults are "NGC<n>" as the selectable name and "N<n>" as the label. The
                // priority is the NGC number, so lower-numbered objects get label space first,
                // after any labels with lower priority values.
                var name = "NGC" + obj.NgcNumber.ToString();
                var shortName = "N" + obj.NgcNumber.ToString();
                var priority = obj.NgcNumber;

                // A common name always passes the filter and replaces both names; other objects
                // need level 2 and a Messier number, or level 3.
                if (obj.HasCommonName)
                {
                    name = obj.CommonName;
                    shortName = name;
                }
                else
                {
                    if (ExtendedObjectsToDraw < 2)
                    {
                        continue;
                    }

                    if (obj.HasMessierNumber)
                    {
                        name = "M" + obj.MessierNumber.ToString();
                        shortName = name;
                    }
                    else if (ExtendedObjectsToDraw < 3)
                    {
                        continue;
                    }
                }

                float x, y;
                AltAzToXY(altAz, out x, out y);

                // Objects projected outside the control bounds are neither drawn nor made
                // selectable.
                if (x < 0 || x > Width || y < 0 || y > Height)
                {
                    continue;
                }

                _selectableObjects.Add(new SelectableObject(name, x, y, false, 0.0));

                g.DrawEllipse(Pens.Green, x - 3, y - 3, 6, 6);

                AddLabelToQueue(new SkyLabel
                {
                    ObjectCenterX = x,
                    ObjectCenterY = y,
                    ObjectRadius = 3,
                    Text = shortName,
                    Priority = priority
                });
            }
        }

        private void DrawStars(Graphics g)
        {
            // Catalog stars and CustomStars are copied into one local list, so custom stars are
            // drawn and selectable on the same terms.
            CelestronStarNames.Load();

            var stars = new List<CatalogStar>();

            if (_bsc != null)
            {
                stars.AddRange(_bsc.Stars);
            }

            stars.AddRange(CustomStars);

            foreach (var star in stars)
            {
                if (star.Mag < BrightestMag || star.Mag > FaintestMag)
                {
                    continue;
                }

                // starRadius = 3 - mag/2, clamped to 1..3: magnitude 0 gives 3, magnitude 2 gives
                // 2, and magnitude 5 gives 0.5, which is raised to 1.
                var starRadius = (float)MathUtil.Clamp(3.0 - star.Mag / 2.0, 1.0, 3.0);

                // Catalog positions are treated as epoch 2000.0 coordinates.
                var raDec = new RaDec(star.Ra2000, star.Dec2000, 2000.0);
                var altAz = raDec.ToAltAz(ObserverLocation, JulianDay);

                if (altAz.IsBelowHorizon)
                {
                    continue;
                }

                float x, y;
                AltAzToXY(altAz, out x, out y);

                if (x < 0 || x > Width || y < 0 || y > Height)
                {
                    continue;
                }

                // Only visible stars inside the control are selectable. They carry their magnitude
                // so the click handler can favour brighter ones.
                _selectableObjects.Add(new SelectableObject(star.Name, x, y, true, star.Mag));

                // Fainter stars are drawn dimmer
                var brightness = 1.0 - 0.5 * MathUtil.Clamp(star.Mag / 8.0, 0.0, 1.0);
                // brightness (computed above) is 1 - 0.5 * clamp(mag/8, 0, 1): magnitude 4 gives
                // 0.75, and magnitude 8 or fainter gives 0.5.
                var baseColor = GetStarColor(star);
                var starColor = DrawUtil.ModifyColorHSV(baseColor, 0.0, 1.5, brightness);

                using (Brush brush = new SolidBrush(starColor))
                {
                    g.FillEllipse(brush, x - starRadius, y - starRadius, 2 * starRadius + 1, 2 * starRadius + 1);
                }

                // Labels go only to stars brighter than StarMagLabelLimit whose names do not start
                // with "HR".
                if (star.Mag < StarMagLabelLimit && !star.Name.StartsWith("HR"))
                {
                    AddLabelToQueue(new SkyLabel
                    {
                        ObjectCenterX = x,
                        ObjectCenterY = y,
                        ObjectRadius = 3,
                        Text = star.Name,
                        Priority = (float)star.Mag
                    });
                }
            }

            // Constellation lines are drawn only as part of the star pass, so
            // ShowConstellationLines has no effect while ShowStars is off.
            if (ShowConstellationLines)
            {
                DrawConstellations(g);
            }
        }

        private void DrawConstellations(Graphics g)
        {
            ConstellationLines.Load();

            using (var pen = new Pen(Color.Goldenrod))
            {
                // A segment is drawn unless both of its ends are below the horizon. A segment that
                // crosses the horizon is drawn in full and cut at the rim by the horizon clip.
                var lastPoint = new PointF();
                var lastBelowHorizon = false;
                var hasLastPoint = false;

                // A null entry separates one line strip from the next
                foreach (var raDec in ConstellationLines.Lines)
                {
                    if (raDec == null)
                    {
                        hasLastPoint = false;
                        continue;
                    }

                    var altAz = raDec.ToAltAz(ObserverLocation, JulianDay);

                    float x, y;
                    AltAzToXY(altAz, out x, out y);
                    var point = new PointF(x, y);

                    var belowHorizon = altAz.IsBelowHorizon;
                    var bothBelowHorizon = lastBelowHorizon & belowHorizon;

                    if (hasLastPoint && !bothBelowHorizon)
                    {
                        g.DrawLine(pen, lastPoint, point);
                    }

                    lastPoint = point;
                    lastBelowHorizon = belowHorizon;
                    hasLastPoint = true;
                }
            }
        }

        /// <summary>
        /// Points are not tested against the horizon; the horizon clip hides any that fall outside
        /// the disc.
        /// </summary>
        private void DrawAltAzPoints(Graphics g)
        {
            float lastX = 0;
            float lastY = 0;
            var firstPoint = true;

            foreach (var altAzPoint in AltAzPoints)
            {
                float size = altAzPoint.Size;

                // A pen is made per point in that point's color, so a connecting line takes the
                // color of the point it ends at.
                using (var pen = new Pen(altAzPoint.Color))
                {
                    var p = AltAzToXY(altAzPoint.AltAz);

                    g.DrawLine(pen, p.X - size, p.Y, p.X + size, p.Y);
                    g.DrawLine(pen, p.X, p.Y - size, p.X, p.Y + size);

                    if (altAzPoint.HasLabel)
                    {
                        AddLabelToQueue(new SkyLabel
                        {
                            ObjectCenterX = p.X,
                            ObjectCenterY = p.Y,
                            ObjectRadius = size,
                            Text = altAzPoint.Label,
                            Priority = 0
                        });
                    }

                    if (ConnectAltAzPoints && !firstPoint)
                    {
                        g.DrawLine(pen, lastX, lastY, p.X, p.Y);
                    }

                    firstPoint = false;
                    lastX = p.X;
                    lastY = p.Y;
                }
            }
        }

        /// <summary>
        /// Draws a circle of outerRadius and four spokes running from outerRadius in to
        /// innerRadius, leaving the center open.
        /// </summary>
        private void DrawCrosshairs(Graphics g, Pen pen, float centerX, float centerY, float innerRadius, float outerRadius, double clockwiseRotationAngleDegs)
        {
            var crossAngle = MathUtil.DegsToRads(clockwiseRotationAngleDegs);
            var cosAngle = (float)Math.Cos(crossAngle);
            var sinAngle = (float)Math.Sin(crossAngle);
            var x0 = centerX;
            var y0 = centerY;
            g.DrawEllipse(pen, x0 - outerRadius, y0 - outerRadius, 2 * outerRadius + 1, 2 * outerRadius + 1);

            var dxProto = new[] { -1, +1, 0, 0 };
            var dyProto = new[] { 0, 0, -1, +1 };

            for (var i = 0; i < 4; i++)
            {
                // Rotate crosshair radially by crossAngle. 
                // Rotation by clockwiseRotationAngleDegs gives correct results in Windows graphics coordinates.
                var xInnerProto = dxProto[i] * innerRadius;
                var yInnerProto = dyProto[i] * innerRadius;
                var xOuterProto = dxProto[i] * outerRadius;
                var yOuterProto = dyProto[i] * outerRadius;
                // Standard rotation matrix. With y pointing down it turns clockwise on screen: at
                // 90 degrees the left spoke (-1,0) maps to (0,-1), which points up.
                var xInner = (cosAngle * xInnerProto) - (sinAngle * yInnerProto);
                var yInner = (sinAngle * xInnerProto) + (cosAngle * yInnerProto);
                var xOuter = (cosAngle * xOuterProto) - (sinAngle * yOuterProto);
                var yOuter = (sinAngle * xOuterProto) + (cosAngle * yOuterProto);
                g.DrawLine(pen, x0 + xOuter + 0.5f, y0 + yOuter + 0.5f, x0 + xInner + 0.5f, y0 + yInner + 0.5f);
            }
        }

        /// <summary>
        /// Drawn on every paint over the cached bitmap, so moving the cursor needs no cache
        /// rebuild.
        /// </summary>
        private void DrawCursor(Graphics g)
        {
            if (!ShowCursorPosition)
            {
                return;
            }

            if (CursorPosition == null)
            {
                return;
            }

            var ox = 9.0f;
            var ix = 3.0f;

            var altAz = CursorPosition.ToAltAz(ObserverLocation, JulianDay);

            float x, y;
            AltAzToXY(altAz, out x, out y);

            using (var pen = new Pen(Color.Yellow, 2.0f))
            {
                // A 45-degree rotation turns the plus-shaped spokes into an X, which tells the
                // cursor apart from the upright telescope crosshairs.
                DrawCrosshairs(g, pen, x, y, ix, ox, 45);
            }
        }

        private void DrawTelescope(Graphics g)
        {
            AltAz telAltAz;

            // Apparent RA/Dec needs JulianDay, HA/Dec needs only the location, and alt/az is used
            // as given.
            if (TelescopeRaDecApp != null)
            {
                telAltAz = TelescopeRaDecApp.ToAltAz(ObserverLocation, JulianDay);
            }
            else if (TelescopeHaDec != null)
            {
                telAltAz = TelescopeHaDec.ToAltAz(ObserverLocation);
            }
            else if (TelescopeAltAz != null)
            {
                telAltAz = TelescopeAltAz;
            }
            else
            {
                return;
            }

            float x, y;
            AltAzToXY(telAltAz, out x, out y);


            var ox = 12.0f;
            var ix = 3.0f;

            using (var pen = new Pen(Color.Lime, 2.0f))
            {
                var angle = 0;
                DrawCrosshairs(g, pen, x, y, ix, ox, angle);
            }

            if (!String.IsNullOrEmpty(TelescopeMessage))
            {
                // The message's top-left corner is placed 7 pixels right of and below the
                // crosshair center, on a dim gray box with a 2-pixel margin.
                var stringSize = g.MeasureString(TelescopeMessage, _telescopeMessageFont);

                var labelX = y + 7.0f;
                var labelY = x + 7.0f;
                var border = 2.0f;

                g.FillRectangle(Brushes.DimGray, labelY - border, labelX - border, stringSize.Width + 2 * border + 1, stringSize.Height + 2 * border);
                g.DrawString(TelescopeMessage, _telescopeMessageFont, Brushes.White, labelY, labelX);                
            }
        }

        private void DrawQueuedLabels(Graphics g)
        {
            // Greedy placement: labels are sorted by ascending Priority, each is drawn only if its
            // rectangle misses every rectangle already drawn, and lower values win space.
            var usedRects = new List<RectangleF>();

            // Sort by priority
            _labelsToDraw.Sort((label1, label2) => label1.Priority < label2.Priority ? -1 : 1);

            // Iterate through labels in order of priority
            foreach (var label in _labelsToDraw)
            {
                // A label starts just right of the object's radius, and its top edge is level with
                // the object's center.
                float x = label.ObjectCenterX + label.ObjectRadius;
                float y = label.ObjectCenterY;

                var str = label.Text;
                var dim = g.MeasureString(str, Font);
                var rect = new RectangleF(x, y, dim.Width, dim.Height);

                var intersectsAny = false;

                if (PreventOverlappingLabels)
                {
                    foreach (var usedRect in usedRects)
                    {
                        if (rect.IntersectsWith(usedRect))
                        {
                            intersectsAny = true;
                            break;
                        }
                    }
                }

                if (!intersectsAny)
                {
                    // With PreventOverlappingLabels off, every label is drawn, and its rectangle
                    // is still recorded.
                    g.DrawString(str, Font, Brushes.LightGray, x, y);
                    usedRects.Add(rect);
                }
            }
        }


        private void DrawBitmapOverlay(Graphics g)
        {
            // The callback receives a blank control-sized bitmap. It is drawn first during a cache
            // rebuild, before the horizon clip is set, so every other layer lies on top of it.
            if (DrawBitmapOverlayCallback != null)
            {
                var bmp = new Bitmap(Width, Height);
                DrawBitmapOverlayCallback(bmp);
                g.DrawImage(bmp, 0, 0);
            }
        }
        /// <summary>
        /// Invoked only when the cache is rebuilt; content that changes more often belongs in
        /// DrawQuickOverlayCallback.
        /// </summary>
        public Action<Bitmap> DrawBitmapOverlayCallback = null;

        private void DrawQuickOverlay(Graphics g)
        {
            if (DrawQuickOverlayCallback != null)
            {
                DrawQuickOverlayCallback(g);
            }
        }
        /// <summary>
        /// Invoked on every paint, after the cursor and the telescope, directly on the paint
        /// Graphics.
        /// </summary>
        public Action<Graphics> DrawQuickOverlayCallback = null;

        /// <summary>
        /// Holds the static layers; null means the next paint rebuilds them.
        /// </summary>
        private Bitmap _cachedBitmap;

        /// <summary>
        /// Frame and rebuild counts shown by ShowDrawTime next to the paint time.
        /// </summary>
        int _numFramesDrawn = 0;
        int _numCachedBitmapUpdates = 0;

        // Clear it prior to forcing a redraw
        private void ClearCachedBitmap()
        {
            if (_cachedBitmap != null)
            {
                _cachedBitmap.Dispose();
                _cachedBitmap = null;
            }
        }

        // After a specified interval of time, automatically clear the cached bitmap in preparation for a redraw
        private void ClearCachedBitmapIfTooOld()
        {            
            // The stopwatch restarts only here, so a rebuild caused by Invalidate does not restart
            // the interval.
            if (_timeSinceLastFullRedraw.ElapsedMilliseconds > CachedBitmapRefreshIntervalMsec)
            {
                ClearCachedBitmap();
                _timeSinceLastFullRedraw = Stopwatch.StartNew();
            }
        }

        // After the cached bitmap is cleared we create a new one
        private void CreateCachedBitmapIfNeeded(Graphics targetGraphicsSpec)
        {                        
            if (_cachedBitmap != null)
            {
                return;
            }

            _numCachedBitmapUpdates++;

            // Sized to the client area and given the resolution of the paint Graphics.
            _cachedBitmap = new Bitmap(ClientRectangle.Width, ClientRectangle.Height, targetGraphicsSpec);

            // By default the control is completely black, so any stars we draw should be white.
            // We're drawing positional data into a cached bitmap which will only be refreshed periodically.
            // Subclasses can draw streaming overlay elements in the gaps between refreshes of the cached bitmap.
            using (var g = Graphics.FromImage(_cachedBitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;

                // Cleared together with the rebuild so clickable positions always match the pixels
                // now being drawn.
                _selectableObjects.Clear();

                DrawBitmapOverlay(g);

                // Set after the bitmap overlay, so that overlay covers the whole control while the
                // sky layers are confined to the disc.
                ClipToHorizon(g);

                if (ShowAltAzGrid)
                {
                    // Altitude circles every 10 degrees up to 89; the highest circle drawn limits
                    // the 30-degree azimuth spokes.
                    var highestAltDegs = DrawAltitudeCircles(g, 0.0, 89.0, 10.0);
                    DrawAzimuthLines(g, 30, highestAltDegs);
                }

                DrawFlatHorizon(g);

                if (ShowRaDecGrid)
                {
                    DrawRaDecGrid(g, 15.0, 2.0, 10.0, 2.0);
                }

                if (ShowGalacticPlane)
                {
                    DrawGalacticPlane(g);
                }


                if (ShowStars)
                {
                    DrawStars(g);
                }

                if (ShowNgcObjects)
                {
                    DrawExtendedObjects(g);
                }

                if (ShowSolarSystemObjects)
                {
                    DrawSolarSystemObjects(g);
                }

                DrawAltAzPoints(g);

                // Drawn after stars, deep-sky objects and planets, so the shading covers anything
                // behind the local horizon.
                if (ShowLocalHorizon)
                {
                    DrawLocalHorizon(g);
                }

                if (ShowZenith)
                {
                    DrawZenithCross(g);
                }

                if (ShowMeridian)
                {
                    DrawMeridian(g);
                }

                if (ShowLabels)
                {
                    // Runs after every layer has queued its labels; the queue is cleared even when
                    // labels are hidden, so it does not grow across rebuilds.
                    DrawQueuedLabels(g);
                }

                ClearLabelQueue();

                // Direction labels sit at horizon points and extend beyond the rim, so the clip
                // must be removed first.
                g.ResetClip();

                DrawDirectionLabels(g);

            }
        }

        /// <summary>
        /// Draws the sky viewer control.
        /// </summary>
        /// <remarks>
        /// NOTE: This runs on a UI thread. So don't allow any modifications to the sky view properties during the middle of this method.
        /// </remarks>
        private void UcSkyViewer_Paint(object sender, PaintEventArgs e)
        {
            var dtStart = DateTime.UtcNow;

            var g = e.Graphics;

            // Order matters: age check, rebuild if needed, blit the cache, then the per-frame
            // layers on top.
            ClearCachedBitmapIfTooOld();

            CreateCachedBitmapIfNeeded(g);

            g.DrawImage(_cachedBitmap, 0, 0);


            DrawCursor(g);
            DrawTelescope(g);
            DrawQuickOverlay(g);

            
            // Measures the whole paint, including any cache rebuild, in milliseconds.
            var dtMs = (DateTime.UtcNow - dtStart).TotalSeconds * 1000.0;
            

            _numFramesDrawn++;

            if (ShowDrawTime)
            {                
                g.DrawString($"{dtMs:0.0} ms, {_numFramesDrawn}, {_numCachedBitmapUpdates}", SystemFonts.DialogFont, Brushes.White, 50.0f, 10);
            }

            if (ShowJulianDay)
            {
                g.DrawString($"{JulianDay:0.000000}", SystemFonts.DialogFont, Brushes.White, 50.0f, 25);
            }
        }

        /// <summary>
        /// Anchors each letter at its horizon point and aligns it so the text sits outside the
        /// disc: N ends at the point, S starts at it, and E and W swap sides when the view is
        /// flipped.
        /// </summary>
        private void DrawDirectionLabels(Graphics g)
        {
            using (var sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Far;
                var p = AltAzToXY(new AltAz(Angle.FromDegs(0), Angle.FromDegs(0)));
                g.DrawString("N", Font, Brushes.White, p, sf);

                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Near;
                p = AltAzToXY(new AltAz(Angle.FromDegs(0), Angle.FromDegs(180)));
                g.DrawString("S", Font, Brushes.White, p, sf);

                sf.Alignment = FlipEastWest ? StringAlignment.Near : StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Center;
                p = AltAzToXY(new AltAz(Angle.FromDegs(0), Angle.FromDegs(90)));
                g.DrawString("E", Font, Brushes.White, p, sf);

                sf.Alignment = FlipEastWest ? StringAlignment.Far : StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                p = AltAzToXY(new AltAz(Angle.FromDegs(0), Angle.FromDegs(270)));
                g.DrawString("W", Font, Brushes.White, p, sf);
            }
        }
        
        private void DrawAltAzPath(Graphics g, Pen pen, List<AltAz> altAzPoints, bool closeLoop)
        {
            // Splits the samples into visible runs. For A, B up, C, D down and E up: A and B are
            // added; C is added and A-B-C is drawn; D is skipped; E adds D and E. The final D-E
            // run is drawn at the end, and the clip hides the parts below the horizon.
            var path = new List<PointF>();
            PointF lastPoint = new PointF();
            var lastWasBelowHorizon = false;
            var firstPoint = true;


            if (closeLoop && altAzPoints.Count > 0)
            {
                // Appends the first sample to the caller's list, so the list passed in grows by
                // one element.
                altAzPoints.Add(altAzPoints[0]);
            }



            foreach (var altAz in altAzPoints)
            {
                float x, y;
                AltAzToXY(altAz, out x, out y);
                var point = new PointF(x, y);
                var thisPointBelowHorizon = altAz.IsBelowHorizon;

                // A first sample below the horizon, and any run of consecutive samples below it,
                // add nothing.
                if (thisPointBelowHorizon)
                {
                    if (lastWasBelowHorizon)
                    {
                        // Do nothing. Ignore the last. We don't want to keep adding occludeds points
                        // to our running path
                    }
                    else if (firstPoint)
                    {
                        // Do nothing
                    }
                    else
                    {
                        // Push the last point on and end the current path
                        path.Add(point);
                        g.DrawLines(pen, path.ToArray());
                        path.Clear();
                    }                     
                }
                else
                {
                    if (lastWasBelowHorizon)
                    {
                        // Push the last invisible point and the current point, as a jump from below the horizon to above the horizon
                        path.Add(lastPoint);
                        path.Add(point);
                    }
                    else
                    {
                        // Push just the current point                    
                        path.Add(point);
                    }
                }                
                
                lastWasBelowHorizon = altAz.IsBelowHorizon;
                lastPoint = point;
                firstPoint = false;
            }
            

            // Finish up the curve.
            if (path.Count > 1)
            {
                // A lone leftover point is not drawn, because DrawLines needs at least two.
                g.DrawLines(pen, path.ToArray());
            }
        }


        private void LoadStarsOnce()
        {
            // _starsLoaded is set only after Load succeeds, so a failed load is retried the next
            // time stars are turned on.
            if (_starsLoaded)
            {
                return;
            }

            var bsc = new BrightStarCatalog();
            bsc.Load();
            // Proper motion is applied once, for the current UTC time at loading, and is not
            // recomputed when JulianDay changes.
            bsc.ApplyProperMotions(DateTime.UtcNow);
            _bsc = bsc;

            _starsLoaded = true;
        }

        public void LoadCsvObjects(string filePath)
        {
            // On failure a warning is shown and ExtendedObjects keeps its previous value. The
            // method does not invalidate, so callers repaint themselves.
            try
            {
                var csvFile = new CelestronCsvFile();
                csvFile.Load(filePath);

                ExtendedObjects = csvFile.Objects;
            }
            catch (Exception ex)
            {
                Notification.Warning("Unable to load NGC catalog: " + ex.Message + ". (Path: " + filePath + ")", "");                
            }
        }

        /// <summary>
        /// Both lists are rebuilt during each cache rebuild: labels are queued and drained within
        /// it, while selectable objects stay in use for clicks until the next rebuild.
        /// </summary>
        private List<SkyLabel> _labelsToDraw = new List<SkyLabel>();
        private List<SelectableObject> _selectableObjects = new List<SelectableObject>();
        
        /// <summary>
        /// Measures the cache's age for ClearCachedBitmapIfTooOld.
        /// </summary>
        private Stopwatch _timeSinceLastFullRedraw = Stopwatch.StartNew();

        private Color GetStarColor(CatalogStar star)
        {
            // Only the first letter of SpectralType is examined, for the classes O, B, A, F, G, K
            // and M. A missing key, a null or non-string value, or any other letter gives white.
            if (star.ExtraInfo.ContainsKey("SpectralType"))
            {
                var spectralType = star.ExtraInfo["SpectralType"] as string;

                if (spectralType == null)
                {
                    spectralType = "";
                }

                if (spectralType.StartsWith("O"))
                {
                    return ColorTranslator.FromHtml("#9bb0ff");
                }

                if (spectralType.StartsWith("B"))
                {
                    return ColorTranslator.FromHtml("#aabfff");
                }

                if (spectralType.StartsWith("A"))
                {
                    return ColorTranslator.FromHtml("#cad7ff");
                }

                if (spectralType.StartsWith("F"))
                {
                    return ColorTranslator.FromHtml("#f8f7ff");
                }

                if (spectralType.StartsWith("G"))
                {
                    return ColorTranslator.FromHtml("#fff4ea");
                }

                if (spectralType.StartsWith("K"))
                {
                    return ColorTranslator.FromHtml("#ffd2a1");
                }

                if (spectralType.StartsWith("M"))
                {
                    return ColorTranslator.FromHtml("#ffcc6f");
                }
            }

            return Color.White;
        }

        private void ucSkyViewer_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A second press during a drag or pre-drag keeps the original press position.
                if (!IsPreDragging && !IsDragging)
                {
                    LeftMouseDownX = e.X;
                    LeftMouseDownY = e.Y;

                    IsPreDragging = true;
                }
            }
        }

        private void UcSkyViewer_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (IsPreDragging)
                {
                    // The threshold is 2 pixels from the press point, so small jitter during a
                    // click still counts as a click.
                    var dist = MathUtil.Hypot(e.X - LeftMouseDownX, e.Y - LeftMouseDownY);

                    if (dist > 2.0)
                    {
                        IsPreDragging = false;
                        IsDragging = true;                        
                    }
                }
            }


            // The pointer position and its alt/az are reported for every move, including outside
            // the disc, where the altitude is negative.
            MouseX = e.X;
            MouseY = e.Y;

            double altRads, azRads;
            XYToAltAz(e.X, e.Y, out altRads, out azRads);



            // Copying the event into a local avoids a race with handlers being removed between the
            // null test and the call.
            var onMouseMove = SkyViewerMouseMove;
            if (onMouseMove != null)
            {

                onMouseMove(new AltAz(Angle.FromRads(altRads), Angle.FromRads(azRads)));
            }
        }

        private void UcSkyViewer_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // MouseClick follows the mouse-up that ends a drag; returning here keeps a drag
                // from also selecting a position.
                if (IsDragging)
                {
                    // We were panning around. This is the mouse-up event that ends the panning
                    IsDragging = false;
                    return;
                }

                IsPreDragging = false;             


                double altRads, azRads;
                XYToAltAz(e.X, e.Y, out altRads, out azRads);

                // The test uses the clicked pixel, before any snapping.
                if (!CanSelectTargetBelowHorizon && altRads < 0.0)
                {
                    // Don't allow this position - it's below the horizon
                    return;
                }

                // Only select the snapped positions if this flag is set.
                // Otherwise calculate the precise position of the cursor, and make that our target.

                var selectedTargetName = "Clicked position";
                var selectedTargetHasMagnitude = false;                
                var selectedTargetMagnitude = 0.0;

                if (SelectTargetOnClick)
                {
                    // Square of the click-snap radius, we'll remove the sqrt for performance
                    var maxSnapRadiusSquared = MaxClickSnapRadius * MaxClickSnapRadius;
                    // Stays null unless some object lies strictly within MaxClickSnapRadius of the
                    // click.
                    RaDec closestPoint = null;


                    var closestRadiusPixels = double.MaxValue;
                    


                    foreach (var selectableObject in _selectableObjects)
                    {
                        var dx = e.X - selectableObject.X;
                        var dy = e.Y - selectableObject.Y;
                        var distanceSquared = dx * dx + dy * dy;
                        if (distanceSquared < maxSnapRadiusSquared)
                        {

                            var distance = Math.Sqrt(distanceSquared);
                            // The score is the distance plus twice the magnitude relative to the
                            // current pick, which starts at 0. Example: a magnitude 1 star 6
                            // pixels away scores 8 and is picked; a magnitude 3 star 4 pixels away
                            // then scores 4 + 2*2 = 8, which is not below 6, so the first star
                            // stays.
                            var currentMag = selectableObject.Magnitude - selectedTargetMagnitude;

                            // Choose the closest option with the lowest magnitude
                            if (distance + 2 * currentMag < closestRadiusPixels)
                            {
                                // The target position is recovered from the object's pixel through
                                // XYToAltAz, not from its catalog coordinates.
                                closestPoint = XYToAltAz(selectableObject.X, selectableObject.Y).ToRaDec(ObserverLocation, JulianDay);
                                closestRadiusPixels = distance;
                                selectedTargetName = selectableObject.Name;
                                selectedTargetHasMagnitude = selectableObject.HasMagnitude;
                                selectedTargetMagnitude = selectableObject.Magnitude;
                            }
                        }
                    }

                    if (closestPoint == null)
                    {
                        if (CanSelectArbitraryPosition)
                        {
                            // We selected a position precisely
                            CursorPosition = XYToAltAz(e.X, e.Y).ToRaDec(ObserverLocation, JulianDay);
                        }
                        else
                        {
                            // With snapping on and arbitrary positions off, a click away from
                            // every object is ignored: no repaint and no event.
                            return;
                        }
                    }
                    else
                    {
                        // closetPoint is already in RaDec format. This bright star has no proper motion.
                        CursorPosition = closestPoint;
                    }

                    // A plain Invalidate also discards the cache, so the selection triggers a full
                    // rebuild.
                    this.Invalidate();
                }
                else
                {
                    CursorPosition = XYToAltAz(e.X, e.Y).ToRaDec(ObserverLocation, JulianDay);
                    this.Invalidate();
                }

                var onClick = SkyViewerMouseClick;

                
                if (onClick != null)
                {
                    // The alt/az and HA/Dec sent with the event are recomputed from CursorPosition
                    // at the current JulianDay.
                    var aer = CursorPosition.ToAltAz(ObserverLocation, JulianDay);
                    var cha = aer.ToHaDec(ObserverLocation);
                    onClick(aer, CursorPosition, cha, selectedTargetName, selectedTargetHasMagnitude, selectedTargetMagnitude);
                }

            }
        }
        
        private void ShowHideMenuItem_Click(object sender, EventArgs e)
        {
            // The Stars item's Checked state has already toggled, and it is passed through
            // ShowStars so the catalog gets loaded before stars are drawn.
            if (sender == starsToolStripMenuItem)
            {
                ShowStars = starsToolStripMenuItem.Checked;
            }

            Invalidate();
        }

        /// <summary>
        /// Recomputes the geometry in order, because SkyCenter and SkyRadius are both derived from
        /// UsableSquare.
        /// </summary>
        private void UcSkyViewer_SizeChanged(object sender, EventArgs e)
        {
            UsableSquare = CalculateUsableSquare();
            SkyCenter = CalculateSkyCenter();
            SkyRadius = CalculateSkyRadius();

            Invalidate();
        }
        
        private void moreStarsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No bound is applied; each click moves the limit by half a magnitude.
            FaintestMag = FaintestMag + 0.5;
            Invalidate();
        }

        private void fewerStarsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FaintestMag = FaintestMag - 0.5;
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components, including the context menu.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DiameterPixels is used as the disc's half-width and, through its value, as the planet's
        /// label priority.
        /// </summary>
        private class PlanetDrawSettings
        {
            public PlanetDrawSettings(Color c, int diameter)
            {
                Color = c;
                DiameterPixels = diameter;
            }

            public Color Color { get; set; }
            public int DiameterPixels { get; set; }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.altAzGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raDecGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.starsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solarSystemObjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.galacticPlaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localHorizonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zenithToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.meridianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.constellationLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flipEastWestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moreStarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fewerStarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ngcObjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.flipEastWestToolStripMenuItem,
            this.moreStarsToolStripMenuItem,
            this.fewerStarsToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(153, 114);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.altAzGridToolStripMenuItem,
            this.raDecGridToolStripMenuItem,
            this.starsToolStripMenuItem,
            this.ngcObjectsToolStripMenuItem,
            this.solarSystemObjectsToolStripMenuItem,
            this.galacticPlaneToolStripMenuItem,
            this.localHorizonToolStripMenuItem,
            this.zenithToolStripMenuItem,
            this.meridianToolStripMenuItem,
            this.constellationLinesToolStripMenuItem,
            this.labelsToolStripMenuItem});
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.showToolStripMenuItem.Text = "&Show";
            // 
            // altAzGridToolStripMenuItem
            // 
            this.altAzGridToolStripMenuItem.CheckOnClick = true;
            this.altAzGridToolStripMenuItem.Name = "altAzGridToolStripMenuItem";
            this.altAzGridToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.altAzGridToolStripMenuItem.Text = "Alt-Az Grid";
            this.altAzGridToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // raDecGridToolStripMenuItem
            // 
            this.raDecGridToolStripMenuItem.CheckOnClick = true;
            this.raDecGridToolStripMenuItem.Name = "raDecGridToolStripMenuItem";
            this.raDecGridToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.raDecGridToolStripMenuItem.Text = "RA-Dec Grid";
            this.raDecGridToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // starsToolStripMenuItem
            // 
            this.starsToolStripMenuItem.CheckOnClick = true;
            this.starsToolStripMenuItem.Name = "starsToolStripMenuItem";
            this.starsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.starsToolStripMenuItem.Text = "Stars";
            this.starsToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // solarSystemObjectsToolStripMenuItem
            // 
            this.solarSystemObjectsToolStripMenuItem.CheckOnClick = true;
            this.solarSystemObjectsToolStripMenuItem.Name = "solarSystemObjectsToolStripMenuItem";
            this.solarSystemObjectsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.solarSystemObjectsToolStripMenuItem.Text = "Solar System Objects";
            this.solarSystemObjectsToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // galacticPlaneToolStripMenuItem
            // 
            this.galacticPlaneToolStripMenuItem.CheckOnClick = true;
            this.galacticPlaneToolStripMenuItem.Name = "galacticPlaneToolStripMenuItem";
            this.galacticPlaneToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.galacticPlaneToolStripMenuItem.Text = "Galactic Plane";
            this.galacticPlaneToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // localHorizonToolStripMenuItem
            // 
            this.localHorizonToolStripMenuItem.CheckOnClick = true;
            this.localHorizonToolStripMenuItem.Name = "localHorizonToolStripMenuItem";
            this.localHorizonToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.localHorizonToolStripMenuItem.Text = "Local Horizon";
            this.localHorizonToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // zenithToolStripMenuItem
            // 
            this.zenithToolStripMenuItem.CheckOnClick = true;
            this.zenithToolStripMenuItem.Name = "zenithToolStripMenuItem";
            this.zenithToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.zenithToolStripMenuItem.Text = "Zenith";
            this.zenithToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // meridianToolStripMenuItem
            // 
            this.meridianToolStripMenuItem.CheckOnClick = true;
            this.meridianToolStripMenuItem.Name = "meridianToolStripMenuItem";
            this.meridianToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.meridianToolStripMenuItem.Text = "Meridian";
            this.meridianToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // constellationLinesToolStripMenuItem
            // 
            this.constellationLinesToolStripMenuItem.CheckOnClick = true;
            this.constellationLinesToolStripMenuItem.Name = "constellationLinesToolStripMenuItem";
            this.constellationLinesToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.constellationLinesToolStripMenuItem.Text = "Constellation lines";
            this.constellationLinesToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // labelsToolStripMenuItem
            // 
            this.labelsToolStripMenuItem.CheckOnClick = true;
            this.labelsToolStripMenuItem.Name = "labelsToolStripMenuItem";
            this.labelsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.labelsToolStripMenuItem.Text = "Labels";
            this.labelsToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // flipEastWestToolStripMenuItem
            // 
            this.flipEastWestToolStripMenuItem.CheckOnClick = true;
            this.flipEastWestToolStripMenuItem.Name = "flipEastWestToolStripMenuItem";
            this.flipEastWestToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.flipEastWestToolStripMenuItem.Text = "Flip East-West";
            this.flipEastWestToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // moreStarsToolStripMenuItem
            // 
            this.moreStarsToolStripMenuItem.Name = "moreStarsToolStripMenuItem";
            this.moreStarsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.moreStarsToolStripMenuItem.Text = "More stars";
            this.moreStarsToolStripMenuItem.Click += new System.EventHandler(this.moreStarsToolStripMenuItem_Click);
            // 
            // fewerStarsToolStripMenuItem
            // 
            this.fewerStarsToolStripMenuItem.Name = "fewerStarsToolStripMenuItem";
            this.fewerStarsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fewerStarsToolStripMenuItem.Text = "Fewer stars";
            this.fewerStarsToolStripMenuItem.Click += new System.EventHandler(this.fewerStarsToolStripMenuItem_Click);
            // 
            // ngcObjectsToolStripMenuItem
            // 
            this.ngcObjectsToolStripMenuItem.CheckOnClick = true;
            this.ngcObjectsToolStripMenuItem.Name = "ngcObjectsToolStripMenuItem";
            this.ngcObjectsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.ngcObjectsToolStripMenuItem.Text = "NGC Objects";
            this.ngcObjectsToolStripMenuItem.Click += new System.EventHandler(this.ShowHideMenuItem_Click);
            // 
            // ucSkyViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Name = "ucSkyViewer";
            this.Size = new System.Drawing.Size(405, 380);
            this.SizeChanged += new System.EventHandler(this.UcSkyViewer_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcSkyViewer_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UcSkyViewer_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ucSkyViewer_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UcSkyViewer_MouseMove);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Each Show property and FlipEastWest stores its state in one of these items. Checking an
        /// item under Show, or Flip East-West, calls ShowHideMenuItem_Click, which invalidates the
        /// control.
        /// </summary>
        private ToolStripMenuItem localHorizonToolStripMenuItem;
        private ToolStripMenuItem galacticPlaneToolStripMenuItem;
        private ToolStripMenuItem solarSystemObjectsToolStripMenuItem;
        private ToolStripMenuItem starsToolStripMenuItem;
        private ToolStripMenuItem raDecGridToolStripMenuItem;
        private ToolStripMenuItem altAzGridToolStripMenuItem;
        private ToolStripMenuItem showToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem zenithToolStripMenuItem;
        private ToolStripMenuItem meridianToolStripMenuItem;
        private ToolStripMenuItem flipEastWestToolStripMenuItem;
        private ToolStripMenuItem moreStarsToolStripMenuItem;
        private ToolStripMenuItem fewerStarsToolStripMenuItem;
        private ToolStripMenuItem constellationLinesToolStripMenuItem;
        private ToolStripMenuItem labelsToolStripMenuItem;
        private ToolStripMenuItem ngcObjectsToolStripMenuItem;
        #endregion
    }
}
