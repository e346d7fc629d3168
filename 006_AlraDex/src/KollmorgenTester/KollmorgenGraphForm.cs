/*
 * A Windows Forms window that polls a drive session on a timer and plots up to three read values
 * with ZedGraph, against either elapsed seconds or a fourth read value. The constructor fills the
 * combo boxes, creates the curves and then runs the Apply handler. Apply turns the combo box texts
 * into command strings, sets curve visibility and axis titles, and clears all data, statistics and
 * the stopwatch. Each tick sends the chosen commands through
 * `_kmcomm.KMCommandProcessor.SendReceive`, appends points, moves the one-point cursor curves,
 * feeds Y1 into rolling statistics and rescales the axes. The command strings and curves set by
 * Apply are read on every tick.
 */
using TalviRen.Drawing;
using TalviRen.Maths;
using NortaDor;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using ZedGraph;

namespace AlraDex.KollmorgenTester {
	public class KollmorgenGraphForm : Form {
		/// <summary>
		/// Session supplied by the caller; ticks do nothing while it reports not connected.
		/// </summary>
		KollmorgenCommSession _kmcomm;
		/// <summary>
		/// Supplies X when no X command is chosen; Apply restarts it so time begins again at zero.
		/// </summary>
		Stopwatch _runningTime = Stopwatch.StartNew();

		/// <summary>
		/// Command strings set only by Apply; null means the channel is off and no request is sent
		/// for it.
		/// </summary>
		string _xCommand = null;
		string _y1Command = null;
		string _y2Command = null;
		string _y3Command = null;

		LineItem _y1Line;
		/// <summary>
		/// Each cursor curve holds exactly one point, which every tick moves to the newest sample
		/// of its line.
		/// </summary>
		LineItem _y1Cursor;

		LineItem _y2Line;
		LineItem _y2Cursor;

		LineItem _y3Line;
		LineItem _y3Cursor;

		LineItem _y1RmsLine;

		/// <summary>
		/// Earlier Y1 curves kept on the pane by the stash menu item until the next Apply removes
		/// them.
		/// </summary>
		List<LineItem> _y1StashedLines = new List<LineItem>();

		/// <summary>
		/// Fed only Y1 samples; drives the RMS line and the Y scaling in last-10-seconds mode.
		/// </summary>
		RollingStatsCalculator _y1Stats = new RollingStatsCalculator();

		GraphColors _graphColors = new GraphColors();

		double _tmOffset = 0;
		double _ui1InitialValue = double.NaN;

		/// <summary>
		/// Receives the Lock Y1 and Lock Y2 menu check states.
		/// </summary>
		LockableAxes _lockableAxes;

		private System.ComponentModel.IContainer components = null;
		private ZedGraphControl graph;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button buttonApply;
		private System.Windows.Forms.Timer timerRefresh;
		private System.Windows.Forms.CheckBox checkBoxEnabled;
		private System.Windows.Forms.ComboBox comboBoxY2Value;
		private System.Windows.Forms.ComboBox comboBoxY1Value;
		private System.Windows.Forms.ComboBox comboBoxXValue;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBoxY3Value;
		private System.Windows.Forms.CheckBox checkBoxIsY2OnY2Axis;
		private System.Windows.Forms.CheckBox checkBoxIsY3OnY2Axis;
		private System.Windows.Forms.CheckBox checkBoxLast10Seconds;
		private System.Windows.Forms.CheckBox checkBoxShowRms;
		private System.Windows.Forms.CheckBox checkBoxFreezeY;
		private AltaNix.Controls.ucMenuButton menuButton;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem setRefreshIntervalToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem resetTMOffsetToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stashCurrentCurveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem lockY1AxisToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem lockY2AxisToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem resetXAutoScaleToolStripMenuItem;

