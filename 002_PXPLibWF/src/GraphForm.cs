/*
 * Plots the calibration points held by a PointXPCore as a scatter graph. The X and Y quantities
 * are picked from two combo boxes, and a context menu lets the user select, enable, disable and
 * inspect points. Core events, combo changes and option toggles only set a dirty flag and
 * invalidate the graph; the graph's Paint handler then rebuilds the Selected, Enabled and Disabled
 * curves once from the current core state. Each plotted pair carries its CalPoint in Tag, and
 * three dictionaries map each curve index back to the 1-based calibration point number, which a
 * mouse click stores for the menu handlers. Optional overlays are a temperature series read from
 * CSV on the Y2 axis and snapshot group curves copied from the selected points.
 */
using System;
using Label = System.Windows.Forms.Label;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using TalviRen.Astro;
using TalviRen.ComboBoxItems;
using AltaNix;
using TalviRen.Maths;
using PXPLib;
    using NortaDor;
using AltaNix.Controls;
using AltaNix.Forms;
using ZedGraph;

namespace PXPLibWF
{
    /// <summary>
    /// Window titled "Graphical error analysis", bound for its whole life to the PointXPCore passed
    /// to its constructor.
    /// </summary>
    public class GraphForm : SingleInstanceForm
    {
        #region Private data members

        /// <summary>
        /// Source of the calibration points; its ModelChanged and SelectionChanged events are
        /// subscribed in the constructor and schedule redraws after data changes.
        /// </summary>
        private PointXPCore _pxp;
        /// <summary>
        /// Dirty flag set by PointsHaveChanged and cleared by graph_Paint just before
        /// RecalculatePoints, so many change notifications between two paints cost one rebuild.
        /// </summary>
        private bool _pointsHaveChanged = false;
        /// <summary>
        /// 1-based calibration point number resolved on the last click near a point; every "this
        /// point" and "Show point" menu handler reads it, so it must be set before
        /// contextMenuSelectedPoint is shown.
        /// </summary>
        private int _indexOfClickedPoint;
        /// <summary>
        /// Position of the last mouse-down, compared on mouse-up to tell a click from a drag.
        /// </summary>
        private Point _mouseDownPoint;
        
        /// <summary>
        /// Curve for points that are neither selected nor used (Used false), drawn as red
        /// triangles.
        /// </summary>
        private LineItem _disabledPoints;

        /// <summary>
        /// Curve for used, unselected points, drawn as small green diamonds.
        /// </summary>
        private LineItem _enabledPoints;

        /// <summary>
        /// Curve for selected points whatever their Used flag; in RecalculatePoints it takes
        /// priority over the other two.
        /// </summary>
        private LineItem _selectedPoints;
        /// <summary>
        /// Temperature overlay with X in OLE Automation dates and Y on the Y2 axis; only
        /// ReadTemperatureData fills it, and RecalculatePoints does not clear it.
        /// </summary>
        private LineItem _temperatureLine;

        /// <summary>
        /// Hands out colors and symbols so that each group curve looks different.
        /// </summary>
        private ColorSymbolRotator _colorSymbolRotator;

        /// <summary>
        /// Group curves added to the pane by groupSelectedPointsToolStripMenuItem_Click; their
        /// coordinates were copied for one axis choice, so every axis change or model change
        /// removes them.
        /// </summary>
        private List<LineItem> _pointGroups = new List<LineItem>();

        /// <summary>
        /// Combo items compared by reference in RecalculatePoints; the same instance (for example
        /// OptionTheta) may sit in both combos, and the X and Y branches tell them apart only by
        /// which combo's SelectedItem is tested.
        /// </summary>
        private ComboBoxItem OptionTheta = new ComboBoxItem("Theta");
        private ComboBoxItem OptionPhi = new ComboBoxItem("Phi");
        private ComboBoxItem OptionThetaEnc = new ComboBoxItem("Theta Encoder");
        private ComboBoxItem OptionPhiEnc = new ComboBoxItem("Phi Encoder");
        private ComboBoxItem OptionAzimuth = new ComboBoxItem("Azimuth");
        private ComboBoxItem OptionAltitude = new ComboBoxItem("Altitude");
        private ComboBoxItem OptionZenithDistance = new ComboBoxItem("Zenith Distance");
        private ComboBoxItem OptionHourAngle = new ComboBoxItem("Hour Angle");
        private ComboBoxItem OptionDeclination = new ComboBoxItem("Declination");
        private ComboBoxItem OptionParallacticAngle = new ComboBoxItem("Parallactic Angle");
        private ComboBoxItem OptionAltitudeComponentOfTheta = new ComboBoxItem("Altitude component of Theta");
        private ComboBoxItem OptionGravityComponentOfTheta = new ComboBoxItem("Gravity component of Theta");
        private ComboBoxItem OptionDateTime = new ComboBoxItem("Time");
        private ComboBoxItem OptionPointNumber = new ComboBoxItem("Point Number");

        /// <summary>
        /// Error quantities, plotted in arcseconds; all of them appear in the Y combo and the first
        /// three also in the X combo.
        /// </summary>
        private ComboBoxItem OptionThetaError = new ComboBoxItem("Error in Theta");
        private ComboBoxItem OptionPhiSkyError = new ComboBoxItem("Error in Phi (at focal plane)");
        private ComboBoxItem OptionPhiEncError = new ComboBoxItem("Error in Phi (at encoder)");
        private ComboBoxItem OptionRaError = new ComboBoxItem("Error in RA (at focal plane)");
        private ComboBoxItem OptionDecError = new ComboBoxItem("Error in Dec");
        private ComboBoxItem OptionAltError = new ComboBoxItem("Error in Altitude");
        private ComboBoxItem OptionAzmError = new ComboBoxItem("Error in Azimuth");
        private ComboBoxItem OptionTotalError = new ComboBoxItem("Total Error");

        /// <summary>
        /// Key is the index of a pair inside its curve, value is the 1-based calibration point
        /// number; all three are cleared and refilled together with their curves, so an index that
        /// FindNearestObject reports on the matching curve always has an entry.
        /// </summary>
        private Dictionary<int, int> _disabledPointsToCalPointIndex = new Dictionary<int, int>();
        private Dictionary<int, int> _enabledPointsToCalPointIndex = new Dictionary<int, int>();
        private Dictionary<int, int> _selectedPointsToCalPointIndex = new Dictionary<int, int>();

        /// <summary>
        /// Rebuild counter written to labelUpdateCount, which the designer leaves hidden.
        /// </summary>
        private int _numTimesDrawn = 0;
        #endregion
        
        #region public properties and methods

        /// <summary>
        /// Raised by the "Show point" menu item with the clicked CalPoint; having no subscriber is
        /// allowed because it is invoked with ?.
        /// </summary>
        public event Action<CalPoint> ShowPointRequested;

