/*
 * Draws a circular eight-way direction pad, highlights the 45-degree sector under the mouse or
 * selected by the arrow keys, and lets the user turn the whole pad by dragging the dot on its rim.
 * Paint rotates the Graphics about the center and stores the inverse of that transform. MouseMove
 * and MouseDown use that inverse to map cursor positions back into the unrotated frame before
 * hit-testing. The four MouseOver flags are the shared state: the mouse and key handlers set or
 * clear them, and Paint turns their combination into one highlighted slice. Radii are recomputed
 * on each paint, while the center changes only on resize.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using TalviRen.Maths;

namespace TalviRen.UserControls
{
    public class ucDirectionPad : UserControl
    {
        /// <summary>
        /// Inverse of the last paint's rotation transform; it is identity until the first paint, so
        /// hit-testing uses whatever rotation was last drawn.
        /// </summary>
        private Matrix _currentTransform = new Matrix();
        /// <summary>
        /// Holds DraggingRotationHandle from a press on the rim dot until the next mouse-up; while
        /// set, mouse moves rotate the pad instead of hit-testing sectors.
        /// </summary>
        private DirectionPadState _state = DirectionPadState.None; 
        /// <summary>
        /// One flag per direction; two set flags on different axes select a diagonal sector, e.g.
        /// Up and Right select the upper-right slice.
        /// </summary>
        private bool MouseOverUp = false;
        private bool MouseOverDown = false;
        private bool MouseOverLeft = false;
        private bool MouseOverRight = false;
        private IContainer components = null;
        
        public ucDirectionPad()
        {
            InitializeComponent();

            // Every mouse move invalidates and repaints the whole pad, so double buffering keeps
            // that from flickering.
            DoubleBuffered = true;
        }

        /// <summary>
        /// Clockwise rotation of the drawn pad about the control's center; the drag handler keeps
        /// it within -180..180 and snaps values within 5 of zero to 0.
        /// </summary>
        public double RotationAngleDegs { get; set; }

        private int CenterX { get; set; }
        private int CenterY { get; set; }
        private int OuterRadius { get; set; }
        /// <summary>
        /// Computed in Paint from the control size; the mouse handlers read the values from the
        /// last paint.
        /// </summary>
        private int InnerRadius { get; set; }

        /// <summary>
        /// Builds two segments meeting at the tip (x1, y1), with their other ends offset by (dx1,
        /// dy1) and (dx2, dy2). When closeTriangle is set, the open path is filled white, and
        /// filling closes it into a solid triangle, so the pen matters only for the outline case.
        /// </summary>
        private void DrawTriangle(Graphics g, Pen pen, int x1, int y1, int dx1, int dy1, int dx2, int dy2, bool closeTriangle)
        {
            using (var tri = new GraphicsPath())
            {
                tri.AddLine(x1 + dx1, y1 + dy1, x1, y1);
                tri.AddLine(x1, y1, x1 + dx2, y1 + dy2);
                if (closeTriangle)
                {
                    g.FillPath(Brushes.White, tri);
                }
                else
                {
                    g.DrawPath(pen, tri);
                }
            }
        }

        /// <summary>
        /// Fills a ring segment between OuterRadius and InnerRadius: the outer arc runs forward
        /// from startAngleDegs and the inner arc runs back over the same sweep, joining into one
        /// shape. Angles run clockwise from the positive x axis, so a start of 0 - 22.5 with a
        /// sweep of 45 covers the right-hand sector from -22.5 to 22.5.
        /// </summary>
        private void FillDirectionSlice(Graphics g, Brush brush, double startAngleDegs, double sweepAngleDegs)
        {
            using (var path = new GraphicsPath())
            {
                path.AddArc(CenterX - OuterRadius, CenterY - OuterRadius, 2 * OuterRadius, 2 * OuterRadius, (float)startAngleDegs, (float)sweepAngleDegs);
                path.AddArc(CenterX - InnerRadius, CenterY - InnerRadius, 2 * InnerRadius, 2 * InnerRadius, (float)(startAngleDegs + sweepAngleDegs), -(float)sweepAngleDegs);
                g.FillPath(brush, path);
                path.CloseFigure();
                g.DrawPath(Pens.DarkGray, path);
            }
        }
        
        private void UcDirectionPad_Paint(object sender, PaintEventArgs e)
        {
            var g = e.Graphics;
            // Translate to the center, rotate, then translate back, so the rotation pivots on the
            // pad's center rather than the control's top-left corner.
            g.TranslateTransform(CenterX, CenterY);
            g.RotateTransform((float)RotationAngleDegs);
            g.TranslateTransform(-CenterX, -CenterY);
            // Inverting turns the world-to-device transform into device-to-world, so a cursor
            // position can be mapped back into the unrotated drawing frame.
            _currentTransform = g.Transform;
            _currentTransform.Invert();
            
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Diameter with a small margin. A 205x205 control gives d 200, OuterRadius 100, inner
            // diameter 40, InnerRadius 20, labelArrowDist 80 and offsetDist 10.
            var d = Math.Min(Width, Height) - 5;
            OuterRadius = MathUtil.RoundInt(d / 2.0);
            var innerDiam = MathUtil.RoundInt(0.2 * d);
            InnerRadius = MathUtil.RoundInt(innerDiam / 2.0);

            var cornerX = CenterX - OuterRadius;
            var cornerY = CenterY - OuterRadius;
            var smallCornerX = CenterX - InnerRadius;
            var smallCornerY = CenterY - InnerRadius;

            var labelArrowDist = MathUtil.RoundInt(0.8 * OuterRadius);

            var offsetDist = MathUtil.RoundInt(0.05 * d);

            using (var whitePen = new Pen(Color.White, 2))
            {
                using (var bkgBrush = new SolidBrush(Color.FromArgb(80, 80, 80)))
                {
                    g.FillEllipse(bkgBrush, cornerX, cornerY, d, d);
                }

                g.DrawEllipse(Pens.Black, cornerX, cornerY, d, d);

                g.FillEllipse(Brushes.Black, smallCornerX, smallCornerY, innerDiam, innerDiam);

                Pen pLeft = whitePen, pRight = whitePen, pUp = whitePen, pDown = whitePen;

                Brush bkgSel = Brushes.Maroon;
                Brush bkgSelClick = Brushes.Salmon;
                var bkg = bkgSel;
                // Reads the live button state at paint time, so the pressed colour shows on any
                // repaint while the left button is down.
                if ((Control.MouseButtons & MouseButtons.Left) != 0) bkg = bkgSelClick;

                // Diagonals are tested before single directions because the handlers can leave two
                // flags set. Each branch fills one 45-degree sector centered on its direction: up
                // is -112.5..-67.5 and down-right is 22.5..67.5.
                if (MouseOverUp && MouseOverLeft)
                {
                    FillDirectionSlice(g, bkg, -(180 - 22.5), 45);
                }
                else if (MouseOverUp && MouseOverRight)
                {
                    FillDirectionSlice(g, bkg, -(90 - 22.5), 45);
                }
                else if (MouseOverDown && MouseOverLeft)
                {
                    FillDirectionSlice(g, bkg, 90 + 22.5, 45);
                }
                else if (MouseOverDown && MouseOverRight)
                {
                    FillDirectionSlice(g, bkg, 0 + 22.5, 45);
                }
                else if (MouseOverUp)
                {
                    FillDirectionSlice(g, bkg, -(90 + 22.5), 45);
                }
                else if (MouseOverDown)
                {
                    FillDirectionSlice(g, bkg, 90 - 22.5, 45);
                }
                else if (MouseOverLeft)
                {
                    FillDirectionSlice(g, bkg, 180 - 22.5, 45);
                }
                else if (MouseOverRight)
                {
                    FillDirectionSlice(g, bkg, 0 - 22.5, 45);
                }

                using (var rotatedFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular, GraphicsUnit.Pixel))
                {
                    var format = new StringFormat();
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Center;

                    // Once the pad is turned past 90 degrees either way, labels are flipped 180
                    // degrees so they do not read upside down.
                    var rotText = RotationAngleDegs > 90 || RotationAngleDegs < -90;

                    const string leftText = "-Az";
                    // Label anchors sit 2*offsetDist inward from each arrow tip, and the alignment
                    // makes the text extend toward the center; with the sample sizes, the left
                    // label starts 60 pixels left of center.
                    DrawRotatedText(g,
                        leftText,
                        rotatedFont,
                        Brushes.White,
                        CenterX - labelArrowDist + 2 * offsetDist, CenterY,
                        format,
                        rotText);

                    const string rightText = "+Az";
                    format.Alignment = StringAlignment.Far;
                    DrawRotatedText(g,
                        rightText,
                        rotatedFont,
                        Brushes.White,
                        CenterX + labelArrowDist - 2 * offsetDist, CenterY,
                        format,
                        rotText);


                    const string upText = "+Alt";
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Near;
                    DrawRotatedText(g,
                        upText,
                        rotatedFont,
                        Brushes.White,
                        CenterX, CenterY - labelArrowDist + 2 * offsetDist,
                        format,
                        rotText);


                    const string downText = "-Alt";
                    format.LineAlignment = StringAlignment.Far;
                    DrawRotatedText(g,
                        downText,
                        rotatedFont,
                        Brushes.White,
                        CenterX, CenterY + labelArrowDist - 2 * offsetDist,
                        format,
                        rotText);
                }

                // Each arrow tip sits labelArrowDist from the center, with its base offsetDist
                // further in, so the arrow points outward. Integer division truncates, so
                // offsetDist 10 gives a half-width of 6.
                DrawTriangle(g, pLeft, CenterX - labelArrowDist, CenterY, offsetDist, -offsetDist * 2 / 3, offsetDist, offsetDist * 2 / 3, true);

                DrawTriangle(g, pRight, CenterX + labelArrowDist, CenterY, -offsetDist, -offsetDist * 2 / 3, -offsetDist, offsetDist * 2 / 3, true);

                DrawTriangle(g, pUp, CenterX, CenterY - labelArrowDist, -offsetDist * 2 / 3, offsetDist, offsetDist * 2 / 3, offsetDist, true);

                DrawTriangle(g, pDown, CenterX, CenterY + labelArrowDist, -offsetDist * 2 / 3, -offsetDist, offsetDist * 2 / 3, -offsetDist, true);

                // north indicator
                g.FillEllipse(Brushes.Black, CenterX - 3, CenterY - OuterRadius - 3, 6, 6);

                bool diagonalSymetrical = true;
                // Dividing by roughly the square root of two puts the diagonal marks on the same
                // circle as the straight arrows; labelArrowDist 80 gives 57 along each axis.
                var offsetDistDiag = MathUtil.RoundInt(labelArrowDist / 1.414);
                if (diagonalSymetrical)
                {
                    // Right-angled corner marks, one per diagonal, with legs pointing back toward
                    // the center.
                    DrawTriangle(g, whitePen, CenterX - offsetDistDiag, CenterY - offsetDistDiag, offsetDist * 2 / 3, 0, 0, offsetDist * 2 / 3, true);
                    DrawTriangle(g, whitePen, CenterX + offsetDistDiag, CenterY - offsetDistDiag, -offsetDist / 2, 0, 0, offsetDist / 2, true);
                    DrawTriangle(g, whitePen, CenterX - offsetDistDiag, CenterY + offsetDistDiag, 0, -offsetDist / 2, offsetDist / 2, 0, true);
                    DrawTriangle(g, whitePen, CenterX + offsetDistDiag, CenterY + offsetDistDiag, -offsetDist / 2, 0, 0, -offsetDist / 2, true);
                }
            }
        }

        /// <summary>
        /// When flipping, rotates 180 degrees about the anchor and swaps Near and Far on both axes,
        /// so the flipped text still covers the same side of the anchor. It works on a copy of the
        /// format so the caller's instance stays unchanged. It restores the transform afterwards so
        /// the pad rotation remains in effect for later drawing.
        /// </summary>
        private void DrawRotatedText(Graphics g, string text, Font font, Brush brush, int x, int y,
            StringFormat format, bool rotate180)
        {
            var oldTransform = g.Transform;

            var localFormat = new StringFormat(format);
            if (rotate180)
            {
                g.TranslateTransform(x, y);
                g.RotateTransform(180);
                g.TranslateTransform(-x, -y);

                if (localFormat.Alignment == StringAlignment.Near)
                {
                    localFormat.Alignment = StringAlignment.Far;
                }
                else if (localFormat.Alignment == StringAlignment.Far)
                {
                    localFormat.Alignment = StringAlignment.Near;
                }

                if (localFormat.LineAlignment == StringAlignment.Near)
                {
                    localFormat.LineAlignment = StringAlignment.Far;
                }
                else if (localFormat.LineAlignment == StringAlignment.Far)
                {
                    localFormat.LineAlignment = StringAlignment.Near;
                }
            }
            
            g.DrawString(text, font, brush, x, y, localFormat);
            g.Transform = oldTransform;
        }

        private void UcDirectionPad_Resize(object sender, EventArgs e)
        {
            // CenterX and CenterY change only here; Paint and the mouse handlers read them.
            CenterX = MathUtil.RoundInt(Width / 2.0);
            CenterY = MathUtil.RoundInt(Height / 2.0);
            Invalidate();
        }

        /// <summary>
        /// Maps a device point through the stored inverse transform into the unrotated frame used
        /// for hit-testing.
        /// </summary>
        private PointF TransformPoint(double x, double y)
        {
            var ptsF = new[] { new PointF((float)x, (float)y), };
            _currentTransform.TransformPoints(ptsF);
            return ptsF[0];
        }

        private void UcDirectionPad_MouseMove(object sender, MouseEventArgs e)
        {
            // Rotating
            if (_state == DirectionPadState.DraggingRotationHandle)
            {
                // Angle of the cursor clockwise from straight up, in degrees. A cursor directly
                // right of center gives Atan2(r, 0) = 90, and directly below gives 180. Raw mouse
                // coordinates are used here because this sets the rotation itself.
                RotationAngleDegs = MathUtil.RadsToDegs(Math.Atan2(e.X - CenterX, CenterY - e.Y));
                if (RotationAngleDegs > -5 && RotationAngleDegs < 5)
                {
                    RotationAngleDegs = 0;
                }
                Invalidate();
                return;
            }
            
            var ptF = TransformPoint(e.X, e.Y);
            var tX = MathUtil.RoundInt(ptF.X);
            var tY = MathUtil.RoundInt(ptF.Y);
            
            // Inside the inner disc no direction is selected and the SizeAll cursor is shown.
            if (MathUtil.Hypot(tX - CenterX, tY - CenterY) < InnerRadius)
            {
                MouseOverUp = false;
                MouseOverDown = false;
                MouseOverLeft = false;
                MouseOverRight = false;
                Cursor = Cursors.SizeAll;
                Invalidate();
                return;
            }
            
            Cursor = Cursors.Default;

            // Four lines through the center at 67.5, 22.5, -22.5 and -67.5 degrees above the
            // right-hand x axis; screen y grows downward, hence the subtraction. Each test below
            // clears one flag depending on the side of its line. For a point straight right of
            // center (tY = CenterY, tX > CenterX), the tests clear Left, Up, Down and Left,
            // leaving only Right.
            var dUp = CenterY - (tX - CenterX) * Math.Tan(MathUtil.DegsToRads(90 - 22.5));
            var dDown = CenterY - (tX - CenterX) * Math.Tan(MathUtil.DegsToRads(22.5));
            var dLeft = CenterY - (tX - CenterX) * Math.Tan(MathUtil.DegsToRads(-22.5));
            var dRight = CenterY - (tX - CenterX) * Math.Tan(MathUtil.DegsToRads(-(90 - 22.5)));

            // Start with all four flags set and let the four half-plane tests eliminate down to
            // one or two.
            MouseOverUp = true;
            MouseOverDown = true;
            MouseOverLeft = true;
            MouseOverRight = true;

            if (tY < dUp)
            {
                MouseOverRight = false;
            }
            else
            {
                MouseOverLeft = false;
            }

            if (tY < dDown)
            {
                MouseOverDown = false;
            }
            else
            {
                MouseOverUp = false;
            }

            if (tY < dLeft)
            {
                MouseOverDown = false;
            }
            else
            {
                MouseOverUp = false;
            }

            if (tY < dRight)
            {
                MouseOverLeft = false;
            }
            else
            {
                MouseOverRight = false;
            }

            Invalidate();
        }

        /// <summary>
        /// Arrow keys would otherwise be used for focus navigation; declaring them input keys
        /// routes them to KeyDown and KeyUp.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            Trace.WriteLine("IsInputKey " + keyData);
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    return true;
            }

            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Keys set flags independently, so holding Up and Left highlights the upper-left slice;
        /// the next mouse move over the pad overwrites them.
        /// </summary>
        private void UcDirectionPad_KeyDown(object sender, KeyEventArgs e)
        {
            Trace.WriteLine("KeyDown " + e.KeyCode);
            if (e.KeyCode == Keys.Down)
            {
                MouseOverDown = true;
            }

            if (e.KeyCode == Keys.Up)
            {
                MouseOverUp = true;
            }

            if (e.KeyCode == Keys.Left)
            {
                MouseOverLeft = true;
            }

            if (e.KeyCode == Keys.Right)
            {
                MouseOverRight = true;
            }

            Invalidate();
        }

        private void UcDirectionPad_KeyUp(object sender, KeyEventArgs e)
        {
            Trace.WriteLine("KeyUp " + e.KeyCode);
            if (e.KeyCode == Keys.Down)
            {
                MouseOverDown = false;
            }

            if (e.KeyCode == Keys.Up)
            {
                MouseOverUp = false;
            }

            if (e.KeyCode == Keys.Left)
            {
                MouseOverLeft = false;
            }

            if (e.KeyCode == Keys.Right)
            {
                MouseOverRight = false;
            }

            Invalidate();
        }

        private void UcDirectionPad_MouseLeave(object sender, EventArgs e)
        {
            MouseOverUp = false;
            MouseOverDown = false;
            MouseOverLeft = false;
            MouseOverRight = false;
            Invalidate();
        }

        private void UcDirectionPad_MouseDown(object sender, MouseEventArgs e)
        {
            // Start rotating drag when the north indicator is pressed
            var ptF = TransformPoint(e.X, e.Y);
            var tX = MathUtil.RoundInt(ptF.X);
            var tY = MathUtil.RoundInt(ptF.Y);
            
            // A press within 5 pixels of the rim dot, measured in the unrotated frame, starts a
            // rotation drag.
            if (MathUtil.Hypot(tX - CenterX, tY - (CenterY - OuterRadius)) < 5)
            {
                _state = DirectionPadState.DraggingRotationHandle;
            }
            
            Invalidate();
        }

        /// <summary>
        /// Any mouse-up ends a drag and clears highlights until the next move recomputes them.
        /// </summary>
        private void UcDirectionPad_MouseUp(object sender, MouseEventArgs e)
        {
            // End rotating drag
            _state = DirectionPadState.None;

            MouseOverUp = false;
            MouseOverDown = false;
            MouseOverLeft = false;
            MouseOverRight = false;
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every event handler; the transparent background lets the parent show outside the
        /// circle.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            BackColor = Color.Transparent;
            Name = "ucDirectionPad";
            Paint += new PaintEventHandler(UcDirectionPad_Paint);
            KeyDown += new KeyEventHandler(UcDirectionPad_KeyDown);
            KeyUp += new KeyEventHandler(UcDirectionPad_KeyUp);
            MouseDown += new MouseEventHandler(UcDirectionPad_MouseDown);
            MouseLeave += new EventHandler(UcDirectionPad_MouseLeave);
            MouseMove += new MouseEventHandler(UcDirectionPad_MouseMove);
            MouseUp += new MouseEventHandler(UcDirectionPad_MouseUp);
            Resize += new EventHandler(UcDirectionPad_Resize);
            ResumeLayout(false);
        }
    }
}