		public KollmorgenGraphForm(KollmorgenCommSession kmcomm) {
			InitializeComponent();

			ContextMenuAdditions.AddToGraph(graph);

			_kmcomm = kmcomm;

			// The Y lists drop their designer placeholder and copy the X list, so all four boxes
			// offer the same commands. A "0 - ..." entry is then put at index 0, which
			// ParseComboBoxValue maps to null. Y1 starts at index 1, the first real command
			// ("PL.FB").
			comboBoxY1Value.Items.Clear();
			comboBoxY2Value.Items.Clear();
			comboBoxY3Value.Items.Clear();
			foreach (var item in comboBoxXValue.Items) {
				comboBoxY1Value.Items.Add(item);
				comboBoxY2Value.Items.Add(item);
				comboBoxY3Value.Items.Add(item);
			}

			comboBoxXValue.Items.Insert(0, "0 - Time in seconds");
			comboBoxY1Value.Items.Insert(0, "0 - None");
			comboBoxY2Value.Items.Insert(0, "0 - None");
			comboBoxY3Value.Items.Insert(0, "0 - None");

			comboBoxXValue.SelectedIndex = 0;
			comboBoxY1Value.SelectedIndex = 1;
			comboBoxY2Value.SelectedIndex = 0;
			comboBoxY3Value.SelectedIndex = 0;

			GraphUtil.SaveAsPngDefault(graph);
			CurveSelector.EnableCurveSelection(graph);

			_lockableAxes = new LockableAxes(graph);

			{
				GraphPane pane = graph.GraphPane;

				pane.Title.IsVisible = false;

				pane.XAxis.MajorGrid.IsVisible = true;
				pane.XAxis.Scale.Mag = 0;
				pane.XAxis.Scale.Format = "0.###";

				pane.YAxis.MajorGrid.IsVisible = true;
				pane.YAxis.Scale.Mag = 0;
				pane.YAxis.Scale.Format = "0.###";

				pane.Y2Axis.Scale.Mag = 0;
				pane.Y2Axis.Scale.Format = "0.###";

				_y1Line = pane.AddCurve("Y1", null, System.Drawing.Color.Red);
				_graphColors.NextColor();  // skip this one, reserve for other variables
				_y1Line.Symbol.IsVisible = false;
				// The (0,0) point gives the cursor a `Points[0]` for the tick to overwrite;
				// without it that indexing would throw.
				_y1Cursor = pane.AddCurve(null, null, System.Drawing.Color.Black);
				_y1Cursor.Symbol.IsVisible = true;
				_y1Cursor.AddPoint(0, 0);

				_y1RmsLine = pane.AddCurve("Y1 RMS", null, System.Drawing.Color.Red);
				_y1RmsLine.Line.Width = 2;
				_y1RmsLine.Symbol.IsVisible = false;

				_y2Line = pane.AddCurve("Y2", null, System.Drawing.Color.DarkGreen);
				_y2Line.Symbol.IsVisible = false;
				_y2Cursor = pane.AddCurve(null, null, System.Drawing.Color.Black);
				_y2Cursor.Symbol.IsVisible = true;
				_y2Cursor.AddPoint(0, 0);

				_y3Line = pane.AddCurve("Y3", null, System.Drawing.Color.Blue);
				_y3Line.Symbol.IsVisible = false;
				_y3Cursor = pane.AddCurve(null, null, System.Drawing.Color.Black);
				_y3Cursor.Symbol.IsVisible = true;
				_y3Cursor.AddPoint(0, 0);

				// RMS, mean and standard deviation cover only samples from the last 3 seconds.
				_y1Stats.MaxAgeSeconds = 3;
			}
			// Parses the default selections and sets curve visibility before the first tick reads
			// the command fields.
			buttonApply_Click(null, null);
		}

		public bool IsY2OnY2Axis {
			get { return checkBoxIsY2OnY2Axis.Checked; }
			set { checkBoxIsY2OnY2Axis.Checked = value; }
		}

		public bool ShowY1Rms {
			get { return checkBoxShowRms.Checked; }
			set { checkBoxShowRms.Checked = value; }
		}

		public bool Last10Sec {
			get { return checkBoxLast10Seconds.Checked; }
			set { checkBoxLast10Seconds.Checked = value; }
		}

		/// <summary>
		/// Selects the first item whose text starts with `prefix`, ignoring case. If nothing
		/// matches, the selection stays as it was. Like the other Select/Set methods, this changes
		/// only the combo box; polling changes after ApplySelectedIndexes.
		/// </summary>
		private void SelectComboBoxValue(ComboBox cb, string prefix) {
			foreach (var item in cb.Items) {
				if (item.ToString().StartsWith(prefix, StringComparison.InvariantCultureIgnoreCase)) {
					cb.SelectedItem = item;
					break;
				}
			}
		}

		public void SelectXItem(string prefix) {
			SelectComboBoxValue(comboBoxXValue, prefix);
		}

