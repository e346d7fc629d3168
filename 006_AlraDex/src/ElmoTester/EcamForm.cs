/*
 * Handles three jobs against one drive session: it reads table entries back with "ET[i]" queries
 * and plots them in red; it loads numbers from a file, optionally rescales them, plots them in
 * blue and writes them to the drive with "ET[i]=value" commands; and it starts and stops playback
 * by sending EM settings and motion commands. File data lives in two lists: the raw values, which
 * stay as read, and the normalized values, which are what gets plotted and sent. Normalizing
 * always starts again from the raw values, so pressing it twice does not stack the scaling.
 */
namespace AlraDex.ElmoTester
{
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AltaNix;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;
using TalviRen.UserControls;
using ZedGraph;
using System.Linq;

public partial class EcamForm : SingleInstanceForm
{
	/// <summary>
	/// Supplied by the caller; every read, write and playback command goes through it.
	/// </summary>
	private ElmoCommSession _elmo;
	/// <summary>
	/// Both curves are created once in SetupGraph and later only cleared and refilled.
	/// </summary>
	private LineItem _ecamLine;
	private LineItem _loadedLine;
	/// <summary>
	/// Kept exactly as parsed from the file so that each normalization starts from the same data.
	/// </summary>
	private List<double> _loadedTableRaw;
	/// <summary>
	/// Starts as a copy of the raw list and is replaced by NormalizeTable; plotting, status and
	/// sending all use this list.
	/// </summary>
	private List<double> _loadedTableNormalized;

	//-------------------------------------------------------------------------
	public EcamForm(ElmoCommSession elmo)
	{
		InitializeComponent();

		// Must run after InitializeComponent, because it needs the graph control that method
		// creates.
		this.SetupGraph();
		_elmo = elmo;
	}

	//-------------------------------------------------------------------------
	private void SetupGraph()
	{
		GraphPane pane = this.graph.GraphPane;
		pane.XAxis.Title.Text = "Index";
		pane.YAxis.Title.Text = "Value";

		pane.XAxis.MajorGrid.IsVisible = true;
		pane.YAxis.MajorGrid.IsVisible = true;

		pane.Title.IsVisible = false;

		_ecamLine = pane.AddCurve(null, null, System.Drawing.Color.Red);
		_loadedLine = pane.AddCurve(null, null, System.Drawing.Color.Blue, SymbolType.None);
	}

	//-------------------------------------------------------------------------
	private void Log(string text)
	{
		this.textBoxLog.AppendText(text + Environment.NewLine);
	}

	//-------------------------------------------------------------------------
	private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
	{
		this.LoadDataFromFile();
	}

