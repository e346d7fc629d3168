/*
 * Lets the user write a PVT table as comma-separated Time, Pos, Vel rows, or generate one from an
 * expression, plot its points, and drive the motion controller through MMCLibDotNET. The buttons
 * need a set order: Allocate calls InitTable and stores TableHandle, Populate appends the parsed
 * rows to that table, and Move starts it on the main form's first axis. Samples passed to AddData
 * are plotted against time since the last move started. The timer redraws the graph only when new
 * samples have arrived.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Globalization;
using ZedGraph;
using TalviRen.Scripting;
using NortaDor;

namespace AlraDex.MaestroTester
{
	public partial class PvtForm : AltaNix.SingleInstanceForm
	{
		MaestroTesterForm _mainForm;
		LineItem _pvtPointsLine;
		LineItem _setpointLine;
		LineItemWithCursor _actualPositionLine;
		/// <summary>
		/// Stays 0 until InitTable succeeds; Populate and Move pass whatever value it holds.
		/// </summary>
		uint TableHandle = 0;
		/// <summary>
		/// MinValue means no move has started yet, so AddData plots samples at t = 0.
		/// </summary>
		DateTime _startTimeUtc = DateTime.MinValue;

		public PvtForm(MaestroTesterForm mainForm)
		{
			InitializeComponent();
			_mainForm = mainForm;
			comboBoxFunc.SelectedIndex = 0;
			SetupGraph();
		}

		void SetupGraph()
		{
			ContextMenuAdditions.AddToGraph(graph);
			GraphPane pane = graph.GraphPane;
			pane.XAxis.Title.Text = "Time (sec)";
			pane.YAxis.Title.Text = "Position";
			pane.XAxis.MajorGrid.IsVisible = true;
			pane.YAxis.MajorGrid.IsVisible = true;
			_pvtPointsLine     = pane.AddCurve(null, null, Color.Red);
			_setpointLine      = LineItemWithCursor.Add(pane, "Setpoint", null , Color.Green);
			_actualPositionLine= LineItemWithCursor.Add(pane, "Position", null, Color.Blue);
		}

		/// <summary>
		/// Each row must hold exactly three double fields. Returns all rows flattened as time, pos,
		/// vel, time, pos, vel, and so on, which is the layout the populate loop slices up. It also
		/// redraws the red curve of time against position.
		/// </summary>
		double[] ParsePvtTable(string text)
		{
			// Clearing first makes the red curve show only the rows of the current text.
			_pvtPointsLine.Clear();
			List<double> array = new List<double>();

			TalviRen.CsvParser parser = new TalviRen.CsvParser();
			parser.RequiredNumFields = 3;
			parser.RequiredType.Add("double");
			parser.RequiredType.Add("double");
			parser.RequiredType.Add("double");
			foreach (TalviRen.CsvRow row in parser.ParseText(text))
			{
				double[] tuple = row.ToDoubleArray();
				array.AddRange(tuple);
				double t = tuple[0];
				double p = tuple[1];
				_pvtPointsLine.AddPoint(t, p);
			}

			graph.AxisChange();
			graph.Invalidate();
			return array.ToArray();
		}

		void buttonAllocateTable_Click(object sender, EventArgs e)
		{
			int maestroHandle = _mainForm.MaestroHandle;

			float[] commandedPosition = new float[1];
			uint NumOfTables = 1000;
			uint TableNum = 1;
			ushort axisReference = _mainForm.Axis[0].AxisReference;
			ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.MC_BUFFERED_MODE_ENUM bufferedMode = ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.MC_BUFFERED_MODE_ENUM.mcExecute;
			ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.NC_TRANSITION_MODE_ENUM transitionMode= ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.NC_TRANSITION_MODE_ENUM.TM_NONE;
			ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.NC_MOTION_TABLE_TYPE_ENUM tableType = ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.NC_MOTION_TABLE_TYPE_ENUM.TABLE_TYPE_INT;

			try
			{
				Stopwatch sw = Stopwatch.StartNew();
				// On an MMCException a message is shown and TableHandle keeps its previous value.
				this.TableHandle = ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.MMCConnection.InitTable(maestroHandle, commandedPosition, transitionMode, bufferedMode, tableType, ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.MC_COORD_SYSTEM_ENUM.mcACS, NumOfTables, TableNum, axisReference, 1, 1, 1, 0, 0, 1);
				sw.Stop();
				labelStatus.Text = $"InitTable={TableHandle} in {sw.Elapsed.TotalMilliseconds:0.00} ms";
			}
			catch (ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.MMCException ee)
			{
				MessageBox.Show($"{ee.What}. Error {ee.MMCError}");
			}
		}

		private void buttonPopulateTable_Click(object sender, EventArgs e)
		{
			try
			{
				double[] array = ParsePvtTable(textBoxPvtTable.Text);
				int numStride = 3; // number of words in each point (Time, Pos, Vel)
				int numPts = array.Length / numStride;

				int maestroHandle = _mainForm.MaestroHandle;
				byte numOfRetries = 1;
				byte lastSegment = 0;
				Stopwatch sw = Stopwatch.StartNew();
				int pInd = 0;
        // Integer division gives 170 / 3 = 56 points (168 words) per call. For example, 120 points
        // are sent as 56, 56 and 8, so cnt ends at 3.
        int maxPointsInPacket = 170 / numStride;
        int cnt = 0;
				while (pInd<numPts)
				{
          int numThisTimePts = Math.Min(numPts - pInd, maxPointsInPacket);
          int numThisTimeWords = numThisTimePts * numStride;
          // tInd is the word offset of point pInd in the flat array, three words per point.
          int tInd = pInd * numStride;
          var arr = new double[numThisTimeWords];
          Array.Copy(array, tInd, arr, 0, numThisTimeWords);
          // pInd is passed as the starting point index, so each chunk is placed right after the
          // one before it.
          ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.MMCConnection.AppendPointsToTable(_mainForm.MaestroHandle, arr, ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.NC_MOTION_TABLE_TYPE_ENUM.TABLE_TYPE_INT, this.TableHandle, (uint)pInd, (uint)numThisTimePts, numOfRetries, lastSegment);
          cnt++;
          pInd += numThisTimePts;
				}
				sw.Stop();
				labelStatus.Text = $"AppendPoints: {cnt} calls, {numPts} points in {sw.Elapsed.TotalMilliseconds:0.00} ms";
			}
			catch (ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.MMCException ee)
			{
				MessageBox.Show($"{ee.What}. Error {ee.MMCError}");
			}
		}

		private void buttonUnloadTable_Click(object sender, EventArgs e)
		{
			try
			{
				int maestroHandle = _mainForm.MaestroHandle;
				Stopwatch sw = Stopwatch.StartNew();
				ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.MMCConnection.UnloadTable(maestroHandle, uint.MaxValue);
				sw.Stop();
				labelStatus.Text = $"Unload: {sw.Elapsed.TotalMilliseconds:0.00} ms";
			}
			catch (ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.MMCException ee)
			{
				MessageBox.Show($"{ee.What}. Error {ee.MMCError}");
			}
		}

		private void buttonMove_Click(object sender, EventArgs e)
		{
			try
			{
				Stopwatch sw = Stopwatch.StartNew();
				uint table=_mainForm.Axis[0].MoveTable(ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.MC_BUFFERED_MODE_ENUM.mcAborting, this.TableHandle, 0);
				sw.Stop();
				// The start time is set only after MoveTable returns without an exception, and
				// AddData measures its time axis from it.
				_startTimeUtc = TalviRen.HighResolutionDateTime.UtcNow;
				labelStatus.Text = $"MoveTable: {sw.Elapsed.TotalMilliseconds:0.00} ms";
			}
			catch (ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET.MMCException ee)
			{
				MessageBox.Show($"{ee.What}. Error {ee.MMCError}");
			}
		}

		private void buttonGenerateFromFunc_Click(object sender, EventArgs e)
		{
			Func<double, double> func;
			string expr = comboBoxFunc.Text;
			try
			{
				// These give the expression sin and cos helpers, which wrap Math.
				string extraMeth =
					"static double sin(double x) { return Math.Sin(x); } "+
					"double cos(double x) { return Math.Cos(x); }";
				func = ExpressionCompiler.CompileExpression<double, double>(expr, "x", extraMeth, "", null);
			}
			catch (Exception ee)
			{
				MessageBox.Show(ee.Message);
				return;
			}
			double duration = numericDurationSec.DoubleValue;
			double step = numericIntervalSec.DoubleValue;
			// A zero or negative step would stop the generation loop from ever reaching the
			// duration.
			if (step <= 0)
			{
				MessageBox.Show("Interval must be greater than zero");
				return;
			}
			StringBuilder builder = new StringBuilder();
			// With the default duration of 10 and interval of 0.5, this writes rows at 0, 0.5, …,
			// 9.5, and no row at 10.
			for (double pos = 0; pos<duration; pos += step)
			{
				// Velocity is a central difference over 1 ms, (f(t+0.0005) − f(t−0.0005)) / 0.001.
				// For 500*sin(x) at x = 0 this gives about 500.
				double d = 0.001;
				double y2 = func(pos-d/2);
				double y1 = func(pos);
				double y3 = func(pos + d / 2);
				double v = (y3 - y2) / d;
				// InvariantCulture keeps '.' as the decimal point, so the numbers never clash with
				// the comma field separators.
				builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0:0.0000}, {1}, {2}", pos, y1, v));
			}
			textBoxPvtTable.Text = builder.ToString();
		}

		internal void AddData(DataSample sample)
		{
			if (checkBoxPlotPosition.Checked)
			{
				double t;
				if (_startTimeUtc!=DateTime.MinValue)
				{
					t = (TalviRen.HighResolutionDateTime.UtcNow - _startTimeUtc).TotalSeconds;
					// Time is clamped to duration + 2 s, so late samples pile up at the right
					// edge. With a duration of 10, a sample taken 15 s after the move is plotted
					// at t = 12.
					t = Math.Min(t, numericDurationSec.DoubleValue + 2);
				}
				else
				{
					t = 0;
				}
				_setpointLine.AddPoint(t, sample.Axis[0].TargetPosCounts);
				_actualPositionLine.AddPoint(t, sample.Axis[0].PosCounts);
				// Setting only a flag here means several samples are drawn in one redraw on the
				// next timer tick.
				_hasNewDataToDisplay = true;
			}
		}

		bool _hasNewDataToDisplay = false;

		private void timerRefresh_Tick(object sender, EventArgs e)
		{
			if (_hasNewDataToDisplay)
			{
				graph.AxisChange();
				graph.Invalidate();
				_hasNewDataToDisplay = false;
			}
		}

		private void buttonClearPos_Click(object sender, EventArgs e)
		{
			// Clears only the live curves and keeps the red PVT points; Clear all also removes
			// those.
			_actualPositionLine.Clear();
			_setpointLine.Clear();
			graph.Invalidate();
		}

		private void buttonClearAll_Click(object sender, EventArgs e)
		{
			_pvtPointsLine.Clear();
			_actualPositionLine.Clear();
			_setpointLine.Clear();
			graph.Invalidate();
		}

	}
}
