/*
 * Polls NTP servers on a UI timer and plots, for each server, the estimated clock error with a
 * min/max bar against running time, along with the drift between the system clock and a
 * stopwatch-based clock. Start reads the server list from the text box, builds one scatter curve
 * and one error-bar curve per server in _timeErrorLine, and sets _isMonitoring. Each tick, once
 * the countdown has expired, queries the next server in turn, adds points, optionally logs a line,
 * and restarts the countdown. Get Time queries the combo box server once, and the tick and the raw
 * response button then read its stored result.
 */
using TalviRen;
using TalviRen.Drawing;
using TalviRen.Net;
using TalviRen.UserControls;
using NortaDor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZedGraph;

namespace AlraDex.ClockTester
{
	public partial class ClockTesterForm : Form
	{
		public ClockTesterForm()
		{
			InitializeComponent();
			// Selects the first listed server so Get Time has a value without user input.
			comboBoxNtpServer.SelectedIndex = 0;
			_timeErrorLine = new Dictionary<string, CurveItem[]>();

			_timeSinceStarted = Stopwatch.StartNew();
			SetupGraph();
			// Must run before any tick, because MonotonicUtcNow reads the stopwatch created here.
			ResetReferenceDateTime();

		}

		private static string LogPath = Path.Combine(Paths.ZenbeTroHomeDir, "ClockTester");



		/// <summary>
		/// Starts expired so the first tick after Start sends a query at once.
		/// </summary>
		Countdown _timeUntilNextServerRefresh = Countdown.AlreadyExpired;

		/// <summary>
		/// Keyed by server name; [0] is the scatter curve of the estimated error, [1] is the
		/// error-bar curve from the minimum to the maximum error.
		/// </summary>
		Dictionary<string, CurveItem[]> _timeErrorLine;
		LineItem _utcMinusMonotonicLine;

		string[] _currentServerList = new string[0];
		/// <summary>
		/// Not reset by Start or Stop, so a restarted run continues the rotation; the tick wraps it
		/// to 0.
		/// </summary>
		int _nextServerIndex = 0;
		GraphColors _graphColors = new GraphColors();
		SntpClient _lastSntpResult;

		DateTime _referenceDateTime;
		Stopwatch _timeSinceReferenceDateTime;

		Stopwatch _timeSinceStarted = null;
		bool _isMonitoring = false;



		/// <summary>
		/// The system clock is sampled once at reset and then advanced only by the stopwatch.
		/// Example: reference 12:00:00.000 and 10 s elapsed gives 12:00:10.000; if the system clock
		/// then reads 12:00:10.003, UtcMinusMonotonic is +3 ms.
		/// </summary>
		DateTime MonotonicUtcNow => _referenceDateTime + TimeSpan.FromSeconds(_timeSinceReferenceDateTime.Elapsed.TotalSeconds);
		TimeSpan UtcMinusMonotonic => HighResolutionDateTime.UtcNow - MonotonicUtcNow;

		void ResetReferenceDateTime()
		{
			_referenceDateTime = HighResolutionDateTime.UtcNow;
			_timeSinceReferenceDateTime = Stopwatch.StartNew();
		}

		void SetupGraph()
		{
			ContextMenuAdditions.AddToGraph(graph);
			var graphPane = graph.GraphPane;
			graphPane.Title.IsVisible = false;
			graphPane.XAxis.Title.Text = "Running time (sec)";
			graphPane.XAxis.MajorGrid.IsVisible = true;
			graphPane.YAxis.Title.Text = "Clock error (millisec)";
			graphPane.YAxis.Scale.Format = ("0.0000");
			graphPane.YAxis.MajorGrid.IsVisible = true;
			graphPane.Y2Axis.Title.Text = "UTC - Ticks (msec)";
			graphPane.Y2Axis.IsVisible = true;
			// Created with no points; the tick appends one drift sample per query.
			_utcMinusMonotonicLine = graphPane.AddCurve("UTC - Ticks", null, Color.Green, SymbolType.None);
			_utcMinusMonotonicLine.Line.Width = 2;
		}

		void PopulateLabels(DateTime dtServer, SntpClient sntpClient)
		{
			labelCurrentTimeUtc.Text = dtServer.ToString("yyyy-MM-dd HH:mm:ss.fff");
			labelCurrentTimeLocal.Text = dtServer.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss.fff");
			labelRoundTripTime.Text = sntpClient.RoundTripTime.TotalSeconds + " sec";
			labelClockError.Text = sntpClient.EstimatedClockError_ActualMinusLocal.TotalSeconds + " sec";
		}