		public void SelectY1Item(string prefix) {
			SelectComboBoxValue(comboBoxY1Value, prefix);
		}

		public void SelectY2Item(string prefix) {
			SelectComboBoxValue(comboBoxY2Value, prefix);
		}

		public void SelectY3Item(string prefix) {
			SelectComboBoxValue(comboBoxY3Value, prefix);
		}

		/// <summary>
		/// Setting Text directly allows a command that is not in the list, for example "DRV.FOO:
		/// label", which parses to "DRV.FOO".
		/// </summary>
		public void SetY1Item(string text) {
			comboBoxY1Value.Text = text;
		}

		public void SetY2Item(string text) {
			comboBoxY2Value.Text = text;
		}

		public void SetY3Item(string text) {
			comboBoxY3Value.Text = text;
		}

		public void ApplySelectedIndexes() {
			buttonApply_Click(null, null);
		}

		/// <summary>
		/// Parses the combo box's value for its command part, if any.
		/// E.g.:
		///     "0"         -> null
		///     "0 - none"  -> null
		///     "11:Foo"    -> "11"
		///     "SL.ACT"    -> "SL.ACT"
		///     "7D.3:Bar"  -> "7D.3"
		/// </summary>
		private string ParseComboBoxValue(string input) {
			input = input.Trim();
			if (input == "") {
				return null;
			} else if (input.StartsWith("0")) {
				return null;
			} else {
				var parts = input.Split(':');
				return parts[0].Trim();
			}
		}

		/// <summary>
		/// Resets the whole plot from the current selections. Each visible curve's full combo text
		/// becomes a line of its axis title. Y2 and Y3 go to the right-hand axis when their
		/// checkbox is ticked; that axis is hidden when no curve uses it.
		/// </summary>
		private void buttonApply_Click(object sender, EventArgs e) {
			_xCommand = ParseComboBoxValue(comboBoxXValue.Text);
			_y1Command = ParseComboBoxValue(comboBoxY1Value.Text);
			_y2Command = ParseComboBoxValue(comboBoxY2Value.Text);
			_y3Command = ParseComboBoxValue(comboBoxY3Value.Text);

			var yAxisLabels = new List<string>();
			var y2AxisLabels = new List<string>();

			if (_y1Command != null) {
				yAxisLabels.Add(comboBoxY1Value.Text);
				_y1Line.IsVisible = true;
				_y1Cursor.IsVisible = true;
			} else {
				_y1Line.IsVisible = false;
				_y1Cursor.IsVisible = false;
				_y1RmsLine.IsVisible = false;
			}

			if (_y2Command != null) {
				if (checkBoxIsY2OnY2Axis.Checked) {
					y2AxisLabels.Add(comboBoxY2Value.Text);
					_y2Line.IsY2Axis = true;
					_y2Cursor.IsY2Axis = true;
				} else {
					yAxisLabels.Add(comboBoxY2Value.Text);
					_y2Line.IsY2Axis = false;
					_y2Cursor.IsY2Axis = false;
				}
				_y2Line.IsVisible = true;
				_y2Cursor.IsVisible = true;
			} else {
				_y2Line.IsVisible = false;
				_y2Cursor.IsVisible = false;
			}

			if (_y3Command != null) {
				if (checkBoxIsY3OnY2Axis.Checked) {
					y2AxisLabels.Add(comboBoxY3Value.Text);
					_y3Line.IsY2Axis = true;
					_y3Cursor.IsY2Axis = true;
				} else {
					yAxisLabels.Add(comboBoxY3Value.Text);
					_y3Line.IsY2Axis = false;
					_y3Cursor.IsY2Axis = false;
				}
				_y3Line.IsVisible = true;
				_y3Cursor.IsVisible = true;
			} else {
				_y3Line.IsVisible = false;
				_y3Cursor.IsVisible = false;
			}

			GraphPane pane = graph.GraphPane;
			// Null when time is the X source, leaving the X axis untitled.
			pane.XAxis.Title.Text = _xCommand;
			pane.YAxis.Title.Text = string.Join(Environment.NewLine, yAxisLabels.ToArray());

			if (y2AxisLabels.Count > 0) {
				pane.Y2Axis.Title.Text = string.Join(Environment.NewLine, y2AxisLabels.ToArray());
				pane.Y2Axis.IsVisible = true;
			} else {
				pane.Y2Axis.IsVisible = false;
			}

			_y1Line.Clear();
			_y1RmsLine.Clear();
			_y2Line.Clear();
			_y3Line.Clear();

			// Stashed curves are taken off the pane as well as out of the list, so they stop being
			// drawn.
			foreach (var stashedLine in _y1StashedLines) {
				stashedLine.Clear();
				graph.GraphPane.CurveList.Remove(stashedLine);
			}
			_y1StashedLines.Clear();

			_y1Stats.Clear();

			// Plotting is re-enabled here, so Apply also resumes after a tick error has unchecked
			// "Plot data".
			_runningTime = Stopwatch.StartNew();
			checkBoxEnabled.Checked = true;

			if (resetTMOffsetToolStripMenuItem.Checked) {
				_tmOffset = double.MinValue;
			} else {
				_tmOffset = 0;
			}

			_ui1InitialValue = double.NaN;
		}

