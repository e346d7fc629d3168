/*
 * Main window that shows summary numbers and a clickable star graph for a shared PointXPCore
 * model. The constructor builds the controls, subscribes to the core's ModelChanged,
 * SelectionChanged and FullFileNameChanged events, creates the secondary forms once, adds plugin
 * menu items and then draws the model. Each paint first fills the xErr/yErr screen-position arrays
 * in DrawError or DrawGeo, and then DrawCalPoints reads them. The mouse handlers hit-test against
 * those same arrays, so a click refers to where points were drawn in the last paint. Menu and
 * context-menu actions change the core through PxpUtil or FileIO, and the form redraws when the
 * core raises its events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Drawing;
using TalviRen.Maths;
using AltaNix;
using NortaDor;

namespace PXPLibWF
{
    /// <summary>
    /// This is the main view (the F in MVC) of the PointXP application
    /// </summary>
    public class PointXP6MainForm : Form
    {
        /// <summary>
        /// The one core shared by this form and every secondary form built in the constructor, so
        /// all of them read and change the same calibration points.
        /// </summary>
        private readonly PXPLib.PointXPCore _pxp;

        /// <summary>
        /// Secondary windows are created once in the constructor and reused. The handlers below
        /// only call Show on these existing instances.
        /// </summary>
        private ModelSettingsForm _parametersForm;
        private ModelTermsForm _modelParametersForm;

        /// <summary>
        /// Stays null until its menu item is first clicked, because it is created lazily in
        /// calibrationPointsOldToolStripMenuItem_Click.
        /// </summary>
        private CalPointsFormOld _calPointsFormOld;
        private CalPointsForm _calPointsForm;
        private GraphForm _graphForm;
        private LogForm _logForm;

        private ScaleFactorForm _scaleFactorForm;
        private SelectionGroupForm _selectionGroupForm;
        private TermValueGraphForm _termValueGraphForm;

        const string programName = "PointXP 6";

        //color constants for the stars on the graph
        private readonly Brush DisabledPointBrush = new SolidBrush(Color.FromArgb(237, 28, 36));

        /// <summary>
        /// Used points with Theta &gt;= 0 get this brush and used points with negative Theta get
        /// the next one. Disabled points get DisabledPointBrush whatever their Theta is.
        /// </summary>
        private readonly Brush PositiveThetaPointBrush = new SolidBrush(Color.FromArgb(181, 230, 29));

        private readonly Brush NegativeThetaPointBrush = new SolidBrush(Color.FromArgb(255, 255, 80));
        /// <summary>
        /// Drawn as a larger disc under a point, so a selected point keeps its own colour in the
        /// centre and gains a ring of this brush around it.
        /// </summary>
        private readonly Brush SelectedPointBrush = new SolidBrush(Color.FromArgb(0, 162, 232));

        /// <summary>
        /// LineAlignment Far puts the bottom edge of the text at the given y, so the text sits
        /// above that point. alignTopRight also puts the right edge of the text at x, which is why
        /// "E" can be drawn at Width - 5 and still fit in the panel.
        /// </summary>
        private StringFormat alignTopLeft = new StringFormat { LineAlignment = StringAlignment.Far };
        private StringFormat alignTopRight = new StringFormat { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Far };

        /// <summary>
        /// Screen x and y of each calibration point from the last paint, indexed from 1 like the
        /// core's points, so slot 0 is left at 0. They start empty, so a hit-test before the first
        /// paint finds nothing.
        /// </summary>
        private double[] xErr = new double[0];
        private double[] yErr = new double[0];
       
        /// <summary>
        /// Index of the point under the last mouse press that hit a point. The context-menu
        /// handlers act on it. It stays at -1 until such a press and is not cleared afterwards.
        /// </summary>
        private int _indexOfClickedPoint = -1;

        /// <summary>
        /// Set by ApplyThemeToAllForms so that graph forms created later by CreateGraphForm get the
        /// same theme.
        /// </summary>
        private bool _applyThemeToNewForms = false;

        /// <summary>
        /// PointXP for PointingXP, GEM model
        /// </summary>
        /// <param name="pxp">PointXP Engine</param>
        public PointXP6MainForm(PXPLib.PointXPCore pxp)
        {
            // Must run first, because every later step uses controls it creates: panelGraph, the
            // View menu for plugins, and the labels filled by DisplayModel.
            InitializeComponent();

            this.Text = programName;

            // set the graph panel doublebuffered
            panelGraph.SetControlDoubleBuffered();

            // Called here for its side effect on DateLabels, before any form that could use it is
            // created.
            DateLabels.SetDateLabelFormats();

            _pxp = pxp;
            // The core's events drive redrawing. A model change refreshes labels and graph, a
            // selection change only repaints the graph, and a file name change retitles the
            // window.
            _pxp.ModelChanged += Pxp_ModelChanged;
            _pxp.SelectionChanged += Pxp_SelectionChanged;
            _pxp.FullFileNameChanged += Pxp_FullFileNameChanged;

            _parametersForm = new ModelSettingsForm(_pxp);
            _selectionGroupForm = new SelectionGroupForm(_pxp);
            _termValueGraphForm = new TermValueGraphForm(_pxp);
            _modelParametersForm = new ModelTermsForm(_pxp, _termValueGraphForm);
            _calPointsForm = new CalPointsForm(_pxp, _selectionGroupForm);
            _graphForm = this.CreateGraphForm();
            _logForm = new LogForm();
            // Routes Log output to the log window created on the line above.
            Log.LogForm = _logForm;

            _scaleFactorForm = new ScaleFactorForm(_pxp);

            // Hidden at start. viewToolStripMenuItem_MouseDown shows it after a right-click on
            // View with Ctrl+Shift held.
            calibrationPointsOldVersionToolStripMenuItem.Visible = false;

            // Runs after InitializeComponent because plugins add items to the View menu's
            // drop-down.
            this.LoadPlugins();

            // Fills the labels and triggers the first paint of the graph.
            this.DisplayModel();
        }

        /// <summary>
        /// Loads every assembly in the executable's folder whose file name contains "Plugin" and
        /// ends in .dll. For each type derived from PXPPlugin, it creates an instance with the core
        /// as the only constructor argument and adds a View menu item built from the plugin's
        /// caption and click handler.
        /// </summary>
        private void LoadPlugins()
        {
            // discover the DLLs
            var dlls = Directory.GetFiles(TalviRen.Paths.CurrentExecutableDir, "*Plugin*.dll"); 

            foreach (string dll in dlls)
            {
                Assembly assembly;
                Type[] types;
                try
                {
                    // Loading and reflecting are in one try block. If a file cannot be loaded or
                    // its types cannot be listed, a message is shown and that file is skipped
                    // without stopping the other files.
                    assembly = Assembly.LoadFrom(dll);
                    types = assembly.GetTypes();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error loading plugin '" + dll + "': " + ex.Message);
                    continue;
                }

                foreach (Type type in types)
                {
                    // IsSubclassOf is false for PXPPlugin itself, so only derived types are
                    // instantiated.
                    bool isPlugin = type.IsSubclassOf(typeof(PXPPlugin));
                    if (isPlugin)
                    {
                        //instantiate the plugin and add an item to the View menu
                        try
                        {
                            // Needs a public constructor that takes a PointXPCore. If it is
                            // missing, or the constructor or GetMenuItem throws, the catch reports
                            // that one type and the loop continues.
                            PXPPlugin plugin = (PXPPlugin)Activator.CreateInstance(type, new Object[] { _pxp });
                            //call the setup method
                            string caption;
                            EventHandler eventHandler;
                            plugin.GetMenuItem(out caption, out eventHandler);
                            ToolStripItem newToolStripItem = viewToolStripMenuItem.DropDownItems.Add(caption);
                            newToolStripItem.Click += eventHandler;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(string.Format("Error initializing plugin '{0}', type '{1}': {2}", dll, type, ex.Message));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every graph form, the first one and any opened later through "New graph", is built here,
        /// so each can ask this form to show a point. Each also picks up the theme once
        /// ApplyThemeToAllForms has run.
        /// </summary>
        private GraphForm CreateGraphForm()
        {
            var graphForm = new GraphForm(_pxp);
            graphForm.ShowPointRequested += this.ShowCalPoint;

            if (_applyThemeToNewForms)
            {
                WinFormsThemer.ApplyTheme(graphForm);
            }

            return graphForm;
        }

        /// <summary>
        /// Themes this form and each secondary form created in the constructor, then sets the flag
        /// so that later graph forms are themed when CreateGraphForm builds them.
        /// </summary>
        public void ApplyThemeToAllForms()
        {
            WinFormsThemer.ApplyTheme(this);
            WinFormsThemer.ApplyTheme(_parametersForm);
            WinFormsThemer.ApplyTheme(_modelParametersForm);
            WinFormsThemer.ApplyTheme(_calPointsForm);
            WinFormsThemer.ApplyTheme(_graphForm);
            WinFormsThemer.ApplyTheme(_logForm);
            WinFormsThemer.ApplyTheme(_scaleFactorForm);
            WinFormsThemer.ApplyTheme(_selectionGroupForm);
            WinFormsThemer.ApplyTheme(_termValueGraphForm);

            _applyThemeToNewForms = true;
        }

        private void Pxp_FullFileNameChanged()
        {
            Trace.WriteLine("FullFileNameChanged");
            // Only the file name part of the path is shown, followed by the program name.
            this.Text = Path.GetFileName(_pxp.FullFileName) + " - PointXP 6";
        }

        private void Pxp_ModelChanged()
        {
            this.DisplayModel();
        }

        /// <summary>
        /// A selection change does not alter the error figures, so only the graph is repainted. The
        /// trace lines time that repaint request.
        /// </summary>
        private void Pxp_SelectionChanged()
        {
            Trace.WriteLine(string.Format("{0:HH:mm:ss.fff} DrawGraph", DateTime.Now));
            this.DrawGraph();
            Trace.WriteLine(string.Format("{0:HH:mm:ss.fff} SelectionChanged done", DateTime.Now));
        }

        /// <summary>
        /// Exceptions from reading are not caught here. Both callers catch them and show a message.
        /// </summary>
        private void OpenFile(string filename)
        {
            PXPLib.FileIO.ReadCalFile(filename, _pxp);
        }

        /// <summary>
        /// Display the PointXP model (errors and parameters)
        /// </summary>
        private void DisplayModel()
        {
            this.DisplayErrors();
            this.DrawGraph();
        }

        /// <summary>
        /// Adds the mount error terms 3 and 4 to ErrorNorth and ErrorWest. The sign of each sum
        /// picks the direction word, and its absolute value is shown. For example, nperr = -0.001
        /// shows ErrStr(0.001) with "to South". A term that IsErrorUsed reports as unused blanks
        /// its value and hides its direction label.
        /// </summary>
        private void DisplayErrors()
        {
            double nperr, weerr, axeerr;

            double phiErrorTermCorrection = _pxp.PhiEncOffset + _pxp.GetMountError(1);
            axeerr = _pxp.ThetaEncOffset + _pxp.GetMountError(2);
            nperr = _pxp.ErrorNorth + _pxp.GetMountError(3);
            weerr = _pxp.ErrorWest + _pxp.GetMountError(4);

            if (nperr >= 0)
                labelNorthDir.Text = "to North";
            else
                labelNorthDir.Text = "to South";

            if (weerr >= 0)
                labelWestDir.Text = "to West";
            else
                labelWestDir.Text = "to East";

            if (_pxp.IsErrorUsed(3))
            {
                labelErr3.Text = Format.ErrStr(Math.Abs(nperr));
                labelNorthDir.Visible = true;
            }
            else
            {
                labelErr3.Text = "";
                labelNorthDir.Visible = false;
            }

            if (_pxp.IsErrorUsed(4))
            {
                labelErr4.Text = Format.ErrStr(Math.Abs(weerr));
                labelWestDir.Visible = true;
            }
            else
            {
                labelErr4.Text = "";
                labelWestDir.Visible = false;
            }

            // If neither term is used, the whole table is hidden and "Not enough data" is shown in
            // its place.
            if (_pxp.IsErrorUsed(3) || _pxp.IsErrorUsed(4))
            {
                tableAxisAlignmentErrors.Visible = true;
                labelNotEnoughData.Visible = false;
            }
            else
            {
                tableAxisAlignmentErrors.Visible = false;
                labelNotEnoughData.Visible = true;
            }

            labelRmsSelected.Text = Format.ErrStr(_pxp.RMSErrorRad);
            labelMaxSelected.Text = Format.ErrStr(_pxp.MaxErrorRad);

            labelMaxAll.Text = Format.ErrStr(_pxp.MaxErrorAllRad);
            labelRmsAll.Text = Format.ErrStr(_pxp.RMSErrorAllRad);

            labelNumCalPoints.Text = string.Format("{0} / {1}", _pxp.NumPointsUsed, _pxp.NumCalPoints);

            // Values under 10000 are rounded to a whole number, for example 123.4 shows "123".
            // Larger values show "> 9999" so the text fits the label.
            if (_pxp.Instability < 10000.0)
                labelSensitivity.Text = ((int)Math.Round(_pxp.Instability)).ToString();
            else
                labelSensitivity.Text = "> 9999";

            // When every point is used, the enabled-points figures are greyed out, because the
            // enabled-points row then covers the same set of points as the all-points row.
            bool allSelected = _pxp.NumPointsUsed == _pxp.NumCalPoints;
            labelRmsSelected.Enabled = !allSelected;
            labelMaxSelected.Enabled = !allSelected;
        }

        /// <summary>
        /// DrawStarGraph
        /// </summary>
        private void DrawGraph()
        {
            // Only invalidates the panel. The drawing happens in PanelGraph_Paint, which the Paint
            // event of the double-buffered panel calls.
            panelGraph.Invalidate();
        }

        /// <summary>
        /// Get the color to use for a calibration point representation in the graph.
        /// </summary>
        /// <param name="index">Index of the calibration star to get color for. If this is
        /// an invalid index, an exception will be thrown.</param>
        /// <returns>The color of the requested calibration point.</returns>
        private Brush GetStarColor(int index)
        {
            PXPLib.CalPoint cp = _pxp.GetCalPoint(index);
            if (!cp.Used)
                return DisabledPointBrush;
            else if (cp.Theta >= 0.0)
                return PositiveThetaPointBrush;
            else
                return NegativeThetaPointBrush;
        }

        /// <summary>
        /// returns the index of the closest calpoint index in the graph.
        /// Will return -1 if none is found.
        /// </summary>
        private int FindClosestPointIndex(int mouseX, int mouseY)
        {
            //this constant represents about 5 pixels, squared
            const double closenessCutoffSqrd = 25.0;

            double distSqrd = double.MaxValue;
            int indexOfClosest = -1;

            // Starts at 1 because slot 0 holds no point. The loop stops at the shorter array, so
            // an empty array from before the first paint gives -1.
            for (int index = 1; index < xErr.Length && index < yErr.Length; index++)
            {
                double curDist = Math.Pow(mouseX - xErr[index], 2) + Math.Pow(mouseY - yErr[index], 2);
                if (curDist < distSqrd)
                {
                    distSqrd = curDist;
                    indexOfClosest = index;
                }
            }

            // The squared distance avoids a square root. A point 3 px right and 4 px down from the
            // mouse gives 9 + 16 = 25, which is not below 25, so it does not count. One at (3, 3)
            // gives 18 and does count.
            if (distSqrd < closenessCutoffSqrd && indexOfClosest != -1)
            {
                return indexOfClosest;
            }
            else
            {
                return - 1; //no close point found
            }

        }


        /// <summary>
        /// Also used as the handler for a graph form's ShowPointRequested. It shows the
        /// calibration-points window before selecting the point in it.
        /// </summary>
        private void ShowCalPoint(PXPLib.CalPoint point)
        {
            _calPointsForm.Show();
            _calPointsForm.ShowPoint(point);
        }


        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var d = new OpenFileDialog())
            {
                d.Filter = "PointXP Files (*.pxp)|*.pxp;*.PXP|All Files (*.*)|*.*";
                if (d.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        this.OpenFile(d.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error reading PXP file: " + ex.Message, "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void mergePointsFromModelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var d = new OpenFileDialog())
            {
                d.Title = "Merge model";
                d.Filter = "PointXP Files (*.pxp)|*.pxp;*.PXP|All Files (*.*)|*.*";
                if (d.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The file is read into a separate temporary core, so a read error happens
                        // before _pxp is touched and the current model stays as it was.
                        var tempModel = new PXPLib.PointXPCore();
                        PXPLib.FileIO.ReadCalFile(d.FileName, tempModel);

                        // The point additions are enclosed between SuspendModelChanged and
                        // ResumeModelChanged on the core.
                        _pxp.SuspendModelChanged();

                        // Calibration points are numbered from 1 to NumCalPoints, so the loop is
                        // inclusive at the top.
                        for (int ii = 1; ii <= tempModel.NumCalPoints; ii++)
                        {
                            PXPLib.CalPoint p = tempModel.GetCalPoint(ii);
                            _pxp.AddCalPoint(p);
                        }

                        _pxp.ResumeModelChanged(false);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error reading PXP file: " + ex.Message, "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void saveasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var d = new SaveFileDialog())
            {
                d.Filter = "PointXP Files (*.pxp)|*.pxp;*.PXP|All Files (*.*)|*.*";
                d.DefaultExt = "pxp";
                if (d.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        PXPLib.FileIO.SaveCalFile(d.FileName, _pxp);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error saving file: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void ModelParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _modelParametersForm.Show();
        }

        private void LogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _logForm.Show();
        }

        private void ButtonErrorGraph_Click(object sender, EventArgs e)
        {
            _graphForm.Show();
        }

        private void ButtonMountModel_Click(object sender, EventArgs e)
        {
            _modelParametersForm.Show();
        }

        private void ButtonCalPoints_Click(object sender, EventArgs e)
        {
            _calPointsForm.Show();
        }

        private void CalibrationPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _calPointsForm.Show();
        }

        private void GraphicalErrorAnalysisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _graphForm.Show();
        }

        private void ScaleFactorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _scaleFactorForm.Show();
        }

        private void SettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _parametersForm.Show();
        }


        /// <summary>
        /// Only the Errors and All Points radio buttons have handlers. Checking their partner
        /// button unchecks them, which raises CheckedChanged here too, so either choice triggers a
        /// repaint.
        /// </summary>
        private void RadioButtonErrors_CheckedChanged(object sender, EventArgs e)
        {
            this.DrawGraph();
        }

        private void RadioButtonAllPoints_CheckedChanged(object sender, EventArgs e)
        {
            this.DrawGraph();
        }

        /// <summary>
        /// The Errors radio button picks the error plot. Otherwise, with Positions checked, the
        /// sky-position plot is drawn.
        /// </summary>
        private void PanelGraph_Paint(object sender, PaintEventArgs e)
        {
            if (radioButtonErrors.Checked)
                this.DrawError(e.Graphics);
            else
                this.DrawGeo(e.Graphics);

        }

        private void DrawError(Graphics g)
        {
            g.Clear(Color.Black);

            // The plot radius is 82.5% of half the smaller panel side, which leaves room for ring
            // labels. For a 323x267 panel: wh = 267, so rad = 133.5 * 0.825 ≈ 110.1 px.
            float wh = Math.Min(panelGraph.Width, panelGraph.Height);
            float rad = wh / 2.0f;

            float cx = panelGraph.Width / 2.0f;
            float cy = panelGraph.Height / 2.0f;

            rad = 0.825f * rad;

            Pen pen = Pens.DarkGray;

            g.DrawLine(pen, cx, 5, cx, panelGraph.Height - 5);
            g.DrawLine(pen, 5, cy, panelGraph.Width - 5, cy);
            string xname;
            if (_pxp.IsAltAz)
                xname = "Azm";
            else
                xname = "RA";
            g.DrawString(xname, Font, Brushes.DarkGray, 4, cy - 4, alignTopLeft);
            if (_pxp.IsAltAz)
                xname = "Alt";
            else
                xname = "Dec";
            g.DrawString(xname, Font, Brushes.DarkGray, cx + 4, 6);

            // The scale comes from the largest error among all points or among the enabled points,
            // depending on the "Scale graph using" choice.
            double max_err_arcmin;
            if (radioButtonAllPoints.Checked)
                max_err_arcmin = _pxp.MaxErrorAllRad.RadsToArcmin();
            else
                max_err_arcmin = _pxp.MaxErrorRad.RadsToArcmin();

            float dr;
            float rings;
            string s2 = "'";
            // Picks the ring spacing dr and the outer value rings, which maps to radius rad. Above
            // 2 arcmin the unit is arcminutes. Below that it switches to arcseconds, for example
            // 0.8' is over 0.5 and gives rings every 20" out to 60".
            if (max_err_arcmin > 40)
            { dr = 20; rings = 80; s2 = "'"; }
            else if (max_err_arcmin > 20)
            { dr = 20; rings = 40; s2 = "'"; }
            else if (max_err_arcmin > 10)
            { dr = 10; rings = 20; s2 = "'"; }
            else if (max_err_arcmin > 4)
            { dr = 5; rings = 10; s2 = "'"; }
            else if (max_err_arcmin > 2)
            { dr = 2; rings = 4; s2 = "'"; }
            else if (max_err_arcmin > 1.0)
            {
                dr = 40;
                rings = 120;
                s2 = "\"";
            }
            else if (max_err_arcmin > 0.5)
            {
                dr = 20;
                rings = 60;
                s2 = "\"";
            }
            else if (max_err_arcmin > 0.25)
            {
                dr = 10;
                rings = 30;
                s2 = "\"";
            }
            else if (max_err_arcmin > 0.167)
            {
                dr = 5;
                rings = 15;
                s2 = "\"";
            }
            else if (max_err_arcmin > 0.084)
            {
                dr = 5;
                rings = 10;
                s2 = "\"";
            }
            else
            {
                dr = 2.5f;
                rings = 5;
                s2 = "\"";
            }

            // With dr = 10 and rings = 20, circles are drawn at r = rad/2 and r = rad and labelled
            // 10' and 20'. Each label sits just right of its circle, above the horizontal axis.
            for (float dis = dr; dis <= rings; dis += dr)
            {
                float r = rad * dis / rings;
                g.DrawArc(pen, cx - r, cy - r, 2.0f * r, 2.0f * r, 0, 360.0f);

                g.DrawString(dis + s2, Font, Brushes.DarkGray, cx + r + 2, cy - 2, alignTopLeft);
            }

            // Rebuilt on every paint with one extra slot, so a changed number of points always
            // gets correctly sized arrays before DrawCalPoints reads them.
            xErr = new double[_pxp.NumCalPoints + 1];
            yErr = new double[_pxp.NumCalPoints + 1];

            for (int ii = 1; ii <= _pxp.NumCalPoints; ii++)
            {
                PXPLib.CalPoint p = _pxp.GetCalPoint(ii);
                float x, y;
                // Equatorial models plot the RA and Dec sky errors, and alt-az models plot the Phi
                // and Theta errors, both converted to arcminutes and scaled so that the value
                // rings lands on rad.
                if (!_pxp.IsAltAz)
                {
                    x = (float)(p.RASkyErrRad.RadsToArcmin()) * rad / rings;
                    y = (float)(p.DecErrRad.RadsToArcmin()) * rad / rings;
                }
                else
                {
                    x = (float)(p.PhiSkyErrRad.RadsToArcmin()) * rad / rings;
                    y = (float)(p.ThetaErrRad.RadsToArcmin()) * rad / rings;
                }

                // On arcsecond scales, rings is in arcseconds while the error is in arcminutes, so
                // the value is multiplied by 60. For example, 0.5' with rings = 60 gives 0.5 * rad
                // / 60 * 60 = 0.5 * rad.
                if (s2 == "\"")
                {
                    x *= 60.0f;
                    y *= 60.0f;
                }

                // y is added to cy, so a positive error plots below the centre in screen
                // coordinates.
                xErr[ii] = cx + x;
                yErr[ii] = cy + y;
            }

            this.DrawCalPoints(g);
        }

        /// <summary>
        /// Plots each point by azimuth and zenith distance, with the zenith at the centre. Math.Sin
        /// and Math.Cos need radians, and zd = π/2 lands on the outer circle. The inner circles at
        /// rad/3 and 2rad/3 therefore mark zenith distances of π/6 and π/3.
        /// </summary>
        private void DrawGeo(Graphics g)
        {
            g.Clear(Color.Black);

            float wh = Math.Min(panelGraph.Width, panelGraph.Height);
            float rad = wh / 2.0f;

            float cx = panelGraph.Width / 2.0f;
            float cy = panelGraph.Height / 2.0f;

            rad = 0.825f * rad;

            Pen pen = Pens.DarkGray;

            g.DrawLine(pen, cx, 5, cx, panelGraph.Height - 5);
            g.DrawLine(pen, 5, cy, panelGraph.Width - 5, cy);

            DrawUtil.DrawCenteredCircle(g, pen, cx, cy, rad);

            DrawUtil.DrawCenteredCircle(g, pen, cx, cy, rad / 3);
            DrawUtil.DrawCenteredCircle(g, pen, cx, cy, rad * 2 / 3);

            g.DrawString("W", Font, Brushes.DarkGray, 5f, cy - 4, alignTopLeft);
            g.DrawString("N", Font, Brushes.DarkGray, cx + 4, 5f);
            g.DrawString("E", Font, Brushes.DarkGray, panelGraph.Width - 5, cy - 4, alignTopRight);
            g.DrawString("S", Font, Brushes.DarkGray, cx + 4, panelGraph.Height - 5, alignTopLeft);

            xErr = new double[_pxp.NumCalPoints + 1];
            yErr = new double[_pxp.NumCalPoints + 1];

            for (int ii = 1; ii <= _pxp.NumCalPoints; ii++)
            {
                PXPLib.CalPoint p = _pxp.GetCalPoint(ii);
                double th = p.Azimuth;
                double zd = p.ZenithDist;

                // Azimuth 0 gives x = 0 with y negative, which is up toward the "N" label. Azimuth
                // π/2 gives positive x, toward the "E" label on the right.
                float x = (float)(2.0 * zd / Math.PI * Math.Sin(th) * rad);
                float y = (float)(-2.0 * zd / Math.PI * Math.Cos(th) * rad);

                xErr[ii] = cx + x;
                yErr[ii] = cy + y;
            }

            DrawCalPoints(g);
        }


        /// <summary>
        /// Draws the calibration points on the graphing window in the appropriate places.
        /// -must have called DrawError or DrawGeo first
        /// </summary>
        private void DrawCalPoints(Graphics g)
        {
            // Two passes, with unselected points in the first and selected points in the second,
            // so selected points are painted on top wherever points overlap.
            for (int drawSelectedPointsPass = 1; drawSelectedPointsPass <= 2; drawSelectedPointsPass++)
            {
                for (int i = 1; i <= _pxp.NumCalPoints; i++)
                {
                    var isSelected = _pxp.GetCalPoint(i).IsSelected;
                    // Also called on the pass that skips this point, so every point gets a colour
                    // lookup on each pass.
                    var brush = this.GetStarColor(i);

                    if ((drawSelectedPointsPass == 1 && isSelected == false) ||
                        (drawSelectedPointsPass == 2 && isSelected == true))
                    {
                        if ((drawSelectedPointsPass == 2) && isSelected)
                        {
                            // A 6 px disc centred on the point. Its corner is x - 3, rounded with
                            // RoundInt and then shifted by half a pixel. The 4 px point drawn next
                            // sits inside it, leaving a 1 px ring of SelectedPointBrush.
                            g.FillEllipse(SelectedPointBrush,
                                          (xErr[i] - 3).RoundInt() + 0.5f,
                                          (yErr[i] - 3).RoundInt() + 0.5f,
                                          6f,
                                          6f);
                        }

                        g.FillEllipse(brush,
                                      (xErr[i] - 2).RoundInt() + 0.5f,
                                      (yErr[i] - 2).RoundInt() + 0.5f,
                                      4f,
                                      4f);
                    }
                }
            }
        }



        /// <summary>
        /// Repaints on resize because both plots scale with the panel's width and height.
        /// </summary>
        private void PanelGraph_SizeChanged(object sender, EventArgs e)
        {
            panelGraph.Invalidate();
        }

        /// <summary>
        /// Any mouse button on a point opens the context menu. The index is stored first so the
        /// menu's handlers know which point they act on.
        /// </summary>
        private void PanelGraph_MouseDown(object sender, MouseEventArgs e)
        {
            int starIndex = this.FindClosestPointIndex(e.X, e.Y);
            if (starIndex != -1) //if there's a point near the click
            {
                _indexOfClickedPoint = starIndex;
                contextMenuSelectedPoint.Show(panelGraph, e.X, e.Y);
            }
        }

        /// <summary>
        /// Changes the whole form's cursor to a hand while the mouse is within the hit radius of a
        /// plotted point.
        /// </summary>
        private void panelGraph_MouseMove(object sender, MouseEventArgs e)
        {
            int starIndex = this.FindClosestPointIndex(e.X, e.Y);
            if (starIndex != -1) //if there's a point near the mouse
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void PointXP6MainForm_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Only the first dropped file is opened. A drop with no file list or an empty list is
        /// ignored.
        /// </summary>
        private void PointXP6MainForm_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files == null)
                return;
            else if (files.Length == 0)
                return;

            string filename = files[0];
            try
            {
                this.OpenFile(filename);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening file: " + ex.Message);
            }
        }

        /// <summary>
        /// This handler and the "this point" actions below all use the index stored by the last
        /// mouse press that hit a point.
        /// </summary>
        private void SelectThisPointaddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.AddToSelection(_pxp, _indexOfClickedPoint);
        }

        private void SelectOnlyThisPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SelectOnly(_pxp, _indexOfClickedPoint);
        }

        private void SelectAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SelectAll(_pxp);
        }

        private void SelectNoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SelectNone(_pxp);
        }

        private void DeselectThisPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.RemoveFromSelection(_pxp, _indexOfClickedPoint);
        }

        private void DeselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SelectNone(_pxp);
        }

        private void EnableThisPointaddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.EnablePoint(_pxp, _indexOfClickedPoint);
        }

        private void EnableOnlyThisPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.EnableOnly(_pxp, _indexOfClickedPoint);
        }

        private void EnableSelectedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Enables the selected points and keeps the others as they are. The "only" variant
            // below passes true as the last argument.
            PxpUtil.SetSelectedPointsEnabled(_pxp, true, false);
        }

        private void EnableOnlySelectedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SetSelectedPointsEnabled(_pxp, true, true);
        }

        private void EnableAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SetAllEnabled(_pxp, true);
        }

        private void DisableThisPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.DisablePoint(_pxp, _indexOfClickedPoint);
        }

        private void DisableSelectedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SetSelectedPointsEnabled(_pxp, false, false);
        }

        private void DisableAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PxpUtil.SetAllEnabled(_pxp, false);
        }

        /// <summary>
        /// Looks up the point by the stored index again when the menu item is clicked, instead of
        /// keeping a point object from the time of the click.
        /// </summary>
        private void ShowPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PXPLib.CalPoint p = _pxp.GetCalPoint(_indexOfClickedPoint);

            this.ShowCalPoint(p);
        }

        /// <summary>
        /// Opens an extra graph window each time, besides the one shared _graphForm. Each extra
        /// window is built by CreateGraphForm, so its point requests and theming work the same way.
        /// </summary>
        private void newGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GraphForm newGraph = this.CreateGraphForm();
            newGraph.Show();
        }

        private void calibrationPointsOldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_calPointsFormOld == null)
            {
                _calPointsFormOld = new CalPointsFormOld(_pxp, _selectionGroupForm);
            }

            _calPointsFormOld.Show();
        }

        private void selectiongroupsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _selectionGroupForm.Show();
        }

        private void modelTermGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _termValueGraphForm.Show();
        }

        /// <summary>
        /// Hidden way to show the old calibration-points menu item. It needs a right mouse button
        /// on View while Ctrl and Shift are both held and nothing else.
        /// </summary>
        private void viewToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right &&
                (Control.ModifierKeys == (Keys.Shift | Keys.Control)))
            {
                calibrationPointsOldVersionToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the two context menus, so they are disposed with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all the controls and wires their events. The Errors and All Points
        /// radio buttons start checked, so the first paint shows the error plot scaled by all
        /// points. AllowDrop enables the file drag-and-drop handlers, and panelGraph is anchored on
        /// all four sides so it grows with the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PointXP6MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergePointsFromModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modelParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrationPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphicalErrorAnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scaleFactorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectiongroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrationPointsOldVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modelTermGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelNotEnoughData = new System.Windows.Forms.Label();
            this.tableAxisAlignmentErrors = new System.Windows.Forms.TableLayoutPanel();
            this.labelWestDir = new System.Windows.Forms.Label();
            this.labelErr3 = new System.Windows.Forms.Label();
            this.labelErr4 = new System.Windows.Forms.Label();
            this.labelNorthDir = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelNumCalPoints = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelSensitivity = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButtonPositions = new System.Windows.Forms.RadioButton();
            this.radioButtonErrors = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButtonSelectedPoints = new System.Windows.Forms.RadioButton();
            this.radioButtonAllPoints = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelMaxSelected = new System.Windows.Forms.Label();
            this.labelRmsSelected = new System.Windows.Forms.Label();
            this.labelMaxAll = new System.Windows.Forms.Label();
            this.labelRmsAll = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.buttonErrorGraph = new System.Windows.Forms.Button();
            this.contextMenuNewGraph = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonMountModel = new System.Windows.Forms.Button();
            this.buttonCalPoints = new System.Windows.Forms.Button();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.contextMenuSelectedPoint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectThisPointaddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectOnlyThisPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectThisPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableThisPointaddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableOnlyThisPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableSelectedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableOnlySelectedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableThisPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableSelectedPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableAxisAlignmentErrors.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.contextMenuNewGraph.SuspendLayout();
            this.contextMenuSelectedPoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(339, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.mergePointsFromModelToolStripMenuItem,
            this.saveasToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // mergePointsFromModelToolStripMenuItem
            // 
            this.mergePointsFromModelToolStripMenuItem.Name = "mergePointsFromModelToolStripMenuItem";
            this.mergePointsFromModelToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.mergePointsFromModelToolStripMenuItem.Text = "Merge points from model...";
            this.mergePointsFromModelToolStripMenuItem.Click += new System.EventHandler(this.mergePointsFromModelToolStripMenuItem_Click);
            // 
            // saveasToolStripMenuItem
            // 
            this.saveasToolStripMenuItem.Name = "saveasToolStripMenuItem";
            this.saveasToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.saveasToolStripMenuItem.Text = "Save &as...";
            this.saveasToolStripMenuItem.Click += new System.EventHandler(this.saveasToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modelParametersToolStripMenuItem,
            this.logToolStripMenuItem,
            this.calibrationPointsToolStripMenuItem,
            this.graphicalErrorAnalysisToolStripMenuItem,
            this.scaleFactorToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.selectiongroupsToolStripMenuItem,
            this.calibrationPointsOldVersionToolStripMenuItem,
            this.modelTermGraphToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            this.viewToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewToolStripMenuItem_MouseDown);
            // 
            // modelParametersToolStripMenuItem
            // 
            this.modelParametersToolStripMenuItem.Name = "modelParametersToolStripMenuItem";
            this.modelParametersToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.modelParametersToolStripMenuItem.Text = "&Model Terms";
            this.modelParametersToolStripMenuItem.Click += new System.EventHandler(this.ModelParametersToolStripMenuItem_Click);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.logToolStripMenuItem.Text = "&Log";
            this.logToolStripMenuItem.Visible = false;
            this.logToolStripMenuItem.Click += new System.EventHandler(this.LogToolStripMenuItem_Click);
            // 
            // calibrationPointsToolStripMenuItem
            // 
            this.calibrationPointsToolStripMenuItem.Name = "calibrationPointsToolStripMenuItem";
            this.calibrationPointsToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.calibrationPointsToolStripMenuItem.Text = "&Calibration Points";
            this.calibrationPointsToolStripMenuItem.Click += new System.EventHandler(this.CalibrationPointsToolStripMenuItem_Click);
            // 
            // graphicalErrorAnalysisToolStripMenuItem
            // 
            this.graphicalErrorAnalysisToolStripMenuItem.Name = "graphicalErrorAnalysisToolStripMenuItem";
            this.graphicalErrorAnalysisToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.graphicalErrorAnalysisToolStripMenuItem.Text = "&Error graphs";
            this.graphicalErrorAnalysisToolStripMenuItem.Click += new System.EventHandler(this.GraphicalErrorAnalysisToolStripMenuItem_Click);
            // 
            // scaleFactorToolStripMenuItem
            // 
            this.scaleFactorToolStripMenuItem.Name = "scaleFactorToolStripMenuItem";
            this.scaleFactorToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.scaleFactorToolStripMenuItem.Text = "&Optimize Scale Factor...";
            this.scaleFactorToolStripMenuItem.Click += new System.EventHandler(this.ScaleFactorToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.settingsToolStripMenuItem.Text = "&Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.SettingsToolStripMenuItem_Click);
            // 
            // selectiongroupsToolStripMenuItem
            // 
            this.selectiongroupsToolStripMenuItem.Name = "selectiongroupsToolStripMenuItem";
            this.selectiongroupsToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.selectiongroupsToolStripMenuItem.Text = "Selection &groups";
            this.selectiongroupsToolStripMenuItem.Click += new System.EventHandler(this.selectiongroupsToolStripMenuItem_Click);
            // 
            // calibrationPointsOldVersionToolStripMenuItem
            // 
            this.calibrationPointsOldVersionToolStripMenuItem.Name = "calibrationPointsOldVersionToolStripMenuItem";
            this.calibrationPointsOldVersionToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.calibrationPointsOldVersionToolStripMenuItem.Text = "&Calibration Points (old version)";
            this.calibrationPointsOldVersionToolStripMenuItem.Click += new System.EventHandler(this.calibrationPointsOldToolStripMenuItem_Click);
            // 
            // modelTermGraphToolStripMenuItem
            // 
            this.modelTermGraphToolStripMenuItem.Name = "modelTermGraphToolStripMenuItem";
            this.modelTermGraphToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.modelTermGraphToolStripMenuItem.Text = "Model term graph";
            this.modelTermGraphToolStripMenuItem.Click += new System.EventHandler(this.modelTermGraphToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelNotEnoughData);
            this.groupBox2.Controls.Add(this.tableAxisAlignmentErrors);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.groupBox2.Location = new System.Drawing.Point(9, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(158, 50);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Axis Alignment Error";
            // 
            // labelNotEnoughData
            // 
            this.labelNotEnoughData.AutoSize = true;
            this.labelNotEnoughData.ForeColor = System.Drawing.Color.Black;
            this.labelNotEnoughData.Location = new System.Drawing.Point(9, 24);
            this.labelNotEnoughData.Name = "labelNotEnoughData";
            this.labelNotEnoughData.Size = new System.Drawing.Size(87, 13);
            this.labelNotEnoughData.TabIndex = 1;
            this.labelNotEnoughData.Text = "Not enough data";
            this.labelNotEnoughData.Visible = false;
            // 
            // tableAxisAlignmentErrors
            // 
            this.tableAxisAlignmentErrors.ColumnCount = 2;
            this.tableAxisAlignmentErrors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableAxisAlignmentErrors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableAxisAlignmentErrors.Controls.Add(this.labelWestDir, 1, 1);
            this.tableAxisAlignmentErrors.Controls.Add(this.labelErr3, 0, 0);
            this.tableAxisAlignmentErrors.Controls.Add(this.labelErr4, 0, 1);
            this.tableAxisAlignmentErrors.Controls.Add(this.labelNorthDir, 1, 0);
            this.tableAxisAlignmentErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAxisAlignmentErrors.Location = new System.Drawing.Point(3, 16);
            this.tableAxisAlignmentErrors.Margin = new System.Windows.Forms.Padding(0);
            this.tableAxisAlignmentErrors.Name = "tableAxisAlignmentErrors";
            this.tableAxisAlignmentErrors.RowCount = 2;
            this.tableAxisAlignmentErrors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableAxisAlignmentErrors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableAxisAlignmentErrors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableAxisAlignmentErrors.Size = new System.Drawing.Size(152, 31);
            this.tableAxisAlignmentErrors.TabIndex = 0;
            // 
            // labelWestDir
            // 
            this.labelWestDir.ForeColor = System.Drawing.Color.Black;
            this.labelWestDir.Location = new System.Drawing.Point(76, 15);
            this.labelWestDir.Margin = new System.Windows.Forms.Padding(0);
            this.labelWestDir.Name = "labelWestDir";
            this.labelWestDir.Size = new System.Drawing.Size(62, 14);
            this.labelWestDir.TabIndex = 0;
            this.labelWestDir.Text = "to West";
            this.labelWestDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelErr3
            // 
            this.labelErr3.ForeColor = System.Drawing.Color.Black;
            this.labelErr3.Location = new System.Drawing.Point(0, 0);
            this.labelErr3.Margin = new System.Windows.Forms.Padding(0);
            this.labelErr3.Name = "labelErr3";
            this.labelErr3.Size = new System.Drawing.Size(49, 13);
            this.labelErr3.TabIndex = 0;
            this.labelErr3.Text = "00.00'";
            this.labelErr3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelErr4
            // 
            this.labelErr4.ForeColor = System.Drawing.Color.Black;
            this.labelErr4.Location = new System.Drawing.Point(0, 15);
            this.labelErr4.Margin = new System.Windows.Forms.Padding(0);
            this.labelErr4.Name = "labelErr4";
            this.labelErr4.Size = new System.Drawing.Size(49, 14);
            this.labelErr4.TabIndex = 0;
            this.labelErr4.Text = "00.00'";
            this.labelErr4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelNorthDir
            // 
            this.labelNorthDir.ForeColor = System.Drawing.Color.Black;
            this.labelNorthDir.Location = new System.Drawing.Point(76, 0);
            this.labelNorthDir.Margin = new System.Windows.Forms.Padding(0);
            this.labelNorthDir.Name = "labelNorthDir";
            this.labelNorthDir.Size = new System.Drawing.Size(62, 13);
            this.labelNorthDir.TabIndex = 0;
            this.labelNorthDir.Text = "to North";
            this.labelNorthDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelNumCalPoints);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(173, 27);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(75, 50);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            // 
            // labelNumCalPoints
            // 
            this.labelNumCalPoints.Location = new System.Drawing.Point(6, 31);
            this.labelNumCalPoints.Name = "labelNumCalPoints";
            this.labelNumCalPoints.Size = new System.Drawing.Size(63, 15);
            this.labelNumCalPoints.TabIndex = 0;
            this.labelNumCalPoints.Text = "24/24";
            this.labelNumCalPoints.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "Cal Points";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelSensitivity);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new System.Drawing.Point(254, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(78, 50);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // labelSensitivity
            // 
            this.labelSensitivity.Location = new System.Drawing.Point(10, 30);
            this.labelSensitivity.Name = "labelSensitivity";
            this.labelSensitivity.Size = new System.Drawing.Size(58, 15);
            this.labelSensitivity.TabIndex = 0;
            this.labelSensitivity.Text = "1234";
            this.labelSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Sensitivity";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButtonPositions);
            this.groupBox5.Controls.Add(this.radioButtonErrors);
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.groupBox5.Location = new System.Drawing.Point(9, 80);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(127, 42);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Graph type";
            // 
            // radioButtonPositions
            // 
            this.radioButtonPositions.AutoSize = true;
            this.radioButtonPositions.ForeColor = System.Drawing.Color.Black;
            this.radioButtonPositions.Location = new System.Drawing.Point(59, 19);
            this.radioButtonPositions.Name = "radioButtonPositions";
            this.radioButtonPositions.Size = new System.Drawing.Size(67, 17);
            this.radioButtonPositions.TabIndex = 0;
            this.radioButtonPositions.Text = "Positions";
            this.radioButtonPositions.UseVisualStyleBackColor = true;
            // 
            // radioButtonErrors
            // 
            this.radioButtonErrors.AutoSize = true;
            this.radioButtonErrors.Checked = true;
            this.radioButtonErrors.ForeColor = System.Drawing.Color.Black;
            this.radioButtonErrors.Location = new System.Drawing.Point(6, 19);
            this.radioButtonErrors.Name = "radioButtonErrors";
            this.radioButtonErrors.Size = new System.Drawing.Size(52, 17);
            this.radioButtonErrors.TabIndex = 0;
            this.radioButtonErrors.TabStop = true;
            this.radioButtonErrors.Text = "Errors";
            this.radioButtonErrors.UseVisualStyleBackColor = true;
            this.radioButtonErrors.CheckedChanged += new System.EventHandler(this.RadioButtonErrors_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButtonSelectedPoints);
            this.groupBox6.Controls.Add(this.radioButtonAllPoints);
            this.groupBox6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.groupBox6.Location = new System.Drawing.Point(142, 80);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(190, 42);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Scale graph using";
            // 
            // radioButtonSelectedPoints
            // 
            this.radioButtonSelectedPoints.AutoSize = true;
            this.radioButtonSelectedPoints.ForeColor = System.Drawing.Color.Black;
            this.radioButtonSelectedPoints.Location = new System.Drawing.Point(75, 19);
            this.radioButtonSelectedPoints.Name = "radioButtonSelectedPoints";
            this.radioButtonSelectedPoints.Size = new System.Drawing.Size(96, 17);
            this.radioButtonSelectedPoints.TabIndex = 0;
            this.radioButtonSelectedPoints.Text = "Enabled Points";
            this.radioButtonSelectedPoints.UseVisualStyleBackColor = true;
            // 
            // radioButtonAllPoints
            // 
            this.radioButtonAllPoints.AutoSize = true;
            this.radioButtonAllPoints.Checked = true;
            this.radioButtonAllPoints.ForeColor = System.Drawing.Color.Black;
            this.radioButtonAllPoints.Location = new System.Drawing.Point(6, 19);
            this.radioButtonAllPoints.Name = "radioButtonAllPoints";
            this.radioButtonAllPoints.Size = new System.Drawing.Size(68, 17);
            this.radioButtonAllPoints.TabIndex = 0;
            this.radioButtonAllPoints.TabStop = true;
            this.radioButtonAllPoints.Text = "All Points";
            this.radioButtonAllPoints.UseVisualStyleBackColor = true;
            this.radioButtonAllPoints.CheckedChanged += new System.EventHandler(this.RadioButtonAllPoints_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.label20);
            this.groupBox7.Controls.Add(this.labelMaxSelected);
            this.groupBox7.Controls.Add(this.labelRmsSelected);
            this.groupBox7.Controls.Add(this.labelMaxAll);
            this.groupBox7.Controls.Add(this.labelRmsAll);
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.groupBox7.Location = new System.Drawing.Point(9, 398);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox7.Size = new System.Drawing.Size(175, 58);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Pointing Error";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(5, 40);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(78, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Enabled Points";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(33, 25);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "All Points";
            // 
            // labelMaxSelected
            // 
            this.labelMaxSelected.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.labelMaxSelected.Location = new System.Drawing.Point(129, 39);
            this.labelMaxSelected.Margin = new System.Windows.Forms.Padding(0);
            this.labelMaxSelected.Name = "labelMaxSelected";
            this.labelMaxSelected.Size = new System.Drawing.Size(40, 15);
            this.labelMaxSelected.TabIndex = 0;
            this.labelMaxSelected.Text = "123.45";
            this.labelMaxSelected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRmsSelected
            // 
            this.labelRmsSelected.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.labelRmsSelected.Location = new System.Drawing.Point(84, 39);
            this.labelRmsSelected.Margin = new System.Windows.Forms.Padding(0);
            this.labelRmsSelected.Name = "labelRmsSelected";
            this.labelRmsSelected.Size = new System.Drawing.Size(40, 15);
            this.labelRmsSelected.TabIndex = 0;
            this.labelRmsSelected.Text = "123.45";
            this.labelRmsSelected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMaxAll
            // 
            this.labelMaxAll.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.labelMaxAll.Location = new System.Drawing.Point(129, 24);
            this.labelMaxAll.Margin = new System.Windows.Forms.Padding(0);
            this.labelMaxAll.Name = "labelMaxAll";
            this.labelMaxAll.Size = new System.Drawing.Size(40, 15);
            this.labelMaxAll.TabIndex = 0;
            this.labelMaxAll.Text = "123.45";
            this.labelMaxAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRmsAll
            // 
            this.labelRmsAll.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.labelRmsAll.Location = new System.Drawing.Point(84, 24);
            this.labelRmsAll.Margin = new System.Windows.Forms.Padding(0);
            this.labelRmsAll.Name = "labelRmsAll";
            this.labelRmsAll.Size = new System.Drawing.Size(40, 15);
            this.labelRmsAll.TabIndex = 0;
            this.labelRmsAll.Text = "123.45";
            this.labelRmsAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(129, 9);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 15);
            this.label19.TabIndex = 0;
            this.label19.Text = "Max";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(84, 9);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 15);
            this.label15.TabIndex = 0;
            this.label15.Text = "RMS";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonErrorGraph
            // 
            this.buttonErrorGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonErrorGraph.ContextMenuStrip = this.contextMenuNewGraph;
            this.buttonErrorGraph.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonErrorGraph.Location = new System.Drawing.Point(186, 404);
            this.buttonErrorGraph.Margin = new System.Windows.Forms.Padding(0);
            this.buttonErrorGraph.Name = "buttonErrorGraph";
            this.buttonErrorGraph.Size = new System.Drawing.Size(48, 52);
            this.buttonErrorGraph.TabIndex = 8;
            this.buttonErrorGraph.Text = "Error\r\nGraph";
            this.buttonErrorGraph.UseVisualStyleBackColor = true;
            this.buttonErrorGraph.Click += new System.EventHandler(this.ButtonErrorGraph_Click);
            // 
            // contextMenuNewGraph
            // 
            this.contextMenuNewGraph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newGraphToolStripMenuItem});
            this.contextMenuNewGraph.Name = "contextMenuNewGraph";
            this.contextMenuNewGraph.Size = new System.Drawing.Size(133, 26);
            // 
            // newGraphToolStripMenuItem
            // 
            this.newGraphToolStripMenuItem.Name = "newGraphToolStripMenuItem";
            this.newGraphToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.newGraphToolStripMenuItem.Text = "New graph";
            this.newGraphToolStripMenuItem.Click += new System.EventHandler(this.newGraphToolStripMenuItem_Click);
            // 
            // buttonMountModel
            // 
            this.buttonMountModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonMountModel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonMountModel.Location = new System.Drawing.Point(235, 404);
            this.buttonMountModel.Margin = new System.Windows.Forms.Padding(0);
            this.buttonMountModel.Name = "buttonMountModel";
            this.buttonMountModel.Size = new System.Drawing.Size(48, 52);
            this.buttonMountModel.TabIndex = 8;
            this.buttonMountModel.Text = "Model Terms";
            this.buttonMountModel.UseVisualStyleBackColor = true;
            this.buttonMountModel.Click += new System.EventHandler(this.ButtonMountModel_Click);
            // 
            // buttonCalPoints
            // 
            this.buttonCalPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCalPoints.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonCalPoints.Location = new System.Drawing.Point(284, 404);
            this.buttonCalPoints.Margin = new System.Windows.Forms.Padding(0);
            this.buttonCalPoints.Name = "buttonCalPoints";
            this.buttonCalPoints.Size = new System.Drawing.Size(48, 52);
            this.buttonCalPoints.TabIndex = 8;
            this.buttonCalPoints.Text = "Cal Points";
            this.buttonCalPoints.UseVisualStyleBackColor = true;
            this.buttonCalPoints.Click += new System.EventHandler(this.ButtonCalPoints_Click);
            // 
            // panelGraph
            // 
            this.panelGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGraph.Location = new System.Drawing.Point(9, 128);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(323, 267);
            this.panelGraph.TabIndex = 9;
            this.panelGraph.SizeChanged += new System.EventHandler(this.PanelGraph_SizeChanged);
            this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelGraph_Paint);
            this.panelGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelGraph_MouseDown);
            this.panelGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseMove);
            // 
            // contextMenuSelectedPoint
            // 
            this.contextMenuSelectedPoint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectToolStripMenuItem,
            this.deselectToolStripMenuItem,
            this.enableToolStripMenuItem,
            this.disableToolStripMenuItem,
            this.showPointToolStripMenuItem});
            this.contextMenuSelectedPoint.Name = "contextMenuSelectedPoint";
            this.contextMenuSelectedPoint.Size = new System.Drawing.Size(135, 114);
            // 
            // selectToolStripMenuItem
            // 
            this.selectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectThisPointaddToolStripMenuItem,
            this.selectOnlyThisPointToolStripMenuItem,
            this.selectAllPointsToolStripMenuItem,
            this.selectNoneToolStripMenuItem});
            this.selectToolStripMenuItem.Name = "selectToolStripMenuItem";
            this.selectToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.selectToolStripMenuItem.Text = "&Select";
            // 
            // selectThisPointaddToolStripMenuItem
            // 
            this.selectThisPointaddToolStripMenuItem.Name = "selectThisPointaddToolStripMenuItem";
            this.selectThisPointaddToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.selectThisPointaddToolStripMenuItem.Text = "This point (add)";
            this.selectThisPointaddToolStripMenuItem.Click += new System.EventHandler(this.SelectThisPointaddToolStripMenuItem_Click);
            // 
            // selectOnlyThisPointToolStripMenuItem
            // 
            this.selectOnlyThisPointToolStripMenuItem.Name = "selectOnlyThisPointToolStripMenuItem";
            this.selectOnlyThisPointToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.selectOnlyThisPointToolStripMenuItem.Text = "Only this point";
            this.selectOnlyThisPointToolStripMenuItem.Click += new System.EventHandler(this.SelectOnlyThisPointToolStripMenuItem_Click);
            // 
            // selectAllPointsToolStripMenuItem
            // 
            this.selectAllPointsToolStripMenuItem.Name = "selectAllPointsToolStripMenuItem";
            this.selectAllPointsToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.selectAllPointsToolStripMenuItem.Text = "All";
            this.selectAllPointsToolStripMenuItem.Click += new System.EventHandler(this.SelectAllPointsToolStripMenuItem_Click);
            // 
            // selectNoneToolStripMenuItem
            // 
            this.selectNoneToolStripMenuItem.Name = "selectNoneToolStripMenuItem";
            this.selectNoneToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.selectNoneToolStripMenuItem.Text = "None";
            this.selectNoneToolStripMenuItem.Click += new System.EventHandler(this.SelectNoneToolStripMenuItem_Click);
            // 
            // deselectToolStripMenuItem
            // 
            this.deselectToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deselectThisPointToolStripMenuItem,
            this.deselectAllToolStripMenuItem});
            this.deselectToolStripMenuItem.Name = "deselectToolStripMenuItem";
            this.deselectToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.deselectToolStripMenuItem.Text = "&Deselect";
            // 
            // deselectThisPointToolStripMenuItem
            // 
            this.deselectThisPointToolStripMenuItem.Name = "deselectThisPointToolStripMenuItem";
            this.deselectThisPointToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.deselectThisPointToolStripMenuItem.Text = "This point";
            this.deselectThisPointToolStripMenuItem.Click += new System.EventHandler(this.DeselectThisPointToolStripMenuItem_Click);
            // 
            // deselectAllToolStripMenuItem
            // 
            this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
            this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.deselectAllToolStripMenuItem.Text = "All";
            this.deselectAllToolStripMenuItem.Click += new System.EventHandler(this.DeselectAllToolStripMenuItem_Click);
            // 
            // enableToolStripMenuItem
            // 
            this.enableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableThisPointaddToolStripMenuItem,
            this.enableOnlyThisPointToolStripMenuItem,
            this.enableSelectedPointsToolStripMenuItem,
            this.enableOnlySelectedPointsToolStripMenuItem,
            this.enableAllToolStripMenuItem});
            this.enableToolStripMenuItem.Name = "enableToolStripMenuItem";
            this.enableToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.enableToolStripMenuItem.Text = "&Enable";
            // 
            // enableThisPointaddToolStripMenuItem
            // 
            this.enableThisPointaddToolStripMenuItem.Name = "enableThisPointaddToolStripMenuItem";
            this.enableThisPointaddToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.enableThisPointaddToolStripMenuItem.Text = "This point (add)";
            this.enableThisPointaddToolStripMenuItem.Click += new System.EventHandler(this.EnableThisPointaddToolStripMenuItem_Click);
            // 
            // enableOnlyThisPointToolStripMenuItem
            // 
            this.enableOnlyThisPointToolStripMenuItem.Name = "enableOnlyThisPointToolStripMenuItem";
            this.enableOnlyThisPointToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.enableOnlyThisPointToolStripMenuItem.Text = "Only this point";
            this.enableOnlyThisPointToolStripMenuItem.Click += new System.EventHandler(this.EnableOnlyThisPointToolStripMenuItem_Click);
            // 
            // enableSelectedPointsToolStripMenuItem
            // 
            this.enableSelectedPointsToolStripMenuItem.Name = "enableSelectedPointsToolStripMenuItem";
            this.enableSelectedPointsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.enableSelectedPointsToolStripMenuItem.Text = "Selected points (add)";
            this.enableSelectedPointsToolStripMenuItem.Click += new System.EventHandler(this.EnableSelectedPointsToolStripMenuItem_Click);
            // 
            // enableOnlySelectedPointsToolStripMenuItem
            // 
            this.enableOnlySelectedPointsToolStripMenuItem.Name = "enableOnlySelectedPointsToolStripMenuItem";
            this.enableOnlySelectedPointsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.enableOnlySelectedPointsToolStripMenuItem.Text = "Only selected points";
            this.enableOnlySelectedPointsToolStripMenuItem.Click += new System.EventHandler(this.EnableOnlySelectedPointsToolStripMenuItem_Click);
            // 
            // enableAllToolStripMenuItem
            // 
            this.enableAllToolStripMenuItem.Name = "enableAllToolStripMenuItem";
            this.enableAllToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.enableAllToolStripMenuItem.Text = "All";
            this.enableAllToolStripMenuItem.Click += new System.EventHandler(this.EnableAllToolStripMenuItem_Click);
            // 
            // disableToolStripMenuItem
            // 
            this.disableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disableThisPointToolStripMenuItem,
            this.disableSelectedPointsToolStripMenuItem,
            this.disableAllToolStripMenuItem});
            this.disableToolStripMenuItem.Name = "disableToolStripMenuItem";
            this.disableToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.disableToolStripMenuItem.Text = "&Disable";
            // 
            // disableThisPointToolStripMenuItem
            // 
            this.disableThisPointToolStripMenuItem.Name = "disableThisPointToolStripMenuItem";
            this.disableThisPointToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.disableThisPointToolStripMenuItem.Text = "This point";
            this.disableThisPointToolStripMenuItem.Click += new System.EventHandler(this.DisableThisPointToolStripMenuItem_Click);
            // 
            // disableSelectedPointsToolStripMenuItem
            // 
            this.disableSelectedPointsToolStripMenuItem.Name = "disableSelectedPointsToolStripMenuItem";
            this.disableSelectedPointsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.disableSelectedPointsToolStripMenuItem.Text = "Selected points";
            this.disableSelectedPointsToolStripMenuItem.Click += new System.EventHandler(this.DisableSelectedPointsToolStripMenuItem_Click);
            // 
            // disableAllToolStripMenuItem
            // 
            this.disableAllToolStripMenuItem.Name = "disableAllToolStripMenuItem";
            this.disableAllToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.disableAllToolStripMenuItem.Text = "All";
            this.disableAllToolStripMenuItem.Click += new System.EventHandler(this.DisableAllToolStripMenuItem_Click);
            // 
            // showPointToolStripMenuItem
            // 
            this.showPointToolStripMenuItem.Name = "showPointToolStripMenuItem";
            this.showPointToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.showPointToolStripMenuItem.Text = "Show point";
            this.showPointToolStripMenuItem.Click += new System.EventHandler(this.ShowPointToolStripMenuItem_Click);
            // 
            // PointXP6MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 462);
            this.Controls.Add(this.panelGraph);
            this.Controls.Add(this.buttonCalPoints);
            this.Controls.Add(this.buttonMountModel);
            this.Controls.Add(this.buttonErrorGraph);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PointXP6MainForm";
            this.Text = "PointXP";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.PointXP6MainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.PointXP6MainForm_DragEnter);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableAxisAlignmentErrors.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.contextMenuNewGraph.ResumeLayout(false);
            this.contextMenuSelectedPoint.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container that the two context menus are created into, so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableAxisAlignmentErrors;
        /// <summary>
        /// Drawing surface for both plots. Its Paint, SizeChanged, MouseDown and MouseMove handlers
        /// share the xErr/yErr positions.
        /// </summary>
        private System.Windows.Forms.Panel panelGraph;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scaleFactorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphicalErrorAnalysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrationPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.Button buttonCalPoints;
        private System.Windows.Forms.Button buttonMountModel;
        private System.Windows.Forms.Button buttonErrorGraph;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelRmsAll;
        private System.Windows.Forms.Label labelMaxAll;
        private System.Windows.Forms.Label labelRmsSelected;
        private System.Windows.Forms.Label labelMaxSelected;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButtonAllPoints;
        private System.Windows.Forms.RadioButton radioButtonSelectedPoints;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButtonErrors;
        private System.Windows.Forms.RadioButton radioButtonPositions;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelSensitivity;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelNumCalPoints;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelErr3;
        private System.Windows.Forms.Label labelErr4;
        private System.Windows.Forms.Label labelNorthDir;
        private System.Windows.Forms.Label labelWestDir;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripMenuItem modelParametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem saveasToolStripMenuItem;
        private System.Windows.Forms.Label labelNotEnoughData;
        private System.Windows.Forms.ToolStripMenuItem mergePointsFromModelToolStripMenuItem;
        /// <summary>
        /// Popup shown by PanelGraph_MouseDown. Its items act on _indexOfClickedPoint or on the
        /// current selection.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuSelectedPoint;
        private System.Windows.Forms.ToolStripMenuItem selectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectThisPointaddToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectOnlyThisPointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectNoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectThisPointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableThisPointaddToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableOnlyThisPointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableSelectedPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableThisPointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableSelectedPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableOnlySelectedPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showPointToolStripMenuItem;
        /// <summary>
        /// Attached to the Error Graph button, so a right-click on that button offers "New graph".
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuNewGraph;
        private System.Windows.Forms.ToolStripMenuItem newGraphToolStripMenuItem;
        /// <summary>
        /// Set invisible in the constructor and made visible only by
        /// viewToolStripMenuItem_MouseDown.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem calibrationPointsOldVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectiongroupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modelTermGraphToolStripMenuItem;
    }
}