		// Get current NTP time

		private void ButtonGetTime_Click(object sender, EventArgs e)
		{
			try
			{
				string ntpServer = comboBoxNtpServer.Text;
				if (string.IsNullOrEmpty(ntpServer))
				{
					MessageBox.Show("Please select an NTP server");
					return;
				}

				var sntpClient = new SntpClient();
				sntpClient.NtpServer = ntpServer;
				sntpClient.UseHighResDateTimeIfAvailable = checkBoxUseHighResDateTime.Checked;
				var dtServer = sntpClient.GetNetworkTime();

				PopulateLabels(dtServer, sntpClient);
				_lastSntpResult = sntpClient;

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}


		private void buttonSetTime_Click(object sender, EventArgs e)
		{
			if (_lastSntpResult == null)
			{
				MessageBox.Show("Get time first");
				return;
			}
			try
			{
				MessageBox.Show("Not current enabled. (TODO: Call OffsetClock.exe)");


			}
			catch (Exception ex)
			{
				MessageBox.Show("Error setting time: " + ex.Message);
			}
		}

		string[] GetServerList()
		{
			var serverList = new List<string>();
			foreach (var line in textBoxServerList.Lines)
			{
				var noComment = Regex.Replace(line, "#.*", "");
				var noSpaces = noComment.Trim();
				if (noSpaces != "")
				{
					serverList.Add(noSpaces);
				}
			}
			return serverList.ToArray();
		}

		void CreateAndDestroyLineItems()
		{
			// Curves of servers that are still listed are moved from the old dictionary to the new
			// one. Whatever is left in the old dictionary afterwards belongs to servers no longer
			// listed, and those curves are taken off the pane.
			var newDict = new Dictionary<string, CurveItem[]>();

			// Create new graph items
			foreach (var s in _currentServerList)
			{
				if (_timeErrorLine.ContainsKey(s))
				{
					newDict[s] = _timeErrorLine[s];
					_timeErrorLine.Remove(s);
				}
				else
				{
					// Both curves of a new server share one color. Only the error-bar curve
					// carries the server name, so the legend shows one entry per server.
					var color = _graphColors.NextColor();
					var scatterPlotLine = graph.GraphPane.AddCurve(null, null, color, SymbolType.Diamond);
					scatterPlotLine.Symbol.Size = 3;
					// Hides the connecting line so each sample shows as a separate diamond.
					scatterPlotLine.Line.IsVisible = false;
					var errorBarLine = graph.GraphPane.AddErrorBar(s, null, color);
					newDict[s] = new CurveItem[] { scatterPlotLine, errorBarLine };
				}
			}
			// Remove unused graph items
			foreach (var k in _timeErrorLine.Keys)
			{
				graph.GraphPane.CurveList.Remove(_timeErrorLine[k][0]);
				graph.GraphPane.CurveList.Remove(_timeErrorLine[k][1]);
			}

			_timeErrorLine = newDict;

		}

		void WriteLogLine(double runningTimeSeconds, SntpClient sntpResult, double utcMinusTicksMsec)
		{
			var line = new StringBuilder();
			var header = new StringBuilder();
			header.Append("# ");
			bool isFirstItem = true;
			// Appends the name to the header and the value to the line with the same separator, so
			// the header columns match the data columns.
			Action<string, string> lineTable = (name, value) =>
			{
				if (!isFirstItem)
				{
					line.Append(", ");
					header.Append(", ");
				}
				isFirstItem = false;

				header.Append(name);
				line.Append(value);
			};

			lineTable("Running time (sec)", runningTimeSeconds.ToString("0.00000"));
			lineTable("Server", sntpResult.NtpServer.PadRight(25));
			lineTable("ServerIP", sntpResult.ResolvedIpAddress.ToString().PadRight(18));
			lineTable("ReceiveUtc", sntpResult.UtcWhenServerReceivedRequest.ToString("yyyy-MM-dd HH:mm:ss.fff"));
			lineTable("ReplyUtc", sntpResult.UtcWhenReplyDepartedServer.ToString("yyyy-MM-dd HH:mm:ss.fff"));
			lineTable("TimeOnServerMsec", sntpResult.TimeSpentOnServerMsec.ToString("0.00000"));
			lineTable("RoundTripMsec", sntpResult.RoundTripTime.TotalMilliseconds.ToString("0.0"));
			lineTable("EstErrorMsec", sntpResult.EstimatedClockError_ActualMinusLocal.TotalMilliseconds.ToString("0.0000"));
			lineTable("LI", sntpResult.LI.ToString());
			lineTable("Stratum", sntpResult.Stratum.ToString());
			lineTable("RefID", sntpResult.ReferenceIdentifier);
			lineTable("RawBytes", sntpResult.LatestRawBytes.ToHexString());
			lineTable("UtcMinusTicksMsec", utcMinusTicksMsec.ToString("0.000"));

			WriteLogLine(line.ToString(), header.ToString());
		}

		/// <summary>
		/// The file name uses the local date, so logging rolls over to a new file at local
		/// midnight. A failure creating the folder or writing the header or the line is dropped.
		/// </summary>
		void WriteLogLine(string text, string header)
		{
			var currentDate = DateTime.Now.ToString("yyyy-MM-dd");
			string outputFile = "ClockTester_" + currentDate + ".txt";
			var outputFilePath = PathUtil.CombinePaths(LogPath, outputFile);
			try
			{
				PathUtil.EnsureDirectoryExistsForFile(outputFilePath);
				// The header is written only when the day's file does not exist yet, so each file
				// starts with a single header line.
				if (!File.Exists(outputFilePath))
				{
					File.AppendAllText(outputFilePath, header + Environment.NewLine);
				}
				File.AppendAllText(outputFilePath, text + Environment.NewLine);
			}
			catch { }
		}


		private void timerRefresh_Tick(object sender, EventArgs e)
		{
			if (_lastSntpResult != null)
			{
				// Refreshed on every tick, whether or not monitoring is running.
				labelEstimatedUtcNow.Text = _lastSntpResult.EstimatedServerUtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff");
			}

			if (_currentServerList.Length > 0 && _isMonitoring && _timeUntilNextServerRefresh.Expired)
			{
				if (_timeSinceStarted == null)
				{
					_timeSinceStarted = Stopwatch.StartNew();
				}

				// Spread requests out over the interval
				if (_nextServerIndex >= _currentServerList.Length)
				{
					// Wraps the rotation. Example: with 3 servers the index goes 0, 1, 2, 0.
					_nextServerIndex = 0;
				}

				var currentServer = _currentServerList[_nextServerIndex];

				var scatterPlotLine = _timeErrorLine[currentServer][0];
				var errorBarLine = _timeErrorLine[currentServer][1];

				try
				{
					var sntpClient = new SntpClient();
					sntpClient.NtpServer = currentServer;
					sntpClient.UseHighResDateTimeIfAvailable = checkBoxUseHighResDateTime.Checked;
					var dtServer = sntpClient.GetNetworkTime();

					var secondsSinceFirstSync = _timeSinceStarted.Elapsed.TotalSeconds;
					// The error-bar point uses X for running time and Y and Z for the lower and
					// upper error in milliseconds. Example: a minimum of -0.002 s and a maximum of
					// 0.005 s give a bar from -2 to 5.
					errorBarLine.AddPoint(new PointPair(
						secondsSinceFirstSync,
						sntpClient.MinimumClockError_ActualMinusLocal.TotalSeconds * 1000,
						sntpClient.MaximumClockError_ActualMinusLocal.TotalSeconds * 1000));
					scatterPlotLine.AddPoint(secondsSinceFirstSync, sntpClient.EstimatedClockError_ActualMinusLocal.TotalSeconds * 1000);
					var utcMinusTicksMsec = UtcMinusMonotonic.TotalMilliseconds;
					_utcMinusMonotonicLine.AddPoint(_timeSinceStarted.Elapsed.TotalSeconds, utcMinusTicksMsec);
					if (checkBoxLogData.Checked)
					{
						WriteLogLine(secondsSinceFirstSync, sntpClient, utcMinusTicksMsec);
					}
				}
				catch (Exception ex)
				{
					// Written whether or not Log data is checked. The empty header means a new
					// day's file starts with a blank line if an error is its first entry.
					WriteLogLine("# ERROR syncing with " + currentServer + ": " + ex.Message, "");
					// double.MaxValue is ZedGraph's missing-point marker, so a failed query leaves
					// a gap in both curves instead of plotting a value.
					errorBarLine.AddPoint(double.MaxValue, double.MaxValue);
					scatterPlotLine.AddPoint(double.MaxValue, double.MaxValue);
				}
				// Applies the visibility settings to any newly created curves, then rescales the
				// axes and repaints after each sample.
				UpdateGraphSettings();

				_nextServerIndex++;
				// Each tick queries only one server, so with N servers a given server is queried
				// every N intervals. Example: 3 servers at 1.0 s means each is queried every 3 s.
				_timeUntilNextServerRefresh = new Countdown(numericRefreshIntervalSec.DoubleValue);
			}
		}

		void UpdateGraphSettings()
		{
			_utcMinusMonotonicLine.IsVisible = checkBoxShowUtcMinusTicks.Checked;
			_utcMinusMonotonicLine.IsY2Axis = checkBoxUtcMinusTicksOnY2Axis.Checked;
			// Shows the Y2 axis only while the drift curve is plotted on it.
			graph.GraphPane.Y2Axis.IsVisible = checkBoxUtcMinusTicksOnY2Axis.Checked;
			foreach (var line in _timeErrorLine.Values)
			{
				var errBarLine = line[1];
				errBarLine.IsVisible = checkBoxShowErrorBars.Checked;
			}
			graph.AxisChange();
			graph.Invalidate();
		}

		private void buttonClearGraph_Click(object sender, EventArgs e)
		{
			// Removes the points but keeps every curve, including the drift line. Restarting the
			// stopwatch makes new samples begin again at x = 0.
			foreach (var curveItem in graph.GraphPane.CurveList)
			{
				curveItem.Clear();
			}
			_timeSinceStarted = Stopwatch.StartNew();
			graph.AxisChange();
			graph.Invalidate();
		}

		void StartMonitoring()
		{
			// Locks the list so the curves stay matched to the server names read below.
			textBoxServerList.ReadOnly = true;
			_timeUntilNextServerRefresh = Countdown.AlreadyExpired;
			_currentServerList = GetServerList();
			// Must follow GetServerList, because the tick looks up each name of _currentServerList
			// in _timeErrorLine.
			CreateAndDestroyLineItems();
			_isMonitoring = true;
		}
		void StopMonitoring()
		{
			textBoxServerList.ReadOnly = false;
			// Keeps the curves, their points and the rotation index; a later Start rebuilds the
			// curves only for servers whose names changed.
			_isMonitoring = false;
		}

		private void buttonShowRawResponse_Click(object sender, EventArgs e)
		{
			if (_lastSntpResult == null)
			{
				MessageBox.Show("Get time first");
				return;
			}
			// Splits the response into rows of four bytes in hex, with a shorter last row when
			// needed. Example: 10 bytes give rows of 4, 4 and 2.
			var columnCount = 4;
			var sb = new StringBuilder();
			var data = _lastSntpResult.LatestRawBytes;
			for (int i = 0; i < data.Length; i += columnCount)
			{
				int remainingInArray = data.Length - i;
				var itemCount = Math.Min(columnCount, remainingInArray);
				var line = data.ToHexString(i, itemCount);
				sb.AppendLine(line);
			}
			MessageBox.Show(sb.ToString());
		}

		private void checkBoxShowErrorBars_CheckedChanged(object sender, EventArgs e)
		{
			UpdateGraphSettings();
		}

		private void linkLabelLogData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Without Explorer there is no file browser to open the folder in: show its path.
			if (Platform.IsWindows)
				Process.Start(LogPath);
			else
				MessageBox.Show(LogPath, "Log folder");
		}

		private void checkBoxUtcMinusTicksOnY2Axis_CheckedChanged(object sender, EventArgs e)
		{
			UpdateGraphSettings();
		}

		private void buttonStartMonitoring_Click(object sender, EventArgs e)
		{
			StartMonitoring();
		}

		private void buttonStopMonitoring_Click(object sender, EventArgs e)
		{
			StopMonitoring();
		}

		private void checkBoxShowUtcMinusTicks_CheckedChanged(object sender, EventArgs e)
		{
			UpdateGraphSettings();
		}

		private void buttonTestSleep_Click(object sender, EventArgs e)
		{
			// Opened without blocking, so monitoring keeps running while the sleep tester window
			// is open.
			var form = new SleepTesterForm();
			form.Show();
		}
	}
}