		private void timerRefresh_Tick(object sender, EventArgs e) {
			if (!checkBoxEnabled.Checked) {
				return;
			}

			if (!_kmcomm.IsConnected) {
				return;
			}

			try {
				KMResponse resX = null;
				KMResponse resY1 = null;
				KMResponse resY2 = null;
				KMResponse resY3 = null;

				// RMS visibility follows its checkbox on every tick, so toggling it needs no
				// Apply.
				_y1RmsLine.IsVisible = checkBoxShowRms.Checked;

				// Requests go out one after another on the UI thread in the order X, Y1, Y2, Y3,
				// so a tick costs up to four round trips.
				if (!string.IsNullOrEmpty(_xCommand)) {
					resX = _kmcomm.KMCommandProcessor.SendReceive(_xCommand);
				}

				if (!string.IsNullOrEmpty(_y1Command)) {
					resY1 = _kmcomm.KMCommandProcessor.SendReceive(_y1Command);
				}

				if (!string.IsNullOrEmpty(_y2Command)) {
					resY2 = _kmcomm.KMCommandProcessor.SendReceive(_y2Command);
				}

				if (!string.IsNullOrEmpty(_y3Command)) {
					resY3 = _kmcomm.KMCommandProcessor.SendReceive(_y3Command);
				}

				// A received X value replaces elapsed time and turns off the 10-second window,
				// since that window only makes sense on a time axis.
				double x = _runningTime.Elapsed.TotalSeconds;
				bool isUsingRunningTime = true;
				if (resX != null) {
					x = resX.ValueDbl;
					isUsingRunningTime = false;
				}

				if (resY1 != null) {
					double y1 = resY1.ValueDbl;

					_y1Line.AddPoint(x, y1);
					_y1Line.Label.Text = string.Format("Y1 {0:G6}", y1);

					_y1Cursor.Points[0].X = x;
					_y1Cursor.Points[0].Y = y1;

					// The RMS point is plotted at the same X as the Y1 sample that produced it.
					_y1Stats.Add(y1);
					double rms = _y1Stats.Rms;
					_y1RmsLine.AddPoint(x, rms);
					_y1RmsLine.Label.Text = string.Format("RMS {0:0.000}", rms);
				}

				if (resY2 != null) {
					double y2 = resY2.ValueDbl;

					_y2Line.AddPoint(x, y2);
					_y2Line.Label.Text = string.Format("Y2 {0:G6}", y2);

					_y2Cursor.Points[0].X = x;
					_y2Cursor.Points[0].Y = y2;
				}

				if (resY3 != null) {
					double y3 = resY3.ValueDbl;

					_y3Line.AddPoint(x, y3);
					_y3Line.Label.Text = string.Format("Y3 {0:G6}", y3);

					_y3Cursor.Points[0].X = x;
					_y3Cursor.Points[0].Y = y3;
				}

				// While the user is zoomed in, the scales are left untouched.
				if (!graph.GraphPane.IsZoomed) {
					if (isUsingRunningTime && checkBoxLast10Seconds.Checked) {
						graph.GraphPane.XAxis.Scale.Min = x - 10;
						graph.GraphPane.XAxis.Scale.Max = x;

						// autocale Y to last 10 seconds with mean
						double halfRange = 3 * _y1Stats.StdDevP;  // 3 std dev for both sides of mean
						// A zero standard deviation would make the log below negative infinity and
						// the range zero; 1 gives a usable ±4 span after rounding.
						if (halfRange == 0) {
							halfRange = 1;
						}

						double mean = 0;
						if (_y1Stats.NumSamples > 0) {
							mean = _y1Stats.Mean;
						}

						if (Math.Abs(mean) < _y1Stats.StdDevP) {
							// If the mean is close to zero, just make it zero.
							// (Assume small std dev is because we haven't got
							// many interesting samples yet.)
							mean = 0;
						}

						// The half-range is rounded up to a power of 4, so the axis moves only
						// when the spread crosses such a step. For example, StdDevP 0.5 gives 1.5,
						// log4 ≈ 0.29, ceiling 1, so a half-range of 4. StdDevP 2 gives 6, log4 ≈
						// 1.29, ceiling 2, so 16.
						double logBase = 4;
						double logPow = Math.Log(halfRange) / Math.Log(logBase);
						logPow = Math.Ceiling(logPow);

						halfRange = Math.Pow(logBase, logPow);

						double lo = mean - halfRange;
						double hi = mean + halfRange;

						// With Freeze Y ticked, the previous Y limits stay.
						if (!checkBoxFreezeY.Checked) {
							graph.GraphPane.YAxis.Scale.Max = hi;
							graph.GraphPane.YAxis.Scale.Min = lo;
						}

					} else {
						// Lets ZedGraph figure out the bounds
						graph.GraphPane.XAxis.Scale.MinAuto = true;
						// Outside the time window, X autoscales over all points, including any
						// stashed curves.
						graph.GraphPane.XAxis.Scale.MaxAuto = true;

						if (checkBoxFreezeY.Checked) {
							// Use the last chosen values
							graph.GraphPane.YAxis.Scale.MinAuto = false;
							// Turning autoscale off keeps whatever Min and Max the axis last had.
							graph.GraphPane.YAxis.Scale.MaxAuto = false;
						} else {
							graph.GraphPane.YAxis.Scale.MinAuto = true;
							graph.GraphPane.YAxis.Scale.MaxAuto = true;
						}
					}
				}

				// AxisChange recomputes the autoscaled ranges from the new points; Invalidate then
				// repaints.
				graph.AxisChange();
				graph.Invalidate();
			} catch (Exception ex) {
				// Unchecking first makes later ticks return at once, so no further requests or
				// dialogs pile up while the message box is open.
				checkBoxEnabled.Checked = false;
				MessageBox.Show(ex.ToString());
			}
		}

