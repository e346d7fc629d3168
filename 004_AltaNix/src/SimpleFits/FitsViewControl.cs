/*
 * Shows a grayscale rendering of a GenericFitsImage that can be zoomed, scrolled and dragged.
 * Setting Image or the black/white levels regenerates a cached Bitmap, mapping values between the
 * black and white levels onto gray. OnPaint then draws that bitmap through a lazily built
 * TextureBrush under a translate-and-scale transform. That transform puts image pixel (0,0) at the
 * client centre when unscrolled. The scroll range, ControlToImageXY, ScrollToImagePixel and
 * OnPaint share one mapping: control x = AutoScrollPosition.X + width/2 + image x * ZoomScale.
 * Mouse, keyboard and menu handlers only change zoom, scroll, levels or cursor position and then
 * repaint.
 */
using AltaNix;
using AltaNix.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace SimpleFits
{
    public partial class FitsViewControl : UserControl
    {
        /// <summary>
        /// Created on the first click of the Mouse info menu item and reused afterwards; each later
        /// click only shows it again.
        /// </summary>
        private FitsViewMouseInfoForm _mouseInfoForm;
        private GenericFitsImage _fitsImage;
        private Bitmap _fitsBitmap;
        /// <summary>
        /// Built from _fitsBitmap in OnPaint when null; every bitmap regeneration and every
        /// FitsBitmap assignment disposes and nulls it, so the next paint picks up the new pixels.
        /// </summary>
        private TextureBrush _fitsBitmapBrush;
        /// <summary>
        /// Mouse position at the previous drag event, in control pixels; OnMouseMove scrolls by the
        /// difference.
        /// </summary>
        private int _lastDragMouseX;
        private int _lastDragMouseY;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItemZoom50;
        private ToolStripMenuItem toolStripMenuItemZoom100;
        private ToolStripMenuItem toolStripMenuItemZoom200;
        private ToolStripMenuItem toolStripMenuItemZoom400;
        private ToolStripMenuItem toolStripMenuItemCenter;
        private ToolStripMenuItem toolStripMenuItemFit;
        private ToolStripMenuItem toolStripMenuItemSetBlackWhite;
        private ToolStripMenuItem toolStripMenuItemTopLeft;
        private ToolStripMenuItem toolStripMenuItemBottomRight;
        private ToolStripMenuItem toolStripMenuItemMouseInfo;
        private ToolStripMenuItem toolStripMenuItemBottomLeft;
        private ToolStripMenuItem toolStripMenuItemTopRight;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItemShowCrosshairs;
        /// <summary>
        /// Default attributes passed each time the texture brush is built.
        /// </summary>
        private ImageAttributes _fitsBitmapAttributes = new ImageAttributes();
        public bool AutoSetBlackWhiteLevelsOnNewImages { get; set; } = true;
        /// <summary>
        /// Read by the Image setter, which clears it after centring, so only the next image is
        /// centred; set it again to centre another.
        /// </summary>
        public bool AutoCenterNextImage { get; set; } = true;
        /// <summary>
        /// Screen pixels per image pixel: 1 shows the image at native size, 2 doubles it.
        /// </summary>
        private double _zoomScale = 1;
        /// <summary>
        /// Raised with null EventArgs, and only when SetBlackWhiteLevels actually changes a level.
        /// </summary>
        public event EventHandler BlackWhiteLevelsUpdated;
        /// <summary>
        /// Receives the pointer position in image pixel units from ControlToImageXY; values are
        /// fractional and may be negative or lie outside the image.
        /// </summary>
        public event Action<double, double> MouseMoveOnImage;
        public event Action<double, double> MouseClickOnImage;
        /// <summary>
        /// Handlers draw after the image, using the transform that maps image pixels to the control
        /// but without the transposing swap. They are not called while no image is set.
        /// </summary>
        public event Action<Graphics> DrawImageOverlay;
        /// <summary>
        /// Filled over the whole client area before the image; OnPaint anchors its pattern at the
        /// scroll position so it moves with the content.
        /// </summary>
        public Brush BackgroundBrush { get; set; } = new HatchBrush(HatchStyle.DiagonalCross, Color.Gray, Color.DimGray);
        public Color CrosshairColor { get; set; } = Color.Yellow;
        public bool AllowDragScrolling { get; set; } = true;
        private bool _showScrollBars = true;
        private bool _isDragging = false;
        /// <summary>
        /// True when the bitmap came from FloatPixels and holds the image with x and y swapped;
        /// OnPaint then swaps the axes back while drawing.
        /// </summary>
        private bool IsBitmapTransposed = false;
        /// <summary>
        /// Sum of absolute mouse movements since the left button went down; OnMouseUp treats under
        /// 2 pixels per axis as a click. Moving 3 right and then 3 left sums to 6, so it counts as
        /// a drag.
        /// </summary>
        private int _totalDragDistanceX = 0;
        private int _totalDragDistanceY = 0;
        /// <summary>
        /// GetInvocationList returns an array, so removing handlers while looping over it is
        /// allowed; afterwards the event has no handlers.
        /// </summary>
        public void RemoveImageOverlays()
        {
            if (DrawImageOverlay == null)
            {
                return;
            }
            foreach(Delegate del in DrawImageOverlay.GetInvocationList())
            {
                DrawImageOverlay -= (Action<Graphics>)del;
            }
        }
        private IContainer components = null;

        // create new object
        public FitsViewControl()
        {
            InitializeComponent();
            // Double buffering composes each frame off screen, so the background fill followed by
            // the image does not flicker.
            this.DoubleBuffered = true;
            // Both levels start at 0, so this call always takes effect; with no image yet
            // RefreshBitmap returns at once, and nothing has subscribed to the event.
            SetBlackWhiteLevels(100, 1500);
            // Menu handlers are attached here; InitializeComponent only builds and names the
            // items.
            toolStripMenuItemSetBlackWhite.Click += toolStripMenuItemSetBlackWhite_Click;
            toolStripMenuItemMouseInfo.Click += toolStripMenuItemMouseInfo_Click;
            toolStripMenuItemCenter.Click += toolStripMenuItemCenter_Click;
            toolStripMenuItemShowCrosshairs.CheckedChanged += toolStripMenuItemShowCrosshairs_CheckedChanged;
            toolStripMenuItemFit.Click += toolStripMenuItemFit_Click;
            toolStripMenuItemZoom50.Click += toolStripMenuItemZoom50_Click;
            toolStripMenuItemZoom100.Click += toolStripMenuItemZoom100_Click;
            toolStripMenuItemZoom200.Click += toolStripMenuItemZoom200_Click;
            toolStripMenuItemZoom400.Click += toolStripMenuItemZoom400_Click;
            toolStripMenuItemTopLeft.Click += toolStripMenuItemTopLeft_Click;
            toolStripMenuItemBottomRight.Click += toolStripMenuItemBottomRight_Click;
            toolStripMenuItemBottomLeft.Click += toolStripMenuItemBottomLeft_Click;
            toolStripMenuItemTopRight.Click += toolStripMenuItemTopRight_Click;
        }

        private void FitsViewControl_Load(object sender, EventArgs e)
        {
            WinFormsThemer.ApplyThemeIfOtherFormsThemed(contextMenuStrip1);
        }

        public GenericFitsImage Image
        {

            get => _fitsImage;
            // A null value is only stored: the old bitmap stays, but OnPaint stops after the
            // background.
            set
            {
                _fitsImage = value;
                if (_fitsImage != null)
                {
                    if (this.AutoSetBlackWhiteLevelsOnNewImages)
                    {
                        // Automatic levels depend on the wrapped object. A FitsImage gets mean ± 3
                        // standard deviations, so mean 1000 and deviation 50 give 850 to 1150. An
                        // SRS image gets the min and max that GetHistogramLevels fills from the
                        // arguments 10 and 95. Any other type keeps the current levels.
                        var fitsImage = _fitsImage.Internal as FitsImage;
                        if (fitsImage != null)
                        {
                            var stats = fitsImage.BasicStats();
                            SetBlackWhiteLevels(stats.Mean - 3 * stats.StdDev, stats.Mean + 3 * stats.StdDev);
                        }
                        else if (_fitsImage.Internal is SRSLib.ImageLib.ImageType srsImageType)
                        {
                            double min = 0, max = 0;
                            SRSLib.ImageLib.GetHistogramLevels(ref srsImageType, 10, 95, ref min, ref max);
                            SetBlackWhiteLevels(min, max);
                        }
                    }
                    // Needed even after SetBlackWhiteLevels, which skips its own refresh when the
                    // levels are unchanged; when they did change, the bitmap is built twice.
                    RefreshBitmap();
                    UpdateAutoScroll();
                    if (AutoCenterNextImage)
                    {
                        CenterImage();
                        AutoCenterNextImage = false;
                    }
                }
            }
        }
        public void SetFitsImage(FitsImage image)
        {
            // SimpleFitsImage supplies Pixels and no FloatPixels, so RefreshBitmap takes the
            // double path.
            this.Image = new SimpleFitsImage(image);
        }
        public void SetSrsImage(SRSLib.ImageLib.ImageType image)
        {
            // SrsFitsImage supplies only FloatPixels, so the float path with its transposed bitmap
            // is used.
            this.Image = new SrsFitsImage(image);
        }
        public double ZoomScale
        {
            get => _zoomScale; set
            {
                // Only the scroll range changes and nothing repaints, so callers invalidate. The
                // offset is kept, so the image point at the centre shifts unless the caller
                // rescales the offset as Zoom does.
                _zoomScale = value;
                UpdateAutoScroll();
            }
        }
        public double BlackLevel { get; private set; }
        public double WhiteLevel { get; private set; }
        public bool ShowCrosshairs
        {
            get => toolStripMenuItemShowCrosshairs.Checked;
            set => toolStripMenuItemShowCrosshairs.Checked = value;
        }
        public void SetBlackWhiteLevels(double blackLevel, double whiteLevel)
        {
            // Exact equality check: unchanged levels skip both the bitmap rebuild and the event.
            if ((blackLevel == this.BlackLevel) && (whiteLevel == this.WhiteLevel))
            {
                return;
            }
            this.BlackLevel = blackLevel;
            this.WhiteLevel = whiteLevel;
            RefreshBitmap();
            if (this.BlackWhiteLevelsUpdated != null)
            {
                this.BlackWhiteLevelsUpdated(this, null);
            }
        }
        public void ControlToImageXY(double cX, double cY, out double imX, out double imY)
        {
            // AutoScrollPosition is negative when scrolled, so subtracting it adds the scroll
            // offset. Half the client size is removed because image x 0 is drawn at the centre
            // when unscrolled. With client width 300, offset 100 (position -100) and zoom 2,
            // control x 250 gives (250 + 100 - 150) / 2 = image x 100.
            imX = cX - AutoScrollPosition.X - this.ClientRectangle.Width / 2;
            imY = cY - AutoScrollPosition.Y - this.ClientRectangle.Height / 2;
            imX = imX / ZoomScale;
            imY = imY / ZoomScale;
        }
        public void ScrollToImagePixel(int imX, int imY, int controlX = int.MinValue, int controlY = int.MinValue)
        {
            int controlWidth = this.ClientRectangle.Width;
            int controlHeight = this.ClientRectangle.Height;
            // The AutoScrollPosition setter takes a positive offset. With no control position, an
            // offset of imX * ZoomScale puts the pixel at the client centre; a given controlX
            // moves it there instead. With width 300, imX 0 and controlX 5, the offset is 150 - 5
            // = 145, and the pixel is drawn at -145 + 150 = 5.
            double newX = imX * ZoomScale;
            double newY = imY * ZoomScale;
            if (controlX != int.MinValue)
            {
                newX = newX + controlWidth / 2 - controlX;
            }
            if (controlY != int.MinValue)
            {
                newY = newY + controlHeight / 2 - controlY;
            }
            Point scrollPosition = new Point((int)newX, (int)newY);
            AutoScrollPosition = scrollPosition;

        }


        public void Zoom(double zoomFactor)
        {
            // Scaling the offset by the same factor as the zoom keeps the image point at the
            // client centre: offset 100 at zoom 1 becomes 120 at zoom 1.2, and 120 / 1.2 is still
            // image x 100.
            Point cur = AutoScrollPosition;
            cur.X = (int)(-cur.X * zoomFactor);
            cur.Y = (int)(-cur.Y * zoomFactor);
            // ZoomScale is set first so the scroll range grows before the new offset is assigned;
            // against the old, smaller range, WinForms would clamp the offset.
            ZoomScale *= zoomFactor;
            this.Invalidate();
            AutoScrollPosition = cur;
        }
        public void FitImageToViewport()
        {
            if (this.Image == null)
            {
                return;
            }
            var viewRect = ClientRectangle;
            var viewWidth = viewRect.Width;
            var viewHeight = viewRect.Height;
            var imageWidth = this.Image.Width;
            var imageHeight = this.Image.Height;
            // The smaller ratio makes the whole image fit: a 300x259 view and a 600x400 image give
            // 0.5 and about 0.65, so the zoom is 0.5.
            var factor1 = (double)(viewWidth) / (double)(imageWidth);
            var factor2 = (double)(viewHeight) / (double)(imageHeight);
            ZoomScale = Math.Min(factor1, factor2);
            CenterImage();
        }
        public void CenterImage()
        {
            if (this.Image == null)
            {
                return;
            }
            ScrollToImagePixel(this.Image.Width / 2, this.Image.Height / 2, int.MinValue, int.MinValue);
        }
        private void RefreshBitmap()
        {
            if (this.Image == null)
            {
                return;
            }
            // Pixels and FloatPixels are treated as alternatives; an image without Pixels is
            // rendered from FloatPixels.
            if (this.Image.Pixels != null)
            {
                RefreshBitmapDouble();
            }
            else
            {
                RefreshBitmapFloat();
            }
        }
        private void RefreshBitmapDouble()
        {
            if (this.Image == null)
            {
                return;
            }
            // A new bitmap is allocated only when the size changes; otherwise the existing one is
            // overwritten in place.
            if ((FitsBitmap == null) || (this.Image.Width != FitsBitmap.Width) || (this.Image.Height != FitsBitmap.Height))
            {
                FitsBitmap = new Bitmap(this.Image.Width, this.Image.Height);
                UpdateAutoScroll();
            }
            var t0 = Stopwatch.StartNew();
            FitsToBitmap.MakeBitmapDoubleYX(this.Image, BlackLevel, WhiteLevel, FitsBitmap);
            // This bitmap is in image orientation, so OnPaint must not swap axes.
            IsBitmapTransposed = false;
            Console.WriteLine("Bitmap generated in " + t0.ElapsedMilliseconds + " ms");
            // The brush was built from the old pixels; dropping it makes OnPaint build a fresh
            // one.
            _fitsBitmapBrush?.Dispose();
            _fitsBitmapBrush = null;
            // Refresh repaints synchronously rather than queueing an invalidation.
            this.Refresh();
        }
        /// <summary>
        /// FloatPixels are indexed [x, y], so in memory each image column follows the last: the
        /// bitmap holds the image transposed (one image column per bitmap row) and OnPaint swaps
        /// the axes back. The rows are drawn in slices, one per processor.
        /// </summary>
        unsafe private void RefreshBitmapFloat()
        {
            var pixels = this.Image.FloatPixels;
            int rows = pixels.GetLength(0);
            int columns = pixels.GetLength(1);
            // The bitmap is columns wide and rows tall, one bitmap row per first-index entry of
            // the array.
            if ((FitsBitmap == null) || (FitsBitmap.Width != columns) || (FitsBitmap.Height != rows))
            {
                FitsBitmap = new Bitmap(columns, rows, PixelFormat.Format32bppArgb);
                UpdateAutoScroll();
            }
            // Exposes the pixels as raw 32-bit memory, which the slices fill as B, G, R, A bytes.
            var data = FitsBitmap.LockBits(new Rectangle(0, 0, columns, rows), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            try
            {
                // Pins the array so the raw pointers used by the slices stay valid. Parallel.For
                // returns only after every slice is done, so both the pinning and the lock outlast
                // the writes.
                fixed (float* first = &pixels[0, 0])
                {
                    float* pixelStart = first;
                    byte* bmpStart = (byte*)data.Scan0;
                    // Slices never outnumber rows, so each gets at least one row; zero rows gives
                    // no slices.
                    int slices = Math.Min(Environment.ProcessorCount, rows);
                    System.Threading.Tasks.Parallel.For(0, slices, i =>
                    {
                        // Neighbouring slices share a boundary and the last ends at rows, so every
                        // row is written once: 1000 rows in 8 slices give 0-125, 125-250, ...,
                        // 875-1000.
                        int row0 = rows * i / slices;
                        int row1 = rows * (i + 1) / slices;
                        // The source pointer advances one row of floats per row, the bitmap
                        // pointer one stride.
                        DrawBitmapSlice(new BitmapSliceParams
                        {
                            pixelPtr = pixelStart + (long)row0 * columns,
                            bmpPtr = bmpStart + (long)row0 * data.Stride,
                            bmpEndPtr = bmpStart + (long)row1 * data.Stride,
                            grayscaleFactor = 256.0 / (WhiteLevel - BlackLevel),
                        });
                    });
                }
            }
            finally
            {
                FitsBitmap.UnlockBits(data);
            }
            IsBitmapTransposed = true;
            _fitsBitmapBrush?.Dispose();
            _fitsBitmapBrush = null;
            this.Refresh();
        }
        /// <summary>
        /// Carries one slice's start pointers, end pointer and scale into DrawBitmapSlice.
        /// </summary>
        private unsafe class BitmapSliceParams
        {
            public float* pixelPtr;
            public byte* bmpPtr;
            public byte* bmpEndPtr;
            public double grayscaleFactor;
        }
        unsafe private void DrawBitmapSlice(BitmapSliceParams p)
        {
            var pixelPtr = p.pixelPtr;
            var bmpPtr = p.bmpPtr;
            var bmpEndPtr = p.bmpEndPtr;
            var grayScaleFactor = p.grayscaleFactor;
            // Writes four bytes per source float until the slice end. This relies on the stride
            // equalling columns * 4, which holds for 32-bit pixels, so floats and bitmap bytes
            // stay aligned across rows.
            while (bmpPtr < bmpEndPtr)
            {
                // Linear stretch from BlackLevel to WhiteLevel. With levels 100 and 1500 the
                // factor is 256/1400, so 800 maps to 128, values below 100 map to 0, and 1500 or
                // above maps to 255.
                double gray = (*pixelPtr++ - this.BlackLevel) * grayScaleFactor;
                if (gray < 0)
                    gray = 0;
                if (gray >= 256)
                    gray = 255;
                // The same gray goes to blue, green and red, followed by opaque alpha.
                byte grayByte = (byte)gray;
                *bmpPtr++ = grayByte;
                *bmpPtr++ = grayByte;
                *bmpPtr++ = grayByte;
                *bmpPtr++ = 255;
            }
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // The scroll range includes the client size as margin, so it must follow resizes.
            UpdateAutoScroll();

            this.Invalidate();
        }

        /// <summary>
        /// Turning scroll bars off also stops UpdateAutoScroll from changing the scroll range.
        /// </summary>
        public bool ShowScrollBars
        {
            get => _showScrollBars; set
            {
                _showScrollBars = value;
                if (_showScrollBars)
                {
                    this.AutoScroll = true;
                }
                else
                {
                    this.AutoScroll = false;
                }
            }
        }

        private void UpdateAutoScroll()
        {
            if (this.Image != null)
            {
                // The range is the zoomed image plus one client size, so the offset runs from 0 to
                // the zoomed image size, and any image pixel, even an edge one, can sit at the
                // centre. An image of 600x400 at zoom 0.5 in a 300x259 client gives 600x459.
                if (ShowScrollBars)
                    this.AutoScrollMinSize = new Size((int)Math.Ceiling(this.Image.Width * ZoomScale + this.ClientRectangle.Width), (int)Math.Ceiling(this.Image.Height * ZoomScale + this.ClientRectangle.Height));
            }
        }

        private Bitmap FitsBitmap
        {
            get => _fitsBitmap; set
            {
                // Assigning disposes the previous bitmap and its brush, so the value assigned must
                // be a new bitmap, not the current one.
                if (_fitsBitmap != null)
                {
                    Console.WriteLine("Disposing old bitmap...");
                    _fitsBitmap.Dispose();
                    _fitsBitmap = null;
                }
                if (_fitsBitmapBrush != null)
                {
                    Trace.WriteLine("Disposing old brush...");
                    _fitsBitmapBrush.Dispose();
                    _fitsBitmapBrush = null;
                }
                _fitsBitmap = value;
            }
        }
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            var sw = Stopwatch.StartNew();
            Graphics g = e.Graphics;
            // Anchoring the hatch at the scroll offset makes the pattern move with the content;
            // the origin is reset before the image is drawn.
            g.RenderingOrigin = new Point(AutoScrollPosition.X, AutoScrollPosition.Y);
            g.FillRectangle(BackgroundBrush, this.ClientRectangle);
            g.RenderingOrigin = new Point();

            // Need to set this for best appearance
            if (ZoomScale >= 2)
            {
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
            }
            else
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            }
            // Image pixel (x, y) lands at scroll position + half client + (x, y) * zoom, the
            // inverse of ControlToImageXY.
            g.TranslateTransform(AutoScrollPosition.X + this.ClientRectangle.Width / 2, AutoScrollPosition.Y + this.ClientRectangle.Height / 2);
            g.ScaleTransform((float)ZoomScale, (float)ZoomScale);
            // The background is drawn before this check, so an empty control still shows it, but
            // overlays are skipped.
            if (this.Image == null)
            {
                return;
            }
            // Saved so overlays later draw in image coordinates without the transpose swap below.
            var savedTransform = g.Transform.Clone();
            if (IsBitmapTransposed)
            {
                // Prepending the swap matrix exchanges x and y before scaling, so bitmap pixel
                // (bx, by) is drawn at image (by, bx), undoing the transposed layout.
                g.MultiplyTransform(new Matrix(0, 1, 1, 0, 0, 0), MatrixOrder.Prepend);
            }
            if (_fitsBitmapBrush == null)
            {
                var rect = new Rectangle(0, 0, FitsBitmap.Width, FitsBitmap.Height);
                // The brush is cached across paints and rebuilt only after a bitmap refresh has
                // disposed it.
                _fitsBitmapBrush = new TextureBrush(FitsBitmap, rect, _fitsBitmapAttributes);
            }
            // A texture brush aligns with the transformed origin, so filling the bitmap-sized
            // rectangle draws the bitmap exactly once.
            g.FillRectangle(_fitsBitmapBrush, new Rectangle(0, 0, _fitsBitmap.Width, _fitsBitmap.Height));
            // The frame sits one unit outside the bitmap in scaled units, so it grows thicker and
            // moves outward as zoom rises.
            g.DrawRectangle(Pens.Orange, -1, -1, _fitsBitmap.Width + 2, _fitsBitmap.Height + 2);
            if (ShowCrosshairs)
            {
                // Crosshairs use bitmap coordinates under the current transform, so they cross at
                // the image centre even when the bitmap is transposed.
                var height = this._fitsBitmap.Height;
                var width = this._fitsBitmap.Width;
                using (var pen = new Pen(CrosshairColor))
                {
                    g.DrawLine(pen, 0, height / 2f, width, height / 2f);
                    g.DrawLine(pen, width / 2f, 0, width / 2f, height);
                }
            }

            g.Transform = savedTransform;

            // Render any overlays
            Trace.WriteLine($"OnPaint before DrawImageOverlay: {sw.Elapsed.TotalMilliseconds:0.0} ms");
            DrawImageOverlay?.Invoke(g);
            sw.Stop();
            Trace.WriteLine($"OnPaint Finished: {sw.Elapsed.TotalMilliseconds:0.0} ms");
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button starts a drag, and only when AllowDragScrolling is set.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            else if (this.AllowDragScrolling)
            {
                _isDragging = true;
                _lastDragMouseX = e.X;
                _lastDragMouseY = e.Y;
                _totalDragDistanceX = 0;
                _totalDragDistanceY = 0;
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            else
            {
                // Send click event if distance traveled was small
                if ((_totalDragDistanceX < 2) && (_totalDragDistanceY < 2))
                {
                    double imX, imY;
                    ControlToImageXY(e.X, e.Y, out imX, out imY);
                    MouseClickOnImage?.Invoke(imX, imY);
                }
                _isDragging = false;
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_isDragging)
            {
                int deltaX = e.X - _lastDragMouseX;
                int deltaY = e.Y - _lastDragMouseY;
                // Negating the getter gives the current offset; subtracting the mouse movement
                // scrolls the content with the pointer, so offset 200 and a move of 10 to the
                // right give offset 190.
                this.AutoScrollPosition = new Point(-AutoScrollPosition.X - deltaX, -AutoScrollPosition.Y - deltaY);
                _lastDragMouseX = e.X;
                _lastDragMouseY = e.Y;
                _totalDragDistanceX += Math.Abs(deltaX);
                _totalDragDistanceY += Math.Abs(deltaY);
            }
            // The image position is reported on every move, during a drag too.
            double imX, imY;
            ControlToImageXY(e.X, e.Y, out imX, out imY);
            MouseMoveOnImage?.Invoke(imX, imY);
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            Console.WriteLine($"Delta: {e.Delta}");
            Console.WriteLine($"SysInfo: {SystemInformation.MouseWheelScrollDelta}");
            // Each wheel event is one step of 1.2 whatever its size. A positive delta zooms in and
            // zero or negative zooms out, both about the client centre as in Zoom.
            double zoomInterval = 1.2;

            if (e.Delta > 0)
            {
                this.Zoom(zoomInterval);
            }
            else
            {
                this.Zoom(1 / zoomInterval);
            }
            this.Refresh();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Arrow keys are claimed as input keys so they reach OnKeyDown.
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                    return true;
                case Keys.Left:
                case Keys.Right:
                    return true;
            }

            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Arrow keys move the screen cursor by one screen pixel, giving finer pointer
            // placement than the mouse.
            var p = new Point(Cursor.Position.X, Cursor.Position.Y);
            if (e.KeyCode == Keys.Left)
            {
                p.X--;
            }
            if (e.KeyCode == Keys.Right)
            {
                p.X++;
            }
            if (e.KeyCode == Keys.Up)
            {
                p.Y--;
            }
            if (e.KeyCode == Keys.Down)
            {
                p.Y++;
            }
            Cursor.Position = p;
            base.OnKeyDown(e);
        }

        private void toolStripMenuItemShowCrosshairs_CheckedChanged(object sender, EventArgs e)
        {
            // Crosshairs are drawn in OnPaint, so toggling them needs a repaint.
            this.Invalidate();
        }

        private void toolStripMenuItemCenter_Click(object sender, EventArgs e)
        {
            this.CenterImage();
            this.Invalidate();
        }

        private void toolStripMenuItemFit_Click(object sender, EventArgs e)
        {
            this.FitImageToViewport();
            this.Invalidate();
        }

        private void toolStripMenuItemZoom50_Click(object sender, EventArgs e)
        {
            // Setting ZoomScale directly keeps the offset, so the centred point changes: offset
            // 100 at zoom 1 followed by 200% centres image x 50.
            this.ZoomScale = 0.5;
            this.Invalidate();
        }

        private void toolStripMenuItemZoom100_Click(object sender, EventArgs e)
        {
            this.ZoomScale = 1.0;
            this.Invalidate();
        }

        private void toolStripMenuItemZoom200_Click(object sender, EventArgs e)
        {
            this.ZoomScale = 2.0;
            this.Invalidate();
        }

        private void toolStripMenuItemZoom400_Click(object sender, EventArgs e)
        {
            this.ZoomScale = 4.0;
            this.Invalidate();
        }

        private void toolStripMenuItemTopLeft_Click(object sender, EventArgs e)
        {
            // Places image pixel (0,0) 5 control pixels from the top-left. No image check is
            // needed because ScrollToImagePixel reads only its arguments and the client size.
            this.ScrollToImagePixel(0, 0, 5, 5);
        }

        private void toolStripMenuItemTopRight_Click(object sender, EventArgs e)
        {
            if (this.Image == null)
                return;
            // Using x = Width puts the image's right edge 5 pixels inside the client's right edge.
            this.ScrollToImagePixel(this.Image.Width, 0, this.ClientRectangle.Width - 5, 5);
        }

        private void toolStripMenuItemBottomLeft_Click(object sender, EventArgs e)
        {
            if (this.Image == null)
                return;
            this.ScrollToImagePixel(0, this.Image.Height, 5, this.ClientRectangle.Height - 5);
        }
        private void toolStripMenuItemBottomRight_Click(object sender, EventArgs e)
        {
            if (this.Image == null)
                return;
            this.ScrollToImagePixel(this.Image.Width, this.Image.Height, this.ClientRectangle.Width - 5, this.ClientRectangle.Height - 5);
        }

        private void toolStripMenuItemMouseInfo_Click(object sender, EventArgs e)
        {
            if (_mouseInfoForm == null)
            {
                _mouseInfoForm = new FitsViewMouseInfoForm(this);
                if (this.ParentForm != null)
                {
                    _mouseInfoForm.Owner = this.ParentForm;
                }
                _mouseInfoForm.StartPosition = FormStartPosition.Manual;
                // The form opens at the control's top-left corner, in screen coordinates.
                var pos = this.PointToScreen(new Point(0, 0));
                _mouseInfoForm.Left = pos.X;
                _mouseInfoForm.Top = pos.Y;
            }
            _mouseInfoForm.Show();

        }

        private void toolStripMenuItemSetBlackWhite_Click(object sender, EventArgs e)
        {
            var adjustForm = new BlackWhiteAdjustForm(this);
            adjustForm.AutoApply = true;
            // The handler copies the current levels into the form. Subscribed to
            // BlackWhiteLevelsUpdated, it keeps the form in step, and calling it once now seeds
            // the initial values. Each click opens a new form and adds another handler.
            EventHandler handler = (sender2, e2) =>
            {
                adjustForm.BlackLevel = this.BlackLevel;
                adjustForm.WhiteLevel = this.WhiteLevel;
            };
            this.BlackWhiteLevelsUpdated += handler;
            handler(null, null);
            adjustForm.Owner = this.ParentForm;
            adjustForm.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemMouseInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSetBlackWhite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemZoom50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZoom100 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZoom200 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemZoom400 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTopLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTopRight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBottomLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBottomRight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemShowCrosshairs = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
                {
                this.toolStripMenuItemMouseInfo,
                this.toolStripMenuItemSetBlackWhite,
                this.toolStripMenuItemShowCrosshairs,
                this.toolStripSeparator1,
                this.toolStripMenuItemZoom50,
                this.toolStripMenuItemZoom100,
                this.toolStripMenuItemZoom200,
                this.toolStripMenuItemZoom400,
                this.toolStripMenuItemFit,
                this.toolStripSeparator2,
                this.toolStripMenuItemCenter,
                this.toolStripMenuItemTopLeft,
                this.toolStripMenuItemTopRight,
                this.toolStripMenuItemBottomLeft,
                this.toolStripMenuItemBottomRight});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 302);
            //
            // toolStripMenuItemMouseInfo
            //
            this.toolStripMenuItemMouseInfo.Name = "toolStripMenuItemMouseInfo";
            this.toolStripMenuItemMouseInfo.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemMouseInfo.Text = "Mouse &info";
            //
            // toolStripMenuItemSetBlackWhite
            //
            this.toolStripMenuItemSetBlackWhite.Name = "toolStripMenuItemSetBlackWhite";
            this.toolStripMenuItemSetBlackWhite.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemSetBlackWhite.Text = "Set black/white levels...";
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
            //
            // toolStripMenuItemZoom50
            //
            this.toolStripMenuItemZoom50.Name = "toolStripMenuItemZoom50";
            this.toolStripMenuItemZoom50.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemZoom50.Text = "&50%";
            //
            // toolStripMenuItemZoom100
            //
            this.toolStripMenuItemZoom100.Name = "toolStripMenuItemZoom100";
            this.toolStripMenuItemZoom100.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemZoom100.Text = "&100%";
            //
            // toolStripMenuItemZoom200
            //
            this.toolStripMenuItemZoom200.Name = "toolStripMenuItemZoom200";
            this.toolStripMenuItemZoom200.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemZoom200.Text = "&200%";
            //
            // toolStripMenuItemZoom400
            //
            this.toolStripMenuItemZoom400.Name = "toolStripMenuItemZoom400";
            this.toolStripMenuItemZoom400.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemZoom400.Text = "&400%";
            //
            // toolStripMenuItemFit
            //
            this.toolStripMenuItemFit.Name = "toolStripMenuItemFit";
            this.toolStripMenuItemFit.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemFit.Text = "&Zoom to Fit";
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(193, 6);
            //
            // toolStripMenuItemCenter
            //
            this.toolStripMenuItemCenter.Name = "toolStripMenuItemCenter";
            this.toolStripMenuItemCenter.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemCenter.Text = "&Center";
            //
            // toolStripMenuItemTopLeft
            //
            this.toolStripMenuItemTopLeft.Name = "toolStripMenuItemTopLeft";
            this.toolStripMenuItemTopLeft.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemTopLeft.Text = "Top left";
            //
            // toolStripMenuItemTopRight
            //
            this.toolStripMenuItemTopRight.Name = "toolStripMenuItemTopRight";
            this.toolStripMenuItemTopRight.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemTopRight.Text = "Top right";
            //
            // toolStripMenuItemBottomLeft
            //
            this.toolStripMenuItemBottomLeft.Name = "toolStripMenuItemBottomLeft";
            this.toolStripMenuItemBottomLeft.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemBottomLeft.Text = "Bottom left";
            //
            // toolStripMenuItemBottomRight
            //
            this.toolStripMenuItemBottomRight.Name = "toolStripMenuItemBottomRight";
            this.toolStripMenuItemBottomRight.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemBottomRight.Text = "Bottom right";
            //
            // toolStripMenuItemShowCrosshairs
            //
            this.toolStripMenuItemShowCrosshairs.CheckOnClick = true;
            this.toolStripMenuItemShowCrosshairs.Name = "toolStripMenuItemShowCrosshairs";
            this.toolStripMenuItemShowCrosshairs.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItemShowCrosshairs.Text = "Show crosshairs";
            //
            // FitsViewControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(500, 500);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "FitsViewControl";
            this.Size = new System.Drawing.Size(301, 259);
            this.Load += new System.EventHandler(this.FitsViewControl_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