        /// <summary>
        /// InitializeComponent runs first so that graph and the combo boxes exist; setting
        /// SelectedIndex later raises SelectedIndexChanged, which clears the still empty group list
        /// and marks the points dirty.
        /// </summary>
        public GraphForm(PointXPCore pxp)
        {
            InitializeComponent();

            _pxp = pxp;

            _pxp.ModelChanged += Pxp_ModelChanged;
            _pxp.SelectionChanged += Pxp_SelectionChanged;

            _colorSymbolRotator = new ColorSymbolRotator();

            Color col = _colorSymbolRotator.NextColor;

            ContextMenuAdditions.AddToGraph(graph);

            GraphPane myPane = graph.GraphPane;

            GraphTheme.ApplyDarkMode(graph);

            // Keeps font sizes fixed when the pane is resized.
            myPane.IsFontsScaled = false;
            myPane.Title.IsVisible = false;
            myPane.Legend.IsVisible = true;
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.IsVisible = true;
            // Y2 stays hidden until RecalculatePoints finds temperature data together with a Time
            // X axis.
            myPane.Y2Axis.IsVisible = false;
            myPane.Y2Axis.Title.Text = "Temperature";

            Color green = Color.FromArgb(181, 230, 29);
            Color blue = Color.FromArgb(0, 162, 232);
            Color red = Color.FromArgb(237, 28, 36);


            // Add selected points
            _selectedPoints = myPane.AddCurve("Selected", null, blue);
            _selectedPoints.Symbol.Fill = new Fill(blue);
            _selectedPoints.Symbol.IsVisible = true;
            _selectedPoints.Symbol.Type = SymbolType.Diamond;
            // Selected diamonds are larger (7) than enabled ones (4), so a selected point stands
            // out over others at the same spot.
            _selectedPoints.Symbol.Size = 7;
            _selectedPoints.Line.IsVisible = false;

            // Add enabled points
            _enabledPoints = myPane.AddCurve("Enabled", null, green);
            _enabledPoints.Symbol.Fill = new Fill(green);
            _enabledPoints.Symbol.IsVisible = true;
            _enabledPoints.Symbol.Type = SymbolType.Diamond;
            _enabledPoints.Symbol.Size = 4;
            _enabledPoints.Line.IsVisible = false;


            // Add disabled points
            _disabledPoints = myPane.AddCurve("Disabled", null, red);
            _disabledPoints.Symbol.Fill = new Fill(red);
            _disabledPoints.Symbol.IsVisible = true;
            _disabledPoints.Symbol.Type = SymbolType.Triangle;
            // Disabled triangles keep the default symbol size.
            _disabledPoints.Line.IsVisible = false;


            // Temperature line
            _temperatureLine = myPane.AddCurve(null, null, Color.Yellow, SymbolType.TriangleDown);
            // Null label; plotted against Y2 so temperature gets its own scale beside the error
            // values.
            _temperatureLine.IsY2Axis = true;

            // Order here sets the combo index; index 0, Theta, is chosen below.
            comboBoxXAxis.Items.Add(OptionTheta);
            comboBoxXAxis.Items.Add(OptionPhi);
            comboBoxXAxis.Items.Add(OptionThetaEnc);
            comboBoxXAxis.Items.Add(OptionPhiEnc);
            comboBoxXAxis.Items.Add(OptionAzimuth);
            comboBoxXAxis.Items.Add(OptionAltitude);
            comboBoxXAxis.Items.Add(OptionZenithDistance);
            comboBoxXAxis.Items.Add(OptionHourAngle);
            comboBoxXAxis.Items.Add(OptionDeclination);
            comboBoxXAxis.Items.Add(OptionParallacticAngle);
            comboBoxXAxis.Items.Add(OptionDateTime);
            comboBoxXAxis.Items.Add(OptionPointNumber);
            comboBoxXAxis.Items.Add(OptionThetaError);
            comboBoxXAxis.Items.Add(OptionPhiSkyError);
            comboBoxXAxis.Items.Add(OptionPhiEncError);
            // Selects Theta; the Y combo likewise starts at its first item, Error in Theta.
            comboBoxXAxis.SelectedIndex = 0;

            comboBoxYAxis.Items.Add(OptionThetaError);
            comboBoxYAxis.Items.Add(OptionPhiSkyError);
            comboBoxYAxis.Items.Add(OptionPhiEncError);
            comboBoxYAxis.Items.Add(OptionRaError);
            comboBoxYAxis.Items.Add(OptionDecError);
            comboBoxYAxis.Items.Add(OptionAltError);
            comboBoxYAxis.Items.Add(OptionAzmError);
            comboBoxYAxis.Items.Add(OptionTotalError);
            comboBoxYAxis.Items.Add(OptionParallacticAngle);
            comboBoxYAxis.Items.Add(OptionTheta);
            comboBoxYAxis.Items.Add(OptionPhi);
            comboBoxYAxis.SelectedIndex = 0;

            // Marks the points dirty so the first paint builds the curves.
            PointsHaveChanged();
        }

        #endregion

        #region handlers

        /// <summary>
        /// Group curves hold copies of the old model's points, so they are dropped before the
        /// rebuild is scheduled.
        /// </summary>
        private void Pxp_ModelChanged()
        {
            ClearPointGroups();
            PointsHaveChanged();
        }

        /// <summary>
        /// Only the selection changed, so existing group curves are kept.
        /// </summary>
        private void Pxp_SelectionChanged()
        {
            PointsHaveChanged();
        }

        /// <summary>
        /// Internal so other code can request a rebuild; Invalidate only schedules a paint, and
        /// graph_Paint does the work.
        /// </summary>
        internal void PointsHaveChanged()
        {
            _pointsHaveChanged = true;
            graph.Invalidate();
        }

        /// <summary>
        /// Sets IsSelected directly on the CalPoint in the Tag of each pair that VisiblePoints
        /// returns for the pane, then calls the core's OnSelectionChanged once for the whole batch
        /// instead of once per point.
        /// </summary>
        private void SetVisiblePointSelection(bool select)
        {
            PointPairList visiblePoints = VisiblePoints.GetVisiblePoints(graph.GraphPane);

            foreach (PointPair pp in visiblePoints)
            {
                CalPoint cp = (CalPoint)pp.Tag;
                cp.IsSelected = select;
            }

            _pxp.OnSelectionChanged();

        }

        /// <summary>
        /// Rebuilds only when something marked the points dirty; plain repaints, such as after a
        /// resize or zoom, reuse the existing curves.
        /// </summary>
        private void graph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (_pointsHaveChanged)
            {
                _pointsHaveChanged = false;
                RecalculatePoints();
            }
        }

