/*
 * Plots up to four scrolling time curves against seconds since creation or the last Clear. AddLine
 * must fill an index before AddSample uses it; each curve keeps its last 5000 points. Unless
 * zoomed, the x axis shows the last 10 seconds; Pause keeps collecting points but skips redraws.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AltaNix;
using ZedGraph;

namespace AlraDex.AmcTester {
	public partial class GraphForm : SingleInstanceForm {

		/// <summary>
		/// Time origin for every sample; Clear restarts it.
		/// </summary>
		private Stopwatch _runningTime = Stopwatch.StartNew();
		private LineItem[] _lines;

		public GraphForm() {
			InitializeComponent();
			var gp = graph.GraphPane;
			gp.Title.IsVisible = false;
			gp.XAxis.Title.Text = "Time (sec)";
			gp.XAxis.MajorGrid.IsVisible = true;
			gp.YAxis.Title.Text = "Value";
			gp.YAxis.MajorGrid.IsVisible = true;
			gp.YAxis.Scale.Mag = 0;
			gp.YAxis.Scale.Format = "0.###";
			// Slots 0 to 3, filled by AddLine.
			_lines = new LineItem[4];
		}

		public string YAxisTitle {
			get { return graph.GraphPane.YAxis.Title.Text; }
			set { graph.GraphPane.YAxis.Title.Text = value; }
		}

		public double YAxisScale { get; set; }

		public void AddLine(int index, string label, Color color) {
			var data = new RollingPointPairList(5000);
			_lines[index] = graph.GraphPane.AddCurve(label, data, color);
			_lines[index].Line.IsVisible = true;
			_lines[index].Symbol.IsVisible = false;
		}

		public void AddSample(int index, double value) {
			var time = _runningTime.Elapsed.TotalSeconds;
			_lines[index].AddPoint(time, value);
			// When the user has zoomed, the axes are left as they are.
			if(!graph.GraphPane.IsZoomed) {
				graph.GraphPane.XAxis.Scale.Min = time - 10;
				graph.GraphPane.XAxis.Scale.Max = time;
				// YAxisScale 0 means auto-scaling; e.g. 2.5 fixes the axis to -2.5..2.5 unless Max
				// Y Scale is checked.
				if(YAxisScale == 0 || checkBoxMaxYScale.Checked) {
					graph.GraphPane.YAxis.Scale.MinAuto = true;
					graph.GraphPane.YAxis.Scale.MaxAuto = true;
				} else {
					graph.GraphPane.YAxis.Scale.Min = -YAxisScale;
					graph.GraphPane.YAxis.Scale.Max = YAxisScale;
				}
			}
			
			if(!checkBoxPause.Checked) {
				graph.AxisChange();
				graph.Invalidate();
			}
		}

		private void buttonClear_Click(object sender, EventArgs e) {
			_runningTime = Stopwatch.StartNew();
			foreach(var line in _lines)
				if(line != null)
					line.Clear();
			graph.AxisChange();
			graph.Invalidate();
		}

		/// <summary>
		/// Also wired to the Max Y Scale checkbox; unpausing redraws once to show points added
		/// while paused.
		/// </summary>
		private void checkBoxPause_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkBoxPause.Checked)
			{
				graph.AxisChange();
				graph.Invalidate();
			}
		}
	}
}
