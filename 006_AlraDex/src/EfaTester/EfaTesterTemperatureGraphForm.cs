/*
 * Shows a live graph and large readouts of five temperature sensors read from an EfaKit, and can
 * append the readings to a CSV file. A 200 ms WinForms timer drives everything. Each tick that
 * passes the enable, connection, visibility and interval checks reads one checked sensor in
 * round-robin order, updates its label and curve, slides the x-axis window and, if logging is on,
 * appends a row. The five-element arrays of curves, error curves, labels, checkboxes and latest
 * values share one index per sensor, so their order must stay aligned. Every point's x value comes
 * from one running stopwatch, which Clear restarts.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AltaNix;
using TalviRen.Hardware.Efa;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace AlraDex.EfaTester
{
    public class EfaTesterTemperatureGraphForm : SingleInstanceForm
    {
        #region Member Variables

        private TalviRen.Hardware.Efa.EfaKit _efa = null;
        /// <summary>
        /// Index of the sensor read last; -1 means none has been read yet, which the tick handler
        /// treats as starting just before index 0.
        /// </summary>
        private int _nextTempSensorIndex = -1;
        private LineItem[] _tempSensorData = null;
        /// <summary>
        /// Marker-only curves: a point lands here when a reading comes back as the -999 value, so
        /// failures show as crosses instead of bending the temperature line.
        /// </summary>
        private LineItem[] _tempSensorErrors = null;
        private CheckBox[] _tempCheckboxes = null;
        private Label[] _tempLabels = null;
        private string _logFilename = null;
        private Stopwatch _runningTime = null;
        /// <summary>
        /// Last good reading per sensor index, written to the log for all five columns on every
        /// logged tick; a sensor never read successfully is logged as 0.
        /// </summary>
        private double[] _latestValues = new double[5]; // Prime, Ambient, Secondary, Backplate, M3
        /// <summary>
        /// Starts stopped, so the first enabled tick passes the interval gate at once.
        /// </summary>
        private Stopwatch _timeSinceLastUpdate = new Stopwatch();

        private ZedGraph.ZedGraphControl graphTemperature;
        private CheckBox checkBoxEnable;
        private Timer timerRefresh;
        private Button buttonClear;
        private TableLayoutPanel tableLayoutPanel1;
        private Label labelTemp0;
        private Label labelTemp1;
        private Label labelTemp2;
        private Label labelTemp3;
        private Label labelTemp4;
        private CheckBox checkBoxT0;
        private CheckBox checkBoxT1;
        private CheckBox checkBoxT2;
        private CheckBox checkBoxT3;
        private CheckBox checkBoxT4;
        private TalviRen.UserControls.ucDoubleUpDown numericTimespanMinutes;
        private Label label1;
        private CheckBox checkBoxUseTimespan;
        private Button buttonUnzoom;
        private CheckBox checkBoxLogData;
        private TalviRen.UserControls.ucDoubleUpDown numericIntervalSec;
        private Label label2;
        private IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EfaTesterTemperatureGraphForm"/> class.
        /// </summary>
        public EfaTesterTemperatureGraphForm(TalviRen.Hardware.Efa.EfaKit efa)
        {
            // Must run before anything below, because the control fields used here are null until
            // the designer code creates them.
            InitializeComponent();

            _efa = efa;

            GraphPane pane = graphTemperature.GraphPane;
            pane.Title.Text = "Temperatures";
            pane.XAxis.Title.Text = "Time (seconds)";
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.Title.Text = "Temperature (C)";
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.IsFontsScaled = false;
            pane.IsPenWidthScaled = false;

            // Curve index equals sensor index passed to GetTemperatureCelsius, and matches the
            // label and checkbox order set up further down.
            _tempSensorData = new LineItem[5];
            _tempSensorData[0] = pane.AddCurve("Pri", null, Color.Red);
            _tempSensorData[1] = pane.AddCurve("Amb", null, Color.Green);
            _tempSensorData[2] = pane.AddCurve("Sec", null, Color.Blue);
            _tempSensorData[3] = pane.AddCurve("BP", null, Color.Purple);
            _tempSensorData[4] = pane.AddCurve("M3", null, Color.Magenta);
            for (int i = 0; i < _tempSensorData.Length; i++)
            {
                _tempSensorData[i].Symbol.IsVisible = false;
                _tempSensorData[i].Line.Width = 2.0f;
            }

            // A null label keeps these curves out of the legend; hiding the line leaves only the
            // XCross symbols.
            _tempSensorErrors = new LineItem[5];
            _tempSensorErrors[0] = pane.AddCurve(null, null, Color.Red);
            _tempSensorErrors[1] = pane.AddCurve(null, null, Color.Green);
            _tempSensorErrors[2] = pane.AddCurve(null, null, Color.Blue);
            _tempSensorErrors[3] = pane.AddCurve(null, null, Color.Purple);
            _tempSensorErrors[4] = pane.AddCurve(null, null, Color.Magenta);
            for (int i = 0; i < _tempSensorErrors.Length; i++)
            {
                _tempSensorErrors[i].Line.IsVisible = false;
                _tempSensorErrors[i].Symbol.Type = SymbolType.XCross;
            }

            _tempLabels = new Label[] { labelTemp0, labelTemp1, labelTemp2, labelTemp3, labelTemp4 };
            _tempCheckboxes = new CheckBox[] { checkBoxT0, checkBoxT1, checkBoxT2, checkBoxT3, checkBoxT4 };

            // Time zero for the x axis and the log's running-time column is form construction, or
            // the last Clear.
            _runningTime = Stopwatch.StartNew();
        }
        #endregion

        #region Event Handlers
        
        /// <summary>
        /// Handles the Tick event of the timerRefresh control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (!checkBoxEnable.Checked)
            {
                return;
            }

            if (!_efa.IsConnected)
            {
                return;
            }

            if (!this.Visible)
            {
                return;
            }

            // Paces sensor reads independently of the 200 ms timer: with the 1 s default and all
            // five boxes checked, each sensor gets a new point about every 5 s.
            if (_timeSinceLastUpdate.IsRunning && _timeSinceLastUpdate.Elapsed.TotalSeconds < (double)numericIntervalSec.DoubleValue)
            {
                return;
            }
            // Restarted only once a read is actually attempted, so the skipped ticks do not push
            // the next read back.
            _timeSinceLastUpdate = Stopwatch.StartNew();

            int startIndex = _nextTempSensorIndex;
            // With no previous read, starting at the last index lets the loop below reach index 0
            // first.
            if (startIndex < 0)
            {
                startIndex = _tempCheckboxes.Length - 1;
            }
            // Advances at most one full cycle. Example: boxes 0 and 2 checked, last read 0, so it
            // tries 1 (unchecked), then 2 (checked) and stops. If it returns to startIndex, the
            // loop ends there and that index is read.
            do
            {
                _nextTempSensorIndex = (_nextTempSensorIndex + 1);
                if (_nextTempSensorIndex >= _tempCheckboxes.Length)
                {
                    _nextTempSensorIndex = 0;
                }
                if (_tempCheckboxes[_nextTempSensorIndex].Checked)
                {
                    // Found a checked thing to ask for temperature
                    break;
                }
            } while (_nextTempSensorIndex != startIndex);

            int idx = _nextTempSensorIndex;
            try
            {
                double temp = _efa.GetTemperatureCelsius(idx);
                // Got temperature.  Update the display
                _tempLabels[idx].ForeColor = System.Drawing.Color.Black;
                _tempLabels[idx].Text = temp.ToString("0.00");
                // The cast truncates, so any value from -999.0 down to just above -1000 is treated
                // as a failed reading. Its cross is drawn at 20 + idx, so each sensor's markers
                // sit at a different height.
                if ((int)temp == -999)
                {
                    // Error reading temperature
                    _tempSensorErrors[idx].AddPoint(_runningTime.Elapsed.TotalSeconds, 20 + idx);
                }
                else
                {
                    // Plot it on the graph
                    _tempSensorData[idx].AddPoint(_runningTime.Elapsed.TotalSeconds, temp);
                    // Only good readings reach the log; a failed or -999 reading leaves the
                    // previous value in place.
                    _latestValues[idx] = temp;
                }
            }
            catch (Exception)
            {
                // Got an error reading the temperature
                _tempLabels[idx].ForeColor = System.Drawing.Color.Red;
                _tempLabels[idx].Text = "Err";
                // A Double.MaxValue point is the same gap marker that
                // checkBoxTempSensor_CheckedChanged uses, so the line is broken after an
                // exception.
                _tempSensorData[idx].AddPoint(Double.MaxValue, Double.MaxValue);
            }

            // Keep the x-axis window moving
            GraphPane pane = graphTemperature.GraphPane;
            // When the user has zoomed, the axis is left alone so new points do not pull the view
            // away.
            if (!pane.IsZoomed)
            {
                if (checkBoxUseTimespan.Checked && numericTimespanMinutes.DoubleValue > 0.0)
                {
                    pane.XAxis.Scale.Max = _runningTime.Elapsed.TotalSeconds;
                    // Example: 1 minute and 300 s elapsed give a window of 240 to 300 s; older
                    // points remain in the curve, just off-screen.
                    pane.XAxis.Scale.Min = pane.XAxis.Scale.Max - 60.0 * numericTimespanMinutes.DoubleValue;
                }
                else
                {
                    pane.XAxis.Scale.MaxAuto = true;
                    pane.XAxis.Scale.MinAuto = true;
                }
            }

            // Update the unzoom button
            buttonUnzoom.Enabled = pane.IsZoomed;

            // Update the scaling
            graphTemperature.AxisChange();
            // AxisChange recomputes the auto scales from the data; Invalidate then repaints with
            // them.
            graphTemperature.Invalidate();

            // Runs once per sampled tick, not once per sensor, so each row repeats the other four
            // sensors' older values.
            if (checkBoxLogData.Checked)
            {
                try
                {
                    // A cancelled file dialog leaves _logFilename null. Any exception from the
                    // write is caught and ignored, so a logging failure never stops the refresh.
                    WriteFileEntry();
                }
                catch
                { }
            }
        }
        
        /// <summary>
        /// Handles the Click event of the buttonClear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Empties both the temperature curves and the error-marker curves; _latestValues and
            // the round-robin position are kept.
            for (int i = 0; i < _tempSensorData.Length; i++)
            {
                _tempSensorData[i].Clear();
            }
            for (int i = 0; i < _tempSensorErrors.Length; i++)
            {
                _tempSensorErrors[i].Clear();
            }
            // New points restart at x = 0, matching the emptied curves.
            _runningTime = Stopwatch.StartNew();
            graphTemperature.AxisChange();
            graphTemperature.Invalidate();
        }
        
        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxUseTimespan control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxUseTimespan_CheckedChanged(object sender, EventArgs e)
        {
            // Only affects whether the box can be edited; the tick handler checks
            // checkBoxUseTimespan itself.
            this.numericTimespanMinutes.Enabled = checkBoxUseTimespan.Checked;
        }
        
        /// <summary>
        /// Handles the Click event of the buttonUnzoom control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonUnzoom_Click(object sender, EventArgs e)
        {
            // Returns the pane to its unzoomed state, after which the next tick resumes the moving
            // window and disables this button again.
            graphTemperature.ZoomOutAll(graphTemperature.GraphPane);
        }
        
        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxTempSensor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxTempSensor_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (!cb.Checked)
            {
                // Box just got unchecked.  Leave a break in the graph.
                int idx = Array.IndexOf(_tempCheckboxes, cb);
                // Without this gap, re-checking the sensor later would draw a straight line from
                // its last old point to its first new one.
                _tempSensorData[idx].AddPoint(Double.MaxValue, Double.MaxValue);
            }
        }
        
        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxLogData control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxLogData_CheckedChanged(object sender, EventArgs e)
        {
            // Every toggle drops the old file, so unchecking stops logging and checking again
            // always asks for a file.
            _logFilename = null;
            if (checkBoxLogData.Checked)
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "CSV files (*.csv)|*.csv|All files|*.*";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        _logFilename = sfd.FileName;
                        // Written as soon as a file is chosen, before any data row.
                        WriteFileHeader();
                    }
                }
            }
        }

        #endregion

        #region Private Methods

        private void WriteFileHeader()
        {
            string line =
                "# Time (Local), Time (UTC), Running time (sec), Primary, Ambient, Secondary, Backplate, M3";
            // Appends rather than overwrites: an existing file gets a new header line after its
            // old rows, and a missing file is created.
            System.IO.File.AppendAllText(_logFilename, line + Environment.NewLine);
        }

        private void WriteFileEntry()
        {
            // Columns match the header: local and UTC timestamps to the millisecond, running
            // seconds, then the five sensors in index order.
            string line = string.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                _runningTime.Elapsed.TotalSeconds,
                _latestValues[0],
                _latestValues[1],
                _latestValues[2],
                _latestValues[3],
                _latestValues[4]);
            System.IO.File.AppendAllText(_logFilename, line + Environment.NewLine);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the refresh timer, so disposing it stops further ticks.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.graphTemperature = new ZedGraph.ZedGraphControl();
            this.checkBoxEnable = new System.Windows.Forms.CheckBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonClear = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxT4 = new System.Windows.Forms.CheckBox();
            this.labelTemp0 = new System.Windows.Forms.Label();
            this.checkBoxT3 = new System.Windows.Forms.CheckBox();
            this.labelTemp1 = new System.Windows.Forms.Label();
            this.checkBoxT2 = new System.Windows.Forms.CheckBox();
            this.labelTemp2 = new System.Windows.Forms.Label();
            this.checkBoxT1 = new System.Windows.Forms.CheckBox();
            this.labelTemp3 = new System.Windows.Forms.Label();
            this.checkBoxT0 = new System.Windows.Forms.CheckBox();
            this.labelTemp4 = new System.Windows.Forms.Label();
            this.numericTimespanMinutes = new TalviRen.UserControls.ucDoubleUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxUseTimespan = new System.Windows.Forms.CheckBox();
            this.buttonUnzoom = new System.Windows.Forms.Button();
            this.checkBoxLogData = new System.Windows.Forms.CheckBox();
            this.numericIntervalSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimespanMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIntervalSec)).BeginInit();
            this.SuspendLayout();
            // 
            // graphTemperature
            // 
            this.graphTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphTemperature.Location = new System.Drawing.Point(12, 35);
            this.graphTemperature.Name = "graphTemperature";
            this.graphTemperature.ScrollGrace = 0D;
            this.graphTemperature.ScrollMaxX = 0D;
            this.graphTemperature.ScrollMaxY = 0D;
            this.graphTemperature.ScrollMaxY2 = 0D;
            this.graphTemperature.ScrollMinX = 0D;
            this.graphTemperature.ScrollMinY = 0D;
            this.graphTemperature.ScrollMinY2 = 0D;
            this.graphTemperature.Size = new System.Drawing.Size(628, 369);
            this.graphTemperature.TabIndex = 1;
            // 
            // checkBoxEnable
            // 
            this.checkBoxEnable.AutoSize = true;
            this.checkBoxEnable.Checked = true;
            this.checkBoxEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEnable.Location = new System.Drawing.Point(12, 12);
            this.checkBoxEnable.Name = "checkBoxEnable";
            this.checkBoxEnable.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEnable.TabIndex = 2;
            this.checkBoxEnable.Text = "&Enable";
            this.checkBoxEnable.UseVisualStyleBackColor = true;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(77, 8);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 3;
            this.buttonClear.Text = "&Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.checkBoxT4, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTemp0, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxT3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTemp1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxT2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTemp2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxT1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTemp3, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxT0, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTemp4, 4, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 406);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(586, 66);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // checkBoxT4
            // 
            this.checkBoxT4.AutoSize = true;
            this.checkBoxT4.Checked = true;
            this.checkBoxT4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxT4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.checkBoxT4.Location = new System.Drawing.Point(469, 1);
            this.checkBoxT4.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxT4.Name = "checkBoxT4";
            this.checkBoxT4.Size = new System.Drawing.Size(55, 28);
            this.checkBoxT4.TabIndex = 5;
            this.checkBoxT4.Text = "M3";
            this.checkBoxT4.UseVisualStyleBackColor = true;
            this.checkBoxT4.CheckedChanged += new System.EventHandler(this.checkBoxTempSensor_CheckedChanged);
            // 
            // labelTemp0
            // 
            this.labelTemp0.AutoSize = true;
            this.labelTemp0.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTemp0.Location = new System.Drawing.Point(4, 30);
            this.labelTemp0.Name = "labelTemp0";
            this.labelTemp0.Size = new System.Drawing.Size(31, 29);
            this.labelTemp0.TabIndex = 0;
            this.labelTemp0.Text = "...";
            // 
            // checkBoxT3
            // 
            this.checkBoxT3.AutoSize = true;
            this.checkBoxT3.Checked = true;
            this.checkBoxT3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.checkBoxT3.Location = new System.Drawing.Point(352, 1);
            this.checkBoxT3.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxT3.Name = "checkBoxT3";
            this.checkBoxT3.Size = new System.Drawing.Size(110, 28);
            this.checkBoxT3.TabIndex = 5;
            this.checkBoxT3.Text = "Backplate";
            this.checkBoxT3.UseVisualStyleBackColor = true;
            this.checkBoxT3.CheckedChanged += new System.EventHandler(this.checkBoxTempSensor_CheckedChanged);
            // 
            // labelTemp1
            // 
            this.labelTemp1.AutoSize = true;
            this.labelTemp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTemp1.Location = new System.Drawing.Point(121, 30);
            this.labelTemp1.Name = "labelTemp1";
            this.labelTemp1.Size = new System.Drawing.Size(31, 29);
            this.labelTemp1.TabIndex = 0;
            this.labelTemp1.Text = "...";
            // 
            // checkBoxT2
            // 
            this.checkBoxT2.AutoSize = true;
            this.checkBoxT2.Checked = true;
            this.checkBoxT2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.checkBoxT2.Location = new System.Drawing.Point(235, 1);
            this.checkBoxT2.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxT2.Name = "checkBoxT2";
            this.checkBoxT2.Size = new System.Drawing.Size(109, 28);
            this.checkBoxT2.TabIndex = 5;
            this.checkBoxT2.Text = "Secondary";
            this.checkBoxT2.UseVisualStyleBackColor = true;
            this.checkBoxT2.CheckedChanged += new System.EventHandler(this.checkBoxTempSensor_CheckedChanged);
            // 
            // labelTemp2
            // 
            this.labelTemp2.AutoSize = true;
            this.labelTemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTemp2.Location = new System.Drawing.Point(238, 30);
            this.labelTemp2.Name = "labelTemp2";
            this.labelTemp2.Size = new System.Drawing.Size(31, 29);
            this.labelTemp2.TabIndex = 0;
            this.labelTemp2.Text = "...";
            // 
            // checkBoxT1
            // 
            this.checkBoxT1.AutoSize = true;
            this.checkBoxT1.Checked = true;
            this.checkBoxT1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.checkBoxT1.Location = new System.Drawing.Point(118, 1);
            this.checkBoxT1.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxT1.Name = "checkBoxT1";
            this.checkBoxT1.Size = new System.Drawing.Size(99, 28);
            this.checkBoxT1.TabIndex = 5;
            this.checkBoxT1.Text = "Ambient";
            this.checkBoxT1.UseVisualStyleBackColor = true;
            this.checkBoxT1.CheckedChanged += new System.EventHandler(this.checkBoxTempSensor_CheckedChanged);
            // 
            // labelTemp3
            // 
            this.labelTemp3.AutoSize = true;
            this.labelTemp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTemp3.Location = new System.Drawing.Point(355, 30);
            this.labelTemp3.Name = "labelTemp3";
            this.labelTemp3.Size = new System.Drawing.Size(31, 29);
            this.labelTemp3.TabIndex = 0;
            this.labelTemp3.Text = "...";
            // 
            // checkBoxT0
            // 
            this.checkBoxT0.AutoSize = true;
            this.checkBoxT0.Checked = true;
            this.checkBoxT0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxT0.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.checkBoxT0.Location = new System.Drawing.Point(1, 1);
            this.checkBoxT0.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxT0.Name = "checkBoxT0";
            this.checkBoxT0.Size = new System.Drawing.Size(92, 28);
            this.checkBoxT0.TabIndex = 5;
            this.checkBoxT0.Text = "Primary";
            this.checkBoxT0.UseVisualStyleBackColor = true;
            this.checkBoxT0.CheckedChanged += new System.EventHandler(this.checkBoxTempSensor_CheckedChanged);
            // 
            // labelTemp4
            // 
            this.labelTemp4.AutoSize = true;
            this.labelTemp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTemp4.Location = new System.Drawing.Point(472, 30);
            this.labelTemp4.Name = "labelTemp4";
            this.labelTemp4.Size = new System.Drawing.Size(31, 29);
            this.labelTemp4.TabIndex = 0;
            this.labelTemp4.Text = "...";
            // 
            // numericTimespanMinutes
            // 
            this.numericTimespanMinutes.DecimalPlaces = 2;
            this.numericTimespanMinutes.DoubleValue = 1D;
            this.numericTimespanMinutes.IntValue = 1;
            this.numericTimespanMinutes.Location = new System.Drawing.Point(239, 11);
            this.numericTimespanMinutes.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericTimespanMinutes.Name = "numericTimespanMinutes";
            this.numericTimespanMinutes.Size = new System.Drawing.Size(55, 20);
            this.numericTimespanMinutes.TabIndex = 5;
            this.numericTimespanMinutes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "minutes";
            // 
            // checkBoxUseTimespan
            // 
            this.checkBoxUseTimespan.AutoSize = true;
            this.checkBoxUseTimespan.Checked = true;
            this.checkBoxUseTimespan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUseTimespan.Location = new System.Drawing.Point(158, 12);
            this.checkBoxUseTimespan.Name = "checkBoxUseTimespan";
            this.checkBoxUseTimespan.Size = new System.Drawing.Size(75, 17);
            this.checkBoxUseTimespan.TabIndex = 7;
            this.checkBoxUseTimespan.Text = "Timespan:";
            this.checkBoxUseTimespan.UseVisualStyleBackColor = true;
            this.checkBoxUseTimespan.CheckedChanged += new System.EventHandler(this.checkBoxUseTimespan_CheckedChanged);
            // 
            // buttonUnzoom
            // 
            this.buttonUnzoom.Location = new System.Drawing.Point(349, 8);
            this.buttonUnzoom.Name = "buttonUnzoom";
            this.buttonUnzoom.Size = new System.Drawing.Size(65, 23);
            this.buttonUnzoom.TabIndex = 8;
            this.buttonUnzoom.Text = "Unzoom";
            this.buttonUnzoom.UseVisualStyleBackColor = true;
            this.buttonUnzoom.Click += new System.EventHandler(this.buttonUnzoom_Click);
            // 
            // checkBoxLogData
            // 
            this.checkBoxLogData.AutoSize = true;
            this.checkBoxLogData.Location = new System.Drawing.Point(563, 12);
            this.checkBoxLogData.Name = "checkBoxLogData";
            this.checkBoxLogData.Size = new System.Drawing.Size(77, 17);
            this.checkBoxLogData.TabIndex = 2;
            this.checkBoxLogData.Text = "Log data...";
            this.checkBoxLogData.UseVisualStyleBackColor = true;
            this.checkBoxLogData.CheckedChanged += new System.EventHandler(this.checkBoxLogData_CheckedChanged);
            // 
            // numericIntervalSec
            // 
            this.numericIntervalSec.DecimalPlaces = 2;
            this.numericIntervalSec.DoubleValue = 1D;
            this.numericIntervalSec.IntValue = 1;
            this.numericIntervalSec.Location = new System.Drawing.Point(491, 11);
            this.numericIntervalSec.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericIntervalSec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericIntervalSec.Name = "numericIntervalSec";
            this.numericIntervalSec.Size = new System.Drawing.Size(55, 20);
            this.numericIntervalSec.TabIndex = 5;
            this.numericIntervalSec.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(420, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Interval (sec):";
            // 
            // EfaTesterTemperatureGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 482);
            this.Controls.Add(this.buttonUnzoom);
            this.Controls.Add(this.checkBoxUseTimespan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericIntervalSec);
            this.Controls.Add(this.numericTimespanMinutes);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.checkBoxLogData);
            this.Controls.Add(this.checkBoxEnable);
            this.Controls.Add(this.graphTemperature);
            this.Name = "EfaTesterTemperatureGraphForm";
            this.Text = "EfaTesterTemperatureGraph";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimespanMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIntervalSec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