        /// <summary>
        /// Rebuilds the three point curves and their index maps from the core, converting each
        /// point's radian values to the chosen X and Y quantities; the temperature line and group
        /// curves are left as they are.
        /// </summary>
        private void RecalculatePoints()
        {
            // The label shows the count before incrementing, so the first rebuild reads "Update
            // 0".
            labelUpdateCount.Text = "Update " + _numTimesDrawn;
            _numTimesDrawn++;

            _disabledPoints.Clear();
            _enabledPoints.Clear();
            _selectedPoints.Clear();

            _disabledPointsToCalPointIndex.Clear();
            _enabledPointsToCalPointIndex.Clear();
            _selectedPointsToCalPointIndex.Clear();

            // Default X axis type
            graph.GraphPane.XAxis.Type = AxisType.Linear;
            // f0 gives whole-number tick labels; both settings are reset on each rebuild because
            // the Time choice below changes them.
            graph.GraphPane.XAxis.Scale.Format = "f0";

            object oxid = comboBoxXAxis.SelectedItem;
            object oyid = comboBoxYAxis.SelectedItem;

            // Calibration points are numbered from 1 to NumCalPoints inclusive; with none, the
            // curves stay empty and the axis titles keep their previous text.
            for (int i = 1; i <= _pxp.NumCalPoints; i++)
            {
                CalPoint cp = _pxp.GetCalPoint(i);

                LineItem targetCurve;
                Dictionary<int, int> pointMap;
                // Selection wins over Used, so a selected but disabled point is drawn in the
                // Selected curve.
                if (cp.IsSelected)
                {
                    targetCurve = _selectedPoints;
                    pointMap = _selectedPointsToCalPointIndex;
                }
                else if (cp.Used)
                {
                    targetCurve = _enabledPoints;
                    pointMap = _enabledPointsToCalPointIndex;
                }
                else
                {
                    targetCurve = _disabledPoints;
                    pointMap = _disabledPointsToCalPointIndex;
                }

                // Radians to degrees: pi/4 rad times 180/pi gives 45 degrees.
                double thetaInDegs = cp.Theta * 180.0 / Math.PI;
                double phiInDegs = cp.Phi * 180.0 / Math.PI;
                double thetaEncInDegs = cp.ThetaEnc * 180.0 / Math.PI;
                double phiEncInDegs = cp.PhiEnc * 180.0 / Math.PI;
                double zenithDistInDegs = cp.ZenithDist * 180.0 / Math.PI;
                double azimuthInDegs = cp.Azimuth * 180.0 / Math.PI;
                // Altitude is the complement of zenith distance: a zenith distance of 30 degrees
                // gives an altitude of 60.
                double altInDegs = 90.0 - zenithDistInDegs;
                // Hour angle is local sidereal time minus right ascension, passed to Rerange with
                // the window -180 to 180; for LST 350 and RA 10 degrees the raw difference is 340.
                double haInDegs = TalviRen.Maths.MathUtil.Rerange((cp.LSTMark - cp.RA) * 180.0 / Math.PI, -180.0, 180.0);
                double decInDegs = cp.Dec * 180.0 / Math.PI;
                // Errors go from radians to arcseconds (times 180/pi, then times 3600); 1e-5 rad
                // gives about 2.06 arcsec.
                double thetaErrArcsec = cp.ThetaErrRad * 180.0 / Math.PI * 3600.0;
                double phiSkyErrArcsec = cp.PhiSkyErrRad * 180.0 / Math.PI * 3600.0;
                double phiEncErrArcsec = cp.PhiEncErrRad * 180.0 / Math.PI * 3600.0;
                double raErrArcsec = cp.RASkyErrRad * 180.0 / Math.PI * 3600.0;
                double decErrArcsec = cp.DecErrRad * 180.0 / Math.PI * 3600.0;
                double azmErrArcsec = cp.AzmErr * 180.0 / Math.PI * 3600.0;
                double altErrArcsec = cp.AltErr * 180.0 / Math.PI * 3600.0;
                double totalErrArcsec = cp.DistErrRad * 180.0 / Math.PI * 3600.0;

                // Parallactic angle from this hour angle and declination at the core's Latitude,
                // which is read in degrees.
                Angle parallacticAngle = new HaDec(Angle.FromDegs(haInDegs), Angle.FromDegs(decInDegs)).ParallacticAngle(Angle.FromDegs(_pxp.Latitude));
                // 60 arcsec in radians (about 2.909e-4), the finite-difference step for the Theta
                // encoder.
                double stepSize = MathUtil.ArcsecToRads(60);

                double altForRef, azmForRef;
                // Altitude at the point's encoder position and at a position 60 arcsec further in
                // Theta; their difference shows how altitude moves per unit of Theta.
                _pxp.EncToAltAz(cp.ThetaEnc, cp.PhiEnc, out altForRef, out azmForRef);

                double altForRef1, azmForRef1;
                _pxp.EncToAltAz( cp.ThetaEnc + stepSize, cp.PhiEnc, out altForRef1, out azmForRef1);

                double altDelta = (altForRef1 - altForRef);

                // Both values are in radians, so the gradient is a pure ratio; an altitude change
                // of 1.4545e-4 rad over the 2.909e-4 rad step gives 0.5, meaning half of a +Theta
                // move goes into altitude.
                double gradient = altDelta / stepSize;

                double normalGravityForce = Math.Sin(cp.ZenithDist);
                // Scaled by the sine of zenith distance: at 90 degrees the sine is 1 and the value
                // equals the gradient, and at 0 degrees it is 0.
                double gravityComponentofTheta = gradient * normalGravityForce;

                double xAxisPlottedValue;
                string xAxisLabel;

                // Branches match on the instance in SelectedItem; an item without a branch throws,
                // and the exception leaves the paint handler, because RecalculatePoints has no
                // catch.
                if (oxid == OptionTheta)
                {
                    xAxisPlottedValue = thetaInDegs;
                    xAxisLabel = "Theta (degs)";
                }
                else if (oxid == OptionPhi)
                {
                    xAxisPlottedValue = phiInDegs;
                    xAxisLabel = "Phi (degs)";
                }
                else if (oxid == OptionThetaEnc)
                {
                    xAxisPlottedValue = thetaEncInDegs;
                    xAxisLabel = "Theta Encoder (degs)";
                }
                else if (oxid == OptionPhiEnc)
                {
                    xAxisPlottedValue = phiEncInDegs;
                    xAxisLabel = "Phi Encoder (degs)";
                }
                else if (oxid == OptionAzimuth)
                {
                    xAxisPlottedValue = azimuthInDegs;
                    xAxisLabel = "Azimuth (degs)";
                }
                else if (oxid == OptionAltitude)
                {
                    xAxisPlottedValue = altInDegs;
                    xAxisLabel = "Altitude (degs)";
                }
                else if (oxid == OptionZenithDistance)
                {
                    xAxisPlottedValue = zenithDistInDegs;
                    xAxisLabel = "Zenith Distance (degs)";
                }
                else if (oxid == OptionHourAngle)
                {
                    xAxisPlottedValue = haInDegs;
                    xAxisLabel = "Hour Angle (degs)";
                }
                else if (oxid == OptionDeclination)
                {
                    xAxisPlottedValue = decInDegs;
                    xAxisLabel = "Declination (degs)";
                }
                else if (oxid == OptionParallacticAngle)
                {
                    xAxisPlottedValue = parallacticAngle.Degs;
                    xAxisLabel = "Parallactic Angle (degs)";
                }
                else if (oxid == OptionAltitudeComponentOfTheta)
                {
                    xAxisPlottedValue = gradient;
                    xAxisLabel = "Altitude component of +Theta (-1.0 to +1.0)";
                }
                else if (oxid == OptionGravityComponentOfTheta)
                {
                    xAxisPlottedValue = gravityComponentofTheta;
                    xAxisLabel = "Gravity component of +Theta (-1.0 to +1.0)";
                }
                else if (oxid == OptionDateTime)
                {
                    // Time is plotted as an OLE Automation date so it shares units with the
                    // temperature overlay, and the axis is switched to Date with two-line date and
                    // time labels.
                    xAxisPlottedValue = cp.ParsedDateTime.ToOADate(); 
                    xAxisLabel = "Time";

                    graph.GraphPane.XAxis.Type = AxisType.Date;
                    graph.GraphPane.XAxis.Scale.MajorUnit = DateUnit.Minute;
                    graph.GraphPane.XAxis.Scale.Format = "yyyy-MM-dd" + Environment.NewLine + "HH:mm:ss";
                }
                else if (oxid == OptionPointNumber)
                {
                    // Uses the 1-based loop counter, the same number GetCalPoint takes.
                    xAxisPlottedValue = i;
                    xAxisLabel = "Point Number";
                }
                else if (oxid == OptionThetaError)
                {
                    xAxisPlottedValue = thetaErrArcsec;
                    xAxisLabel = "Theta error (arcsec)";
                }
                else if (oxid == OptionPhiSkyError)
                {
                    xAxisPlottedValue = phiSkyErrArcsec;
                    xAxisLabel = "Phi error on sky (arcsec)";
                }
                else if (oxid == OptionPhiEncError)
                {
                    xAxisPlottedValue = phiEncErrArcsec;
                    xAxisLabel = "Phi error at encoder (arcsec)";
                }
                else
                {
                    throw new Exception("Unexpected selection");
                }

                double yAxisPlottedValue;
   
                string yAxisLabel;
                if (oyid == OptionThetaError)
                {
                    yAxisPlottedValue = thetaErrArcsec;
                    yAxisLabel = "Theta error (arcsec)";
                }
                else if (oyid == OptionPhiSkyError)
                {
                    yAxisPlottedValue = phiSkyErrArcsec;
                    yAxisLabel = "Phi error on sky (arcsec)";
                }
                else if (oyid == OptionPhiEncError)
                {
                    yAxisPlottedValue = phiEncErrArcsec;
                    yAxisLabel = "Phi error at encoder (arcsec)";
                }
                else if (oyid == OptionRaError)
                {
                    yAxisPlottedValue = raErrArcsec;
                    yAxisLabel = "RA error (arcsec)";
                }
                else if (oyid == OptionDecError)
                {
                    yAxisPlottedValue = decErrArcsec;
                    yAxisLabel = "Dec error (arcsec)";
                }
                else if (oyid == OptionAltError)
                {
                    yAxisPlottedValue = altErrArcsec;
                    yAxisLabel = "Altitude error (arcsec)";
                }
                else if (oyid == OptionAzmError)
                {
                    yAxisPlottedValue = azmErrArcsec;
                    yAxisLabel = "Azimuth error (arcsec)";
                }
                else if (oyid == OptionTotalError)
                {
                    yAxisPlottedValue = totalErrArcsec;
                    yAxisLabel = "Total error (arcsec)";
                }
                else if (oyid == OptionParallacticAngle)
                {
                    yAxisPlottedValue = parallacticAngle.Degs;
                    yAxisLabel = "Parallactic Angle (degs)";
                }
                else if (oyid == OptionTheta)
                {
                    yAxisPlottedValue = thetaInDegs;
                    yAxisLabel = "Theta (degs)";
                }
                else if (oyid == OptionPhi)
                {
                    yAxisPlottedValue = phiInDegs;
                    yAxisLabel = "Phi (degs)";
                }
                else
                {
                    throw new Exception("Unexpected selection");
                }

                // NPts before AddPoint is the index the new pair will get, so the third pair added
                // to the Selected curve is stored under key 2, mapped to its calibration point
                // number.
                pointMap[targetCurve.NPts] = i;
                PointPair pp = new PointPair(xAxisPlottedValue, yAxisPlottedValue);
                // The Tag lets SetVisiblePointSelection reach the CalPoint from a plotted pair.
                pp.Tag = cp;

                targetCurve.AddPoint(pp);

                // Titles are set inside the loop, so the last point's labels win; for one axis
                // choice every point gives the same labels.
                graph.GraphPane.XAxis.Title.Text = xAxisLabel;
                graph.GraphPane.YAxis.Title.Text = yAxisLabel;
            }


            // Temperature X values are OLE Automation dates, so the overlay is shown only when X
            // is Time and some data was read.
            bool showTemperatureData = (comboBoxXAxis.SelectedItem == OptionDateTime && _temperatureLine.Points.Count > 0);
            _temperatureLine.IsVisible = showTemperatureData;
            graph.GraphPane.Y2Axis.IsVisible = showTemperatureData;

            // Recomputes the axis ranges for the new data.
            graph.AxisChange();
        }