	//-------------------------------------------------------------------------
	private void LoadDataFromFile()
	{
		using (var dialog = new OpenFileDialog())
		{
			dialog.Filter = "ECAM Files (*.ecam)|*.ecam";
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			var list = new List<double>();
			try
			{
				foreach (var line in File.ReadAllLines(dialog.FileName))
				{
					// Any line that fails to parse stops the whole load, and the previously loaded
					// tables are kept.
					if (!TalviRen.StringUtil.TryParseDoubleStrict(line, out var value))
					{
						MessageBox.Show("Unable to parse value: " + line);
						return;
					}
					list.Add(value);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to read file: " + ex.Message);
				return;
			}

			// Reached only once every line has parsed.
			_loadedTableRaw = list;
			_loadedTableNormalized = new List<double>(list);
		}

		this.PlotLoadedTable();
		this.UpdateLoadedTableStatus();
	}

	//-------------------------------------------------------------------------
	private void UpdateLoadedTableStatus()
	{
		// Min and Max throw on an empty list, so an empty file is reported here instead.
		if (_loadedTableNormalized == null || _loadedTableNormalized.Count == 0)
		{
			this.labelLoadedTableStatus.Text = "No table loaded";
			return;
		}

		double min = _loadedTableNormalized.Min();
		double max = _loadedTableNormalized.Max();
		this.labelLoadedTableStatus.Text = string.Format("{0} points, min {1:0.00} max {2:0.00}",
			_loadedTableNormalized.Count,
			min,
			max);
	}

	//-------------------------------------------------------------------------
	private void PlotLoadedTable()
	{
		if (_loadedTableNormalized == null)
		{
			return;
		}

		_loadedLine.Clear();
		// Indexes start at 1 to match the ET indexes, and each value is drawn as a flat step from
		// i to i+1. For example, [5, 7] gives the points (1,5), (2,5), (2,7), (3,7).
		for (int i = 1; i <= _loadedTableNormalized.Count; i++)
		{
			double value = _loadedTableNormalized[i - 1];
			_loadedLine.AddPoint(i, value);
			_loadedLine.AddPoint(i + 1, value);
		}

		this.graph.AxisChange();
		this.graph.Invalidate();
	}

	//-------------------------------------------------------------------------
	private void SendLoadedTable()
	{
		if (_loadedTableNormalized == null)
		{
			return;
		}

		var watch = Stopwatch.StartNew();
		for (int i = 1; i <= _loadedTableNormalized.Count; i++)
		{
			// Values pass through RoundInt even when the round checkbox is off. List element 0
			// goes to ET[1].
			int value = _loadedTableNormalized[i - 1].RoundInt();
			try
			{
				_elmo.SendCommand($"ET[{i}]={value}");
			}
			catch (Exception ex)
			{
				// Stops at the first failure; entries written before it stay on the drive.
				Log("Error sending table: " + ex.Message);
				return;
			}
		}
		Log($"Sent {_loadedTableNormalized.Count} values in {watch.ElapsedMilliseconds} msec");
	}

	//-------------------------------------------------------------------------
	private void ButtonRead_Click(object sender, EventArgs e)
	{
		// Does nothing if not connected, and gives no message.
		if (!_elmo.IsConnected)
		{
			return;
		}

		int startIndex = this.numericStartIndex.IntValue;
		int endIndex = this.numericEndIndex.IntValue;

		_ecamLine.Clear();

		var watch = Stopwatch.StartNew();
		// The range includes both ends, with one GetInt round trip per index. If start is greater
		// than end, the curve is left empty.
		for (int i = startIndex; i <= endIndex; i++)
		{
			int value = _elmo.GetInt($"ET[{i}]");
			_ecamLine.AddPoint(i, value);
		}
		Log($"Read table in {watch.ElapsedMilliseconds} msec");

		this.graph.AxisChange();
		this.graph.Invalidate();
	}

	//-------------------------------------------------------------------------
	private void ButtonSendTable_Click(object sender, EventArgs e)
	{
		this.SendLoadedTable();
	}

	//-------------------------------------------------------------------------
	private void ButtonLoadFromFile_Click(object sender, EventArgs e)
	{
		this.LoadDataFromFile();
	}

	//-------------------------------------------------------------------------
	private void ButtonNormalize_Click(object sender, EventArgs e)
	{
		double newMax = this.numericNormalizeMax.DoubleValue;
		this.NormalizeTable(newMax);
	}

	//-------------------------------------------------------------------------
	private void NormalizeTable(double newMax)
	{
		if (_loadedTableRaw == null || _loadedTableRaw.Count == 0)
		{
			return;
		}

		double min = _loadedTableRaw.Min();
		double max = _loadedTableRaw.Max();
		// This is half the span, so the result runs from -newMax to +newMax. For example, raw
		// values 0..10 give range 5 and midpoint 5; with newMax 2 the factor is 0.4, so 0 maps to
		// -2 and 10 maps to 2.
		double range = (max - min) / 2;
		double midpoint = (min + max) / 2;

		// A constant table has a zero range, and this turns every value into 0 rather than
		// dividing by zero.
		double multiplyFactor = range == 0 ? 0 : newMax / range;
		bool roundToInteger = this.checkBoxRoundToInteger.Checked;

		_loadedTableNormalized = new List<double>();
		foreach (var val in _loadedTableRaw)
		{
			var normal = (val - midpoint) * multiplyFactor;
			if (roundToInteger)
			{
				normal = Math.Round(normal);
			}

			_loadedTableNormalized.Add(normal);
		}

		this.UpdateLoadedTableStatus();
		this.PlotLoadedTable();

	}

	//-------------------------------------------------------------------------
	private void ButtonStartPlayback_Click(object sender, EventArgs e)
	{
		if(!_elmo.IsConnected)
		{
			return;
		}

		int startIndex = this.numericPlaybackStartIndex.IntValue;
		int endIndex = this.numericPlaybackEndIndex.IntValue;

		_elmo.SendCommand("EM[1] = 2");
		_elmo.SendCommand($"EM[5] = {startIndex}");
		_elmo.SendCommand($"EM[2] = {endIndex}");
		_elmo.SendCommand("EM[3] = 0");
		_elmo.SendCommand("EM[4] = 1");
		_elmo.SendCommand("EM[7] = 0");
		_elmo.SendCommand("EM[9] = 1");
		_elmo.SendCommand("EM[10] = 1");
		_elmo.SendCommand("EM[11] = 40");
		_elmo.SendCommand("EI");

		_elmo.SendCommand("RM=1");

		// For example, start 1 and end 2048 give JP=2047.
		double steps = endIndex - startIndex;
		_elmo.SendCommand($"JP={steps}");
		_elmo.SendCommand("BG");
	}

	//-------------------------------------------------------------------------
	private void ButtonStopPlayback_Click(object sender, EventArgs e)
	{
		if(!_elmo.IsConnected)
		{
			return;
		}

		// Stopping sends only RM=0.
		_elmo.SendCommand("RM=0");
	}

	//-------------------------------------------------------------------------
	private void LinkLabelPlotEcamIndex_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		// Each click opens a new window, with EM[8] preselected as its Y1 item.
		var form = new ElmoGraphForm(_elmo);
		form.Show();
		form.SetY1Item("EM[8]: ECAM Index");
		form.ApplySelectedIndexes();
	}
}
}
