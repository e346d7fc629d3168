using TalviRen.Maths;
using System;
using System.Drawing;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace CALNONO.UserControls
{
    /// <summary>
    /// Visualize an axis with an interrupter overlayed on the axis.
    /// </summary>
    public partial class ucHomeSensorVisualizer : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ucHomeSensorVisualizer"/> class.
        /// </summary>
        public ucHomeSensorVisualizer()
        {
            InitializeComponent();
            DoubleBuffered = true;
        }

        double _interrupterStartAngleDegs = 0.0;
        /// <summary>
        /// Gets or sets the interrupter start angle (degs).
        /// </summary>
        /// <value>
        /// The interrupter start angle (degs).
        /// </value>
        public double InterrupterStartAngleDegs
        {
            get => _interrupterStartAngleDegs;
            set { _interrupterStartAngleDegs = value; Invalidate(); }
        }
        /// <summary>
        /// The interrupter length (degs)
        /// </summary>
        double _interrupterLengthDegs = 180.0;
        /// <summary>
        /// Gets or sets the interrupter length (degs)
        /// </summary>
        /// <value>
        /// The length of the interrupter (degs)
        /// </value>
        public double InterrupterLengthDegs
        {
            get => _interrupterLengthDegs;
            set { _interrupterLengthDegs = value; Invalidate(); }
        }
       
        /// <summary>
        /// The axis position (degs)
        /// </summary>
        double _axisPositionDegs = 0.0;

        /// <summary>
        /// Gets or sets the axis position (degs).
        /// </summary>
        /// <value>
        /// The axis position (degs).
        /// </value>
        public double AxisPositionDegs
        {
            get => _axisPositionDegs;
            set { _axisPositionDegs = value; Invalidate(); }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="ucHomeSensorVisualizer"/> is interrupted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if interrupted; otherwise, <c>false</c>.
        /// </value>
        public bool IsInterrupted
        {
            get
            {
                // Rerange folds the difference into 0..360, so an axis at 10 with the interrupter
                // starting at 350 gives 20 degrees past the start.
                var axisRelativePositionDegs = MathUtil.Rerange(AxisPositionDegs - InterrupterStartAngleDegs, 0.0, 360.0);
                // If the interrupter is negative, get the rest of the axis travel that is interrupted
                if (InterrupterLengthDegs < 0.0)
                    return axisRelativePositionDegs > (360 + InterrupterLengthDegs);
                // If the interrupter is positive, get the part of the axis that is interrupted
                else
                    return axisRelativePositionDegs < InterrupterLengthDegs;
            }
        }

        /// <summary>
        /// Handles the Paint event of the UcHomeSensorVisualizer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PaintEventArgs"/> instance containing the event data.</param>
        private void UcHomeSensorVisualizer_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Form level geometry description:

                //  - Account for the border, so our geometry will fill the form
                // 
                // |--------------------|
                // |  |              |  |
                // |  |~~   Length   |  | 
                // |  |     |        |  |
                // |  |     |        |  | 
                // |  |                  |
                // |->Start Angle       |  
                // |--------------------|

                var g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                var borderWidth = 10;
                // Uses the smaller side so the axis stays round; with the 10 pixel border on each
                // side, a control smaller than 20 pixels in either direction draws nothing.
                var w = Math.Min(ClientRectangle.Width, ClientRectangle.Height) - 2 * borderWidth;
                if (w <= 0)
                    return;
                var r = w / 2;
                var cx = ClientRectangle.Width / 2;
                var cy = ClientRectangle.Height / 2;
                var x = cx - r;
                var y = cy - r;
                // Draw the axis
                g.FillEllipse(Brushes.LightGray, x, y, w, w);
                // Draw the interrupter indicator
                var interrupterBrush = IsInterrupted ? Brushes.Red : Brushes.Black;
                // These two squares sit just above and just below the top of the axis circle and
                // mark the fixed sensor position, so they are drawn before the rotation is
                // applied.
                g.FillRectangle(interrupterBrush, cx - 2, y - 4 - 4, 4, 4);
                g.FillRectangle(interrupterBrush, cx - 2, y + 4, 4, 4);
                // Set up the transform so we can draw the interrupter and pointer relative to the axis
                g.TranslateTransform(cx, cy);
                // The rotation is negated so the arc and pointer turn with the axis while the
                // sensor marks stay fixed; the translates on either side make it pivot on the
                // centre.
                g.RotateTransform((float)-AxisPositionDegs);
                g.TranslateTransform(-cx, -cy);
                // Draw the interrupter
                if (Math.Abs(InterrupterLengthDegs) > 0.2) // Limit to slightly larger than 1 pixel long to avoid drawing artifacts
                {
                    using (var p = new Pen(Color.Black, 2))
                    {
                        // DrawArc measures 0 degrees from the +x axis, so 90 is subtracted to put
                        // a start angle of 0 at the top, under the sensor.
                        g.DrawArc(p, x, y, w, w, (float)InterrupterStartAngleDegs-90, (float)InterrupterLengthDegs);
                    }
                }
                // The pointer is three quarters of the radius long and is drawn in the rotated
                // frame, so it always points to the current axis position.
                var l = r * 0.75f;
                g.DrawLine(Pens.Black, cx, cy, cx, cy - l);
                g.DrawLine(Pens.Black, cx, cy - l, cx-4, cy - l + 4);
                g.DrawLine(Pens.Black, cx, cy - l, cx+4, cy - l + 4);               
                g.ResetTransform();
            }
            catch (Exception ex)
            {
                // Paint errors are only traced so that a bad value cannot take down the window's
                // paint loop.
                Trace.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Handles the SizeChanged event of the UcHomeSensorVisualizer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void UcHomeSensorVisualizer_SizeChanged(object sender, EventArgs e)
        {
            Invalidate();
        }
    }
}