		private void SetRefreshIntervalToolStripMenuItem_Click(object sender, EventArgs e) {
			using (var dlg = new AltaNix.InputPromptDialog()) {
				dlg.Owner = this;
				dlg.PromptText = "Refresh interval (msec):";
				dlg.ValidateInt = true;
				dlg.InputInt = timerRefresh.Interval;
				dlg.StartPosition = FormStartPosition.CenterParent;

				// Cancelling leaves the current interval in place.
				if (dlg.ShowDialog() != DialogResult.OK) {
					return;
				}

				timerRefresh.Interval = dlg.InputInt;
			}
		}

		/// <summary>
		/// The live Y1 curve gets the next palette colour and loses its legend entry, then becomes
		/// a stashed curve. A fresh red Y1 curve is added on top, and later points go into it.
		/// </summary>
		private void stashCurrentCurveToolStripMenuItem_Click(object sender, EventArgs e) {
			_y1Line.Color = _graphColors.NextColor();
			_y1Line.Label.Text = "";
			_y1Line.Label.IsVisible = false;
			_y1StashedLines.Add(_y1Line);
			_y1Line = graph.GraphPane.AddCurveOnTop("Y1", null, System.Drawing.Color.Red, SymbolType.None);
		}

		private void lockY1AxisToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
			// The check state flips on click, and that raises this event.
			_lockableAxes.LockY1 = lockY1AxisToolStripMenuItem.Checked;
		}