        /// <summary>
        /// Group curves were copied with the old axis values, so they are removed before the
        /// rebuild.
        /// </summary>
        private void ComboBoxXAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearPointGroups();
            PointsHaveChanged();
        }

        private void ComboBoxYAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearPointGroups();
            PointsHaveChanged();
        }

        /// <summary>
        /// Returning false lets ZedGraph carry on with its own mouse handling, such as zooming or
        /// panning.
        /// </summary>
        private bool Graph_MouseDownEvent(ZedGraphControl sender, System.Windows.Forms.MouseEventArgs e)
        {
            _mouseDownPoint = e.Location;

            return false;
        }

        /// <summary>
        /// A press and release within 4 pixels on both axes counts as a click; down at (100,100)
        /// and up at (103,105) gives deltaY 5 and is treated as a drag.
        /// </summary>
        private bool Graph_MouseUpEvent(ZedGraphControl sender, System.Windows.Forms.MouseEventArgs e)
        {
            Point mouseUpPoint = e.Location;

            int deltaX = Math.Abs(mouseUpPoint.X - _mouseDownPoint.X);
            int deltaY = Math.Abs(mouseUpPoint.Y - _mouseDownPoint.Y);

            if (deltaX > 4 || deltaY > 4)
            {
                // The mouse was dragged rather than clicked
                return false;
            }

            object nearestObject;
            int index;

            // FindNearestObject gives the nearest curve and the pair's index inside that curve,
            // and the index maps turn that index into a calibration point number.
            graph.GraphPane.FindNearestObject(new PointF(e.X, e.Y), CreateGraphics(), out nearestObject, out index);

            if (nearestObject != null)
            {
                // Only clicks near a curve open the point menu; a hit on any other object, such as
                // an axis, does nothing.
                if (nearestObject is LineItem)
                {
                    int usefulIndex = 0;

                    if (nearestObject == _disabledPoints)
                    {
                        usefulIndex = _disabledPointsToCalPointIndex[index];
                    }
                    else if (nearestObject == _enabledPoints)
                    {
                        usefulIndex = _enabledPointsToCalPointIndex[index];
                    }
                    else if (nearestObject == _selectedPoints)
                    {
                        usefulIndex = _selectedPointsToCalPointIndex[index];
                    }
                    else if (nearestObject == _temperatureLine)
                    {
                    }
                    else
                    {
                        // Group curves are also LineItems, so a click close to a group point
                        // reaches this branch. Group points have no map entry, so no menu is shown.
                        return false;
                    }

                    // Stored for the menu handlers; on the temperature line this is the initial 0,
                    // since that curve has no index map.
                    _indexOfClickedPoint = usefulIndex;

                    // The point menu is not attached to the graph as its own context menu, so it
                    // is opened here at the click position.
                    contextMenuSelectedPoint.Show(graph, e.X, e.Y);
                }
            }

            return false;
        }

        /// <summary>
        /// Shows the hand cursor over any curve; returning true tells ZedGraph the move is handled,
        /// so its default move handling is skipped.
        /// </summary>
        private bool graph_MouseMoveEvent(ZedGraphControl sender, System.Windows.Forms.MouseEventArgs e)
        {

            object nearestObject;
            int index;

            graph.GraphPane.FindNearestObject(new PointF(e.X, e.Y), CreateGraphics(), out nearestObject, out index);

            if (nearestObject != null)
            {
                if (nearestObject is LineItem)
                {
                    graph.Cursor = Cursors.Hand;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The dialog is disposed before the file is read; on a read error the message is shown and
        /// the axis is left alone, and otherwise X switches to Time so the overlay becomes visible.
        /// </summary>
        private void OverlayTemperatureDataToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string filename;

            using (OpenFileDialog ofd = new OpenFileDialog())
            {

                ofd.Filter = "CSV files (*.csv)|*.csv";


                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                filename = ofd.FileName;
            }

            try
            {
                ReadTemperatureData(filename);
            }
            catch (Exception ex)
            {
                ThemedMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, null);
                return;
            }

            // If X was already Time, setting SelectedItem raises no change event, so
            // PointsHaveChanged is called explicitly.
            comboBoxXAxis.SelectedItem = OptionDateTime;
            PointsHaveChanged();
        }

        /// <summary>
        /// Expects one "date,temperature" pair per line, parsed with the current culture; a blank
        /// line or a line without a comma throws, the exception reaches the caller, and points
        /// added before that line stay in the curve.
        /// </summary>
        private void ReadTemperatureData(string filename)
        {
            // Replaces any earlier overlay rather than appending to it.
            _temperatureLine.Clear();
            string[] lines = File.ReadAllLines(filename);
            foreach (string line in lines)
            {
                string[] parts = line.Trim().Split(',');

                DateTime dt = DateTime.Parse(parts[0]);
                double temp = double.Parse(parts[1]);

                _temperatureLine.AddPoint(dt.ToOADate(), temp);
            }
        }

        /// <summary>
        /// No redraw is requested here; the form redraws when the core raises SelectionChanged.
        /// </summary>
        private void SelectThisPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.AddToSelection(_pxp, new int[] { _indexOfClickedPoint });
        }

        private void SelectOnlyThisPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SelectOnly(_pxp, new int[] { _indexOfClickedPoint });
        }

        private void SelectVisiblePointsaddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetVisiblePointSelection(true);
        }

        /// <summary>
        /// Clears the selection first, then selects only the pairs currently visible in the pane.
        /// </summary>
        private void SelectOnlyVisiblePointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SelectNone(_pxp);
            SetVisiblePointSelection(true);
        }

        private void SelectNoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SelectNone(_pxp);
        }

        private void SelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SelectAll(_pxp);
        }

        private void DeselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SelectNone(_pxp);
        }

        private void DeselectThisPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.RemoveFromSelection(_pxp, new int[] { _indexOfClickedPoint });
        }

        private void DeselectVisiblePointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears IsSelected on the visible points only; other selected points stay selected.
            SetVisiblePointSelection(false);
        }

        private void EnableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.EnablePoint(_pxp, _indexOfClickedPoint);
        }

        private void EnableOnlyThisPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.EnableOnly(_pxp, _indexOfClickedPoint);
        }

        private void EnableSelectedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The second argument true marks the selected points enabled; the third is false for
            // this "(add)" item and true for "Only selected points".
            PxpUtil.SetSelectedPointsEnabled(_pxp, true, false);
        }

        private void EnableOnlySelectedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SetSelectedPointsEnabled(_pxp, true, true);
        }

        private void EnableAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SetAllEnabled(_pxp, true);
        }

        private void DisableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.DisablePoint(_pxp, _indexOfClickedPoint);
        }

        private void DisableAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SetAllEnabled(_pxp, false);
        }

        private void DisableSelectedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SetSelectedPointsEnabled(_pxp, false, false);
        }

        private void ShowPointToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            // Looks up the point by the number stored at the last click and passes it to
            // ShowPointRequested subscribers.
            CalPoint cp = _pxp.GetCalPoint(_indexOfClickedPoint);

            ShowPointRequested?.Invoke(cp); 
        }

        private void groupSelectedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Names groups from the current count plus one, so after Clear groups the numbering
            // restarts at Group 1.
            int idx = _pointGroups.Count + 1;
            string ttl = string.Format("Group {0}", idx);

            LineItem li = graph.GraphPane.AddCurve(ttl, null, Color.Black);
            li.MakeUnique(_colorSymbolRotator);

            // Copies the pairs in the Selected curve as of the last rebuild; the group stays as a
            // snapshot when the selection changes later, until an axis or model change clears it.
            for (int i = 0; i < _selectedPoints.Points.Count; i++)
            {
                PointPair pp = _selectedPoints.Points[i];
                li.AddPoint(pp);
            }

            _pointGroups.Add(li);

            graph.Invalidate();
        }

        private void clearGroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Axis ranges are recomputed because the removed curves may have widened them.
            ClearPointGroups();

            graph.AxisChange();
            graph.Invalidate();
        }

        /// <summary>
        /// Removes each group curve from the pane and forgets it; the callers handle AxisChange and
        /// invalidation.
        /// </summary>
        private void ClearPointGroups()
        {
            foreach (LineItem li in _pointGroups)
            {
                graph.GraphPane.CurveList.Remove(li);
            }

            _pointGroups.Clear();
        }

        /// <summary>
        /// Reads the checked states of the option items, which CheckOnClick has already toggled by
        /// the time Click fires; connected selected points are joined in calibration point order.
        /// </summary>
        private void UpdateGraphSettings()
        {
            _enabledPoints.IsVisible = showEnabledPointsToolStripMenuItem.Checked;
            _disabledPoints.IsVisible = showDisabledPointsToolStripMenuItem.Checked;
            _selectedPoints.IsVisible = showSelectedPointsToolStripMenuItem.Checked;
            _selectedPoints.Line.IsVisible = connectSelectedPointsToolStripMenuItem.Checked;

            graph.AxisChange();
            graph.Invalidate();
        }


        private void showEnabledPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateGraphSettings();
        }

        private void showDisabledPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateGraphSettings();
        }

        private void showSelectedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateGraphSettings();
        }

        private void connectSelectedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateGraphSettings();
        }

        #endregion

        #region form garbage

        private System.ComponentModel.IContainer components = null;

        private Label label3;
        private Label label2;
        private ComboBox comboBoxYAxis;
        private ComboBox comboBoxXAxis;
        private ZedGraphControl graph;
        private Label labelUpdateCount;
        private ContextMenuStrip contextMenuSelectedPoint;
        private ToolStripMenuItem selectToolStripMenuItem;
        private ToolStripMenuItem enableToolStripMenuItem;
        private ToolStripMenuItem disableToolStripMenuItem;
        private ToolStripMenuItem deselectToolStripMenuItem;
        private ToolStripMenuItem showPointToolStripMenuItem;
        private ContextMenuStrip contextMenuStripMoreOptions;
        private ToolStripMenuItem overlayTemperatureDataToolStripMenuItem;
        private ToolStripMenuItem selectThisPointToolStripMenuItem;
        private ToolStripMenuItem selectOnlyThisPointToolStripMenuItem;
        private ToolStripMenuItem selectVisiblePointsaddToolStripMenuItem;
        private ToolStripMenuItem selectOnlyVisiblePointsToolStripMenuItem;
        private ToolStripMenuItem selectNoneToolStripMenuItem;
        private ToolStripMenuItem deselectAllToolStripMenuItem;
        private ToolStripMenuItem deselectThisPointToolStripMenuItem;
        private ToolStripMenuItem deselectVisiblePointsToolStripMenuItem;
        private ToolStripMenuItem enableThisPointToolStripMenuItem;
        private ToolStripMenuItem enableSelectedPointsaddToolStripMenuItem;
        private ToolStripMenuItem enableOnlySelectedPointsToolStripMenuItem;
        private ToolStripMenuItem enableOnlyThisPointToolStripMenuItem;
        private ToolStripMenuItem disableThisPointToolStripMenuItem;
        private ToolStripMenuItem disableAllPointsToolStripMenuItem;
        private ToolStripMenuItem disableSelectedPointsToolStripMenuItem;
        private ToolStripMenuItem enableAllPointsToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem groupSelectedPointsToolStripMenuItem;
        private ToolStripMenuItem clearGroupsToolStripMenuItem;
        private ucMenuButton ucMenuButtonOptions;
        private ContextMenuStrip contextMenuStripOptions;
        private ToolStripMenuItem showEnabledPointsToolStripMenuItem;
        private ToolStripMenuItem showDisabledPointsToolStripMenuItem;
        private ToolStripMenuItem showSelectedPointsToolStripMenuItem;
        private ToolStripMenuItem connectSelectedPointsToolStripMenuItem;

        /// <summary>
        /// Disposing components also disposes the three context menus created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that creates the controls and menus and wires their events; the point
        /// menu is opened from Graph_MouseUpEvent, while the form's own right-click menu offers the
        /// temperature overlay.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphForm));
            this.labelUpdateCount = new Label();
            this.graph = new ZedGraphControl();
            this.comboBoxXAxis = new ComboBox();
            this.comboBoxYAxis = new ComboBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.contextMenuSelectedPoint = new ContextMenuStrip(this.components);
            this.selectToolStripMenuItem = new ToolStripMenuItem();
            this.selectThisPointToolStripMenuItem = new ToolStripMenuItem();
            this.selectOnlyThisPointToolStripMenuItem = new ToolStripMenuItem();
            this.selectVisiblePointsaddToolStripMenuItem = new ToolStripMenuItem();
            this.selectOnlyVisiblePointsToolStripMenuItem = new ToolStripMenuItem();
            this.selectNoneToolStripMenuItem = new ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new ToolStripMenuItem();
            this.deselectToolStripMenuItem = new ToolStripMenuItem();
            this.deselectAllToolStripMenuItem = new ToolStripMenuItem();
            this.deselectThisPointToolStripMenuItem = new ToolStripMenuItem();
            this.deselectVisiblePointsToolStripMenuItem = new ToolStripMenuItem();
            this.enableToolStripMenuItem = new ToolStripMenuItem();
            this.enableThisPointToolStripMenuItem = new ToolStripMenuItem();
            this.enableOnlyThisPointToolStripMenuItem = new ToolStripMenuItem();
            this.enableSelectedPointsaddToolStripMenuItem = new ToolStripMenuItem();
            this.enableOnlySelectedPointsToolStripMenuItem = new ToolStripMenuItem();
            this.enableAllPointsToolStripMenuItem = new ToolStripMenuItem();
            this.disableToolStripMenuItem = new ToolStripMenuItem();
            this.disableThisPointToolStripMenuItem = new ToolStripMenuItem();
            this.disableSelectedPointsToolStripMenuItem = new ToolStripMenuItem();
            this.disableAllPointsToolStripMenuItem = new ToolStripMenuItem();
            this.showPointToolStripMenuItem = new ToolStripMenuItem();
            this.contextMenuStripMoreOptions = new ContextMenuStrip(this.components);
            this.overlayTemperatureDataToolStripMenuItem = new ToolStripMenuItem();
            this.groupSelectedPointsToolStripMenuItem = new ToolStripMenuItem();
            this.clearGroupsToolStripMenuItem = new ToolStripMenuItem();
            this.ucMenuButtonOptions = new ucMenuButton();
            this.contextMenuStripOptions = new ContextMenuStrip(this.components);
            this.showEnabledPointsToolStripMenuItem = new ToolStripMenuItem();
            this.showDisabledPointsToolStripMenuItem = new ToolStripMenuItem();
            this.showSelectedPointsToolStripMenuItem = new ToolStripMenuItem();
            this.connectSelectedPointsToolStripMenuItem = new ToolStripMenuItem();
            this.contextMenuSelectedPoint.SuspendLayout();
            this.contextMenuStripMoreOptions.SuspendLayout();
            this.contextMenuStripOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelUpdateCount
            // 
            this.labelUpdateCount.AutoSize = true;
            this.labelUpdateCount.Location = new Point(450, 15);
            this.labelUpdateCount.Name = "labelUpdateCount";
            this.labelUpdateCount.Size = new Size(16, 13);
            this.labelUpdateCount.TabIndex = 0;
            this.labelUpdateCount.Text = "---";
            this.labelUpdateCount.Visible = false;
            // 
            // graph
            // 
            this.graph.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.graph.Location = new Point(12, 39);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new Size(523, 302);
            this.graph.TabIndex = 1;
            this.graph.MouseDownEvent += new ZedGraphControl.ZedMouseEventHandler(this.Graph_MouseDownEvent);
            this.graph.MouseUpEvent += new ZedGraphControl.ZedMouseEventHandler(this.Graph_MouseUpEvent);
            this.graph.MouseMoveEvent += new ZedGraphControl.ZedMouseEventHandler(this.graph_MouseMoveEvent);
            this.graph.Paint += new PaintEventHandler(this.graph_Paint);
            // 
            // comboBoxXAxis
            // 
            this.comboBoxXAxis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxXAxis.DropDownWidth = 160;
            this.comboBoxXAxis.FormattingEnabled = true;
            this.comboBoxXAxis.Location = new Point(57, 12);
            this.comboBoxXAxis.Name = "comboBoxXAxis";
            this.comboBoxXAxis.Size = new Size(85, 21);
            this.comboBoxXAxis.TabIndex = 2;
            this.comboBoxXAxis.SelectedIndexChanged += new EventHandler(this.ComboBoxXAxis_SelectedIndexChanged);
            // 
            // comboBoxYAxis
            // 
            this.comboBoxYAxis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxYAxis.DropDownWidth = 160;
            this.comboBoxYAxis.FormattingEnabled = true;
            this.comboBoxYAxis.Location = new Point(204, 12);
            this.comboBoxYAxis.Name = "comboBoxYAxis";
            this.comboBoxYAxis.Size = new Size(85, 21);
            this.comboBoxYAxis.TabIndex = 2;
            this.comboBoxYAxis.SelectedIndexChanged += new EventHandler(this.ComboBoxYAxis_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(39, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "X Axis:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(159, 15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(39, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Y Axis:";
            // 
            // contextMenuSelectedPoint
            // 
            this.contextMenuSelectedPoint.Items.AddRange(new ToolStripItem[] {
                this.selectToolStripMenuItem,
                this.deselectToolStripMenuItem,
                this.enableToolStripMenuItem,
                this.disableToolStripMenuItem,
                this.showPointToolStripMenuItem});
            this.contextMenuSelectedPoint.Name = "contextMenuSelectedPoint";
            this.contextMenuSelectedPoint.Size = new Size(135, 114);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.selectThisPointToolStripMenuItem,
                this.selectOnlyThisPointToolStripMenuItem,
                this.selectVisiblePointsaddToolStripMenuItem,
                this.selectOnlyVisiblePointsToolStripMenuItem,
                this.selectNoneToolStripMenuItem,
                this.selectAllToolStripMenuItem});
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new Size(134, 22);
            this.selectToolStripMenuItem.Text = "&Select";
            // 
            // selectThisPointToolStripMenuItem
            // 
            this.selectThisPointToolStripMenuItem.Name = "selectThisPointToolStripMenuItem";
            this.selectThisPointToolStripMenuItem.Size = new Size(175, 22);
            this.selectThisPointToolStripMenuItem.Text = "This point (add)";
            this.selectThisPointToolStripMenuItem.Click += new EventHandler(this.SelectThisPointToolStripMenuItem_Click);
            // 
            // selectOnlyThisPointToolStripMenuItem
            // 
            this.selectOnlyThisPointToolStripMenuItem.Name = "selectOnlyThisPointToolStripMenuItem";
            this.selectOnlyThisPointToolStripMenuItem.Size = new Size(175, 22);
            this.selectOnlyThisPointToolStripMenuItem.Text = "Only this point";
            this.selectOnlyThisPointToolStripMenuItem.Click += new EventHandler(this.SelectOnlyThisPointToolStripMenuItem_Click);
            // 
            // selectVisiblePointsaddToolStripMenuItem
            // 
            this.selectVisiblePointsaddToolStripMenuItem.Name = "selectVisiblePointsaddToolStripMenuItem";
            this.selectVisiblePointsaddToolStripMenuItem.Size = new Size(175, 22);
            this.selectVisiblePointsaddToolStripMenuItem.Text = "Visible points (add)";
            this.selectVisiblePointsaddToolStripMenuItem.Click += new EventHandler(this.SelectVisiblePointsaddToolStripMenuItem_Click);
            // 
            // selectOnlyVisiblePointsToolStripMenuItem
            // 
            this.selectOnlyVisiblePointsToolStripMenuItem.Name = "selectOnlyVisiblePointsToolStripMenuItem";
            this.selectOnlyVisiblePointsToolStripMenuItem.Size = new Size(175, 22);
            this.selectOnlyVisiblePointsToolStripMenuItem.Text = "Only visible points";
            this.selectOnlyVisiblePointsToolStripMenuItem.Click += new EventHandler(this.SelectOnlyVisiblePointsToolStripMenuItem_Click);
            // 
            // selectNoneToolStripMenuItem
            // 
            this.selectNoneToolStripMenuItem.Name = "selectNoneToolStripMenuItem";
            this.selectNoneToolStripMenuItem.Size = new Size(175, 22);
            this.selectNoneToolStripMenuItem.Text = "None";
            this.selectNoneToolStripMenuItem.Click += new EventHandler(this.SelectNoneToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new Size(175, 22);
            this.selectAllToolStripMenuItem.Text = "All";
            this.selectAllToolStripMenuItem.Click += new EventHandler(this.SelectAllToolStripMenuItem_Click);
            // 
            // deselectToolStripMenuItem
            // 
            this.deselectToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.deselectAllToolStripMenuItem,
                this.deselectThisPointToolStripMenuItem,
                this.deselectVisiblePointsToolStripMenuItem});
            this.deselectToolStripMenuItem.Name = "deselectToolStripMenuItem";
            this.deselectToolStripMenuItem.Size = new Size(134, 22);
            this.deselectToolStripMenuItem.Text = "Deselect";
            // 
            // deselectAllToolStripMenuItem
            // 
            this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
            this.deselectAllToolStripMenuItem.Size = new Size(144, 22);
            this.deselectAllToolStripMenuItem.Text = "All";
            this.deselectAllToolStripMenuItem.Click += new EventHandler(this.DeselectAllToolStripMenuItem_Click);
            // 
            // deselectThisPointToolStripMenuItem
            // 
            this.deselectThisPointToolStripMenuItem.Name = "deselectThisPointToolStripMenuItem";
            this.deselectThisPointToolStripMenuItem.Size = new Size(144, 22);
            this.deselectThisPointToolStripMenuItem.Text = "This point";
            this.deselectThisPointToolStripMenuItem.Click += new EventHandler(this.DeselectThisPointToolStripMenuItem_Click);
            // 
            // deselectVisiblePointsToolStripMenuItem
            // 
            this.deselectVisiblePointsToolStripMenuItem.Name = "deselectVisiblePointsToolStripMenuItem";
            this.deselectVisiblePointsToolStripMenuItem.Size = new Size(144, 22);
            this.deselectVisiblePointsToolStripMenuItem.Text = "Visible points";
            this.deselectVisiblePointsToolStripMenuItem.Click += new EventHandler(this.DeselectVisiblePointsToolStripMenuItem_Click);
            // 
            // enableToolStripMenuItem
            // 
            this.enableToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.enableThisPointToolStripMenuItem,
                this.enableOnlyThisPointToolStripMenuItem,
                this.enableSelectedPointsaddToolStripMenuItem,
                this.enableOnlySelectedPointsToolStripMenuItem,
                this.enableAllPointsToolStripMenuItem});
            this.enableToolStripMenuItem.Name = "enableToolStripMenuItem";
            this.enableToolStripMenuItem.Size = new Size(134, 22);
            this.enableToolStripMenuItem.Text = "&Enable";
            // 
            // enableThisPointToolStripMenuItem
            // 
            this.enableThisPointToolStripMenuItem.Name = "enableThisPointToolStripMenuItem";
            this.enableThisPointToolStripMenuItem.Size = new Size(185, 22);
            this.enableThisPointToolStripMenuItem.Text = "This point (add)";
            this.enableThisPointToolStripMenuItem.Click += new EventHandler(this.EnableToolStripMenuItem_Click);
            // 
            // enableOnlyThisPointToolStripMenuItem
            // 
            this.enableOnlyThisPointToolStripMenuItem.Name = "enableOnlyThisPointToolStripMenuItem";
            this.enableOnlyThisPointToolStripMenuItem.Size = new Size(185, 22);
            this.enableOnlyThisPointToolStripMenuItem.Text = "Only this point";
            this.enableOnlyThisPointToolStripMenuItem.Click += new EventHandler(this.EnableOnlyThisPointToolStripMenuItem_Click);
            // 
            // enableSelectedPointsaddToolStripMenuItem
            // 
            this.enableSelectedPointsaddToolStripMenuItem.Name = "enableSelectedPointsaddToolStripMenuItem";
            this.enableSelectedPointsaddToolStripMenuItem.Size = new Size(185, 22);
            this.enableSelectedPointsaddToolStripMenuItem.Text = "Selected points (add)";
            this.enableSelectedPointsaddToolStripMenuItem.Click += new EventHandler(this.EnableSelectedPointsToolStripMenuItem_Click);
            // 
            // enableOnlySelectedPointsToolStripMenuItem
            // 
            this.enableOnlySelectedPointsToolStripMenuItem.Name = "enableOnlySelectedPointsToolStripMenuItem";
            this.enableOnlySelectedPointsToolStripMenuItem.Size = new Size(185, 22);
            this.enableOnlySelectedPointsToolStripMenuItem.Text = "Only selected points";
            this.enableOnlySelectedPointsToolStripMenuItem.Click += new EventHandler(this.EnableOnlySelectedPointsToolStripMenuItem_Click);
            // 
            // enableAllPointsToolStripMenuItem
            // 
            this.enableAllPointsToolStripMenuItem.Name = "enableAllPointsToolStripMenuItem";
            this.enableAllPointsToolStripMenuItem.Size = new Size(185, 22);
            this.enableAllPointsToolStripMenuItem.Text = "All points";
            this.enableAllPointsToolStripMenuItem.Click += new EventHandler(this.EnableAllPointsToolStripMenuItem_Click);
            // 
            // disableToolStripMenuItem
            // 
            this.disableToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.disableThisPointToolStripMenuItem,
                this.disableSelectedPointsToolStripMenuItem,
                this.disableAllPointsToolStripMenuItem});
            this.disableToolStripMenuItem.Name = "disableToolStripMenuItem";
            this.disableToolStripMenuItem.Size = new Size(134, 22);
            this.disableToolStripMenuItem.Text = "&Disable";
            // 
            // disableThisPointToolStripMenuItem
            // 
            this.disableThisPointToolStripMenuItem.Name = "disableThisPointToolStripMenuItem";
            this.disableThisPointToolStripMenuItem.Size = new Size(154, 22);
            this.disableThisPointToolStripMenuItem.Text = "This point";
            this.disableThisPointToolStripMenuItem.Click += new EventHandler(this.DisableToolStripMenuItem_Click);
            // 
            // disableSelectedPointsToolStripMenuItem
            // 
            this.disableSelectedPointsToolStripMenuItem.Name = "disableSelectedPointsToolStripMenuItem";
            this.disableSelectedPointsToolStripMenuItem.Size = new Size(154, 22);
            this.disableSelectedPointsToolStripMenuItem.Text = "Selected points";
            this.disableSelectedPointsToolStripMenuItem.Click += new EventHandler(this.DisableSelectedPointsToolStripMenuItem_Click);
            // 
            // disableAllPointsToolStripMenuItem
            // 
            this.disableAllPointsToolStripMenuItem.Name = "disableAllPointsToolStripMenuItem";
            this.disableAllPointsToolStripMenuItem.Size = new Size(154, 22);
            this.disableAllPointsToolStripMenuItem.Text = "All points";
            this.disableAllPointsToolStripMenuItem.Click += new EventHandler(this.DisableAllPointsToolStripMenuItem_Click);
            // 
            // showPointToolStripMenuItem
            // 
            this.showPointToolStripMenuItem.Name = "showPointToolStripMenuItem";
            this.showPointToolStripMenuItem.Size = new Size(134, 22);
            this.showPointToolStripMenuItem.Text = "Show point";
            this.showPointToolStripMenuItem.Click += new EventHandler(this.ShowPointToolStripMenuItem_Click);
            // 
            // contextMenuStripMoreOptions
            // 
            this.contextMenuStripMoreOptions.Items.AddRange(new ToolStripItem[] {
                this.overlayTemperatureDataToolStripMenuItem});
            this.contextMenuStripMoreOptions.Name = "contextMenuStripOptions";
            this.contextMenuStripMoreOptions.Size = new Size(218, 70);
            // 
            // overlayTemperatureDataToolStripMenuItem
            // 
            this.overlayTemperatureDataToolStripMenuItem.Name = "overlayTemperatureDataToolStripMenuItem";
            this.overlayTemperatureDataToolStripMenuItem.Size = new Size(217, 22);
            this.overlayTemperatureDataToolStripMenuItem.Text = "Overlay temperature data...";
            this.overlayTemperatureDataToolStripMenuItem.Click += new EventHandler(this.OverlayTemperatureDataToolStripMenuItem_Click);
            // 
            // groupSelectedPointsToolStripMenuItem
            // 
            this.groupSelectedPointsToolStripMenuItem.Name = "groupSelectedPointsToolStripMenuItem";
            this.groupSelectedPointsToolStripMenuItem.Size = new Size(217, 22);
            this.groupSelectedPointsToolStripMenuItem.Text = "Group selected points";
            this.groupSelectedPointsToolStripMenuItem.Click += new EventHandler(this.groupSelectedPointsToolStripMenuItem_Click);
            // 
            // clearGroupsToolStripMenuItem
            // 
            this.clearGroupsToolStripMenuItem.Name = "clearGroupsToolStripMenuItem";
            this.clearGroupsToolStripMenuItem.Size = new Size(217, 22);
            this.clearGroupsToolStripMenuItem.Text = "Clear groups";
            this.clearGroupsToolStripMenuItem.Click += new EventHandler(this.clearGroupsToolStripMenuItem_Click);
            // 
            // ucMenuButtonOptions
            // 
            this.ucMenuButtonOptions.Location = new Point(309, 11);
            this.ucMenuButtonOptions.Menu = this.contextMenuStripOptions;
            this.ucMenuButtonOptions.Name = "ucMenuButtonOptions";
            this.ucMenuButtonOptions.Size = new Size(104, 23);
            this.ucMenuButtonOptions.TabIndex = 5;
            this.ucMenuButtonOptions.Text = "Options";
            this.ucMenuButtonOptions.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripOptions
            // 
            this.contextMenuStripOptions.Items.AddRange(new ToolStripItem[] {
                this.showEnabledPointsToolStripMenuItem,
                this.showDisabledPointsToolStripMenuItem,
                this.showSelectedPointsToolStripMenuItem,
                this.connectSelectedPointsToolStripMenuItem,
                this.groupSelectedPointsToolStripMenuItem,
                this.clearGroupsToolStripMenuItem});
            this.contextMenuStripOptions.Name = "contextMenuStripOptions";
            this.contextMenuStripOptions.Size = new Size(202, 92);
            // 
            // showEnabledPointsToolStripMenuItem
            // 
            this.showEnabledPointsToolStripMenuItem.Checked = true;
            this.showEnabledPointsToolStripMenuItem.CheckOnClick = true;
            this.showEnabledPointsToolStripMenuItem.CheckState = CheckState.Checked;
            this.showEnabledPointsToolStripMenuItem.Name = "showEnabledPointsToolStripMenuItem";
            this.showEnabledPointsToolStripMenuItem.Size = new Size(201, 22);
            this.showEnabledPointsToolStripMenuItem.Text = "Show enabled points";
            this.showEnabledPointsToolStripMenuItem.Click += new EventHandler(this.showEnabledPointsToolStripMenuItem_Click);
            // 
            // showDisabledPointsToolStripMenuItem
            // 
            this.showDisabledPointsToolStripMenuItem.Checked = true;
            this.showDisabledPointsToolStripMenuItem.CheckOnClick = true;
            this.showDisabledPointsToolStripMenuItem.CheckState = CheckState.Checked;
            this.showDisabledPointsToolStripMenuItem.Name = "showDisabledPointsToolStripMenuItem";
            this.showDisabledPointsToolStripMenuItem.Size = new Size(201, 22);
            this.showDisabledPointsToolStripMenuItem.Text = "Show disabled points";
            this.showDisabledPointsToolStripMenuItem.Click += new EventHandler(this.showDisabledPointsToolStripMenuItem_Click);
            // 
            // showSelectedPointsToolStripMenuItem
            // 
            this.showSelectedPointsToolStripMenuItem.Checked = true;
            this.showSelectedPointsToolStripMenuItem.CheckOnClick = true;
            this.showSelectedPointsToolStripMenuItem.CheckState = CheckState.Checked;
            this.showSelectedPointsToolStripMenuItem.Name = "showSelectedPointsToolStripMenuItem";
            this.showSelectedPointsToolStripMenuItem.Size = new Size(201, 22);
            this.showSelectedPointsToolStripMenuItem.Text = "Show selected points";
            this.showSelectedPointsToolStripMenuItem.Click += new EventHandler(this.showSelectedPointsToolStripMenuItem_Click);
            // 
            // connectSelectedPointsToolStripMenuItem
            // 
            this.connectSelectedPointsToolStripMenuItem.CheckOnClick = true;
            this.connectSelectedPointsToolStripMenuItem.Name = "connectSelectedPointsToolStripMenuItem";
            this.connectSelectedPointsToolStripMenuItem.Size = new Size(201, 22);
            this.connectSelectedPointsToolStripMenuItem.Text = "Connect selected points";
            this.connectSelectedPointsToolStripMenuItem.Click += new EventHandler(this.connectSelectedPointsToolStripMenuItem_Click);
            // 
            // GraphForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(547, 353);
            this.ContextMenuStrip = this.contextMenuStripMoreOptions;
            this.Controls.Add(this.ucMenuButtonOptions);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxYAxis);
            this.Controls.Add(this.comboBoxXAxis);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.labelUpdateCount);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GraphForm";
            this.Text = "Graphical error analysis";
            this.contextMenuSelectedPoint.ResumeLayout(false);
            this.contextMenuStripMoreOptions.ResumeLayout(false);
            this.contextMenuStripOptions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