		private void lockY2AxisToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
			_lockableAxes.LockY2 = lockY2AxisToolStripMenuItem.Checked;
		}

		private void resetXAutoScaleToolStripMenuItem_Click(object sender, EventArgs e) {
			// ResetAutoScale needs a Graphics object; this one is disposed straight after use.
			using (var g = graph.CreateGraphics()) {
				graph.GraphPane.XAxis.ResetAutoScale(graph.GraphPane, g);
			}
		}

		protected override void Dispose(bool disposing) {
			// `components` owns the timer and context menu, so disposing it stops the timer.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout code for the form. The timer starts enabled with its default interval, and the
		/// context menu opens from `menuButton`.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.graph = new ZedGraphControl();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonApply = new System.Windows.Forms.Button();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
			this.comboBoxY2Value = new System.Windows.Forms.ComboBox();
			this.comboBoxY1Value = new System.Windows.Forms.ComboBox();
			this.comboBoxXValue = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBoxY3Value = new System.Windows.Forms.ComboBox();
			this.checkBoxIsY2OnY2Axis = new System.Windows.Forms.CheckBox();
			this.checkBoxIsY3OnY2Axis = new System.Windows.Forms.CheckBox();
			this.checkBoxLast10Seconds = new System.Windows.Forms.CheckBox();
			this.checkBoxShowRms = new System.Windows.Forms.CheckBox();
			this.checkBoxFreezeY = new System.Windows.Forms.CheckBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.setRefreshIntervalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.resetTMOffsetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stashCurrentCurveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lockY1AxisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lockY2AxisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.resetXAutoScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuButton = new AltaNix.Controls.ucMenuButton();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			// graph
			//
			this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.graph.Location = new System.Drawing.Point(12, 65);
			this.graph.Name = "graph";
			this.graph.ScrollGrace = 0D;
			this.graph.ScrollMaxX = 0D;
			this.graph.ScrollMaxY = 0D;
			this.graph.ScrollMaxY2 = 0D;
			this.graph.ScrollMinX = 0D;
			this.graph.ScrollMinY = 0D;
			this.graph.ScrollMinY2 = 0D;
			this.graph.Size = new System.Drawing.Size(660, 384);
			this.graph.TabIndex = 7;
			this.graph.UseExtendedPrintDialog = true;
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(17, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "X:";
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(12, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(23, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Y1:";
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.DarkGreen;
			this.label3.Location = new System.Drawing.Point(207, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(23, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Y2:";
			//
			// buttonApply
			//
			this.buttonApply.Location = new System.Drawing.Point(435, 10);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Size = new System.Drawing.Size(116, 23);
			this.buttonApply.TabIndex = 10;
			this.buttonApply.Text = "&Apply / Clear";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			//
			// timerRefresh
			//
			this.timerRefresh.Enabled = true;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			//
			// checkBoxEnabled
			//
			this.checkBoxEnabled.AutoSize = true;
			this.checkBoxEnabled.Checked = true;
			this.checkBoxEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEnabled.Location = new System.Drawing.Point(557, 14);
			this.checkBoxEnabled.Name = "checkBoxEnabled";
			this.checkBoxEnabled.Size = new System.Drawing.Size(68, 17);
			this.checkBoxEnabled.TabIndex = 11;
			this.checkBoxEnabled.Text = "Plot data";
			this.checkBoxEnabled.UseVisualStyleBackColor = true;
			//
			// comboBoxY2Value
			//
			this.comboBoxY2Value.DropDownWidth = 250;
			this.comboBoxY2Value.FormattingEnabled = true;
			this.comboBoxY2Value.Items.AddRange(new object[] {
				"Copied from X values"});
			this.comboBoxY2Value.Location = new System.Drawing.Point(236, 12);
			this.comboBoxY2Value.Name = "comboBoxY2Value";
			this.comboBoxY2Value.Size = new System.Drawing.Size(121, 21);
			this.comboBoxY2Value.TabIndex = 12;
			//
			// comboBoxY1Value
			//
			this.comboBoxY1Value.DropDownWidth = 250;
			this.comboBoxY1Value.FormattingEnabled = true;
			this.comboBoxY1Value.Items.AddRange(new object[] {
				"Copied from X Values"});
			this.comboBoxY1Value.Location = new System.Drawing.Point(41, 38);
			this.comboBoxY1Value.Name = "comboBoxY1Value";
			this.comboBoxY1Value.Size = new System.Drawing.Size(121, 21);
			this.comboBoxY1Value.TabIndex = 12;
			//
			// comboBoxXValue
			//
			this.comboBoxXValue.DropDownWidth = 250;
			this.comboBoxXValue.FormattingEnabled = true;
			this.comboBoxXValue.Items.AddRange(new object[] {
				"PL.FB",
				"VBUS.VALUE",
				"DRV.ACTIVE",
				"TEMP.CONTROL",
				"TEMP.POWER1",
				"IL.CMD: Current command (Arms)",
				"IL.FB: Current feedback (Arms)",
				"VL.FB: Velocity feedback"});
			this.comboBoxXValue.Location = new System.Drawing.Point(41, 12);
			this.comboBoxXValue.Name = "comboBoxXValue";
			this.comboBoxXValue.Size = new System.Drawing.Size(121, 21);
			this.comboBoxXValue.TabIndex = 12;
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Blue;
			this.label4.Location = new System.Drawing.Point(207, 41);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(23, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "Y3:";
			//
			// comboBoxY3Value
			//
			this.comboBoxY3Value.DropDownWidth = 250;
			this.comboBoxY3Value.FormattingEnabled = true;
			this.comboBoxY3Value.Items.AddRange(new object[] {
				"Copied from X values"});
			this.comboBoxY3Value.Location = new System.Drawing.Point(236, 38);
			this.comboBoxY3Value.Name = "comboBoxY3Value";
			this.comboBoxY3Value.Size = new System.Drawing.Size(121, 21);
			this.comboBoxY3Value.TabIndex = 12;
			//
			// checkBoxIsY2OnY2Axis
			//
			this.checkBoxIsY2OnY2Axis.AutoSize = true;
			this.checkBoxIsY2OnY2Axis.Location = new System.Drawing.Point(363, 14);
			this.checkBoxIsY2OnY2Axis.Name = "checkBoxIsY2OnY2Axis";
			this.checkBoxIsY2OnY2Axis.Size = new System.Drawing.Size(60, 17);
			this.checkBoxIsY2OnY2Axis.TabIndex = 11;
			this.checkBoxIsY2OnY2Axis.Text = "Y2 axis";
			this.checkBoxIsY2OnY2Axis.UseVisualStyleBackColor = true;
			//
			// checkBoxIsY3OnY2Axis
			//
			this.checkBoxIsY3OnY2Axis.AutoSize = true;
			this.checkBoxIsY3OnY2Axis.Location = new System.Drawing.Point(363, 40);
			this.checkBoxIsY3OnY2Axis.Name = "checkBoxIsY3OnY2Axis";
			this.checkBoxIsY3OnY2Axis.Size = new System.Drawing.Size(60, 17);
			this.checkBoxIsY3OnY2Axis.TabIndex = 11;
			this.checkBoxIsY3OnY2Axis.Text = "Y2 axis";
			this.checkBoxIsY3OnY2Axis.UseVisualStyleBackColor = true;
			//
			// checkBoxLast10Seconds
			//
			this.checkBoxLast10Seconds.AutoSize = true;
			this.checkBoxLast10Seconds.Location = new System.Drawing.Point(435, 40);
			this.checkBoxLast10Seconds.Name = "checkBoxLast10Seconds";
			this.checkBoxLast10Seconds.Size = new System.Drawing.Size(104, 17);
			this.checkBoxLast10Seconds.TabIndex = 13;
			this.checkBoxLast10Seconds.Text = "Last 10 seconds";
			this.checkBoxLast10Seconds.UseVisualStyleBackColor = true;
			//
			// checkBoxShowRms
			//
			this.checkBoxShowRms.AutoSize = true;
			this.checkBoxShowRms.Location = new System.Drawing.Point(166, 40);
			this.checkBoxShowRms.Name = "checkBoxShowRms";
			this.checkBoxShowRms.Size = new System.Drawing.Size(34, 17);
			this.checkBoxShowRms.TabIndex = 14;
			this.checkBoxShowRms.Text = "R";
			this.checkBoxShowRms.UseVisualStyleBackColor = true;
			//
			// checkBoxFreezeY
			//
			this.checkBoxFreezeY.AutoSize = true;
			this.checkBoxFreezeY.Location = new System.Drawing.Point(557, 40);
			this.checkBoxFreezeY.Name = "checkBoxFreezeY";
			this.checkBoxFreezeY.Size = new System.Drawing.Size(68, 17);
			this.checkBoxFreezeY.TabIndex = 15;
			this.checkBoxFreezeY.Text = "Freeze Y";
			this.checkBoxFreezeY.UseVisualStyleBackColor = true;
			//
			// contextMenuStrip1
			//
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.setRefreshIntervalToolStripMenuItem,
				this.resetTMOffsetToolStripMenuItem,
				this.stashCurrentCurveToolStripMenuItem,
				this.lockY1AxisToolStripMenuItem,
				this.lockY2AxisToolStripMenuItem,
				this.resetXAutoScaleToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(222, 136);
			//
			// setRefreshIntervalToolStripMenuItem
			//
			this.setRefreshIntervalToolStripMenuItem.Name = "setRefreshIntervalToolStripMenuItem";
			this.setRefreshIntervalToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.setRefreshIntervalToolStripMenuItem.Text = "Set refresh interval...";
			this.setRefreshIntervalToolStripMenuItem.Click += new System.EventHandler(this.SetRefreshIntervalToolStripMenuItem_Click);
			//
			// resetTMOffsetToolStripMenuItem
			//
			this.resetTMOffsetToolStripMenuItem.Checked = true;
			this.resetTMOffsetToolStripMenuItem.CheckOnClick = true;
			this.resetTMOffsetToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.resetTMOffsetToolStripMenuItem.Name = "resetTMOffsetToolStripMenuItem";
			this.resetTMOffsetToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.resetTMOffsetToolStripMenuItem.Text = "Remove bias from $timediff";
			//
			// stashCurrentCurveToolStripMenuItem
			//
			this.stashCurrentCurveToolStripMenuItem.Name = "stashCurrentCurveToolStripMenuItem";
			this.stashCurrentCurveToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.stashCurrentCurveToolStripMenuItem.Text = "Stash current curve";
			this.stashCurrentCurveToolStripMenuItem.Click += new System.EventHandler(this.stashCurrentCurveToolStripMenuItem_Click);
			//
			// lockY1AxisToolStripMenuItem
			//
			this.lockY1AxisToolStripMenuItem.CheckOnClick = true;
			this.lockY1AxisToolStripMenuItem.Name = "lockY1AxisToolStripMenuItem";
			this.lockY1AxisToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.lockY1AxisToolStripMenuItem.Text = "Lock Y1 axis";
			this.lockY1AxisToolStripMenuItem.CheckedChanged += new System.EventHandler(this.lockY1AxisToolStripMenuItem_CheckedChanged);
			//
			// lockY2AxisToolStripMenuItem
			//
			this.lockY2AxisToolStripMenuItem.CheckOnClick = true;
			this.lockY2AxisToolStripMenuItem.Name = "lockY2AxisToolStripMenuItem";
			this.lockY2AxisToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.lockY2AxisToolStripMenuItem.Text = "Lock Y2 axis";
			this.lockY2AxisToolStripMenuItem.CheckedChanged += new System.EventHandler(this.lockY2AxisToolStripMenuItem_CheckedChanged);
			//
			// resetXAutoScaleToolStripMenuItem
			//
			this.resetXAutoScaleToolStripMenuItem.Name = "resetXAutoScaleToolStripMenuItem";
			this.resetXAutoScaleToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.resetXAutoScaleToolStripMenuItem.Text = "Reset X Auto Scale";
			this.resetXAutoScaleToolStripMenuItem.Click += new System.EventHandler(this.resetXAutoScaleToolStripMenuItem_Click);
			//
			// menuButton
			//
			this.menuButton.Location = new System.Drawing.Point(631, 10);
			this.menuButton.Menu = this.contextMenuStrip1;
			this.menuButton.Name = "menuButton";
			this.menuButton.Size = new System.Drawing.Size(41, 47);
			this.menuButton.TabIndex = 16;
			this.menuButton.UseVisualStyleBackColor = true;
			//
			// KollmorgenGraphForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 461);
			this.Controls.Add(this.menuButton);
			this.Controls.Add(this.checkBoxFreezeY);
			this.Controls.Add(this.checkBoxShowRms);
			this.Controls.Add(this.checkBoxLast10Seconds);
			this.Controls.Add(this.comboBoxXValue);
			this.Controls.Add(this.comboBoxY1Value);
			this.Controls.Add(this.comboBoxY3Value);
			this.Controls.Add(this.comboBoxY2Value);
			this.Controls.Add(this.checkBoxIsY3OnY2Axis);
			this.Controls.Add(this.checkBoxIsY2OnY2Axis);
			this.Controls.Add(this.checkBoxEnabled);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.graph);
			this.Name = "KollmorgenGraphForm";
			this.Text = "Graph";
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
