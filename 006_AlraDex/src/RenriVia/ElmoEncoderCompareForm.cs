/*
 * Compares the WelteRia axis position with an Elmo encoder and plots the difference in arcseconds
 * against the Elmo angle. The Elmo connection lives in a monitor thread. Each
 * UpdateWelteRiaPosition call pairs the latest WelteRia counts with that thread's last Elmo value
 * into a sample, and a sample is stored and redrawn only while recording is checked. The graph
 * view can fold the data into cycles of a set length, median-filter it, and fit a sine at that
 * cycle length. PE and backlash tests run as YieldScript coroutines stepped by the refresh timer;
 * they move the axis with GotoDegs and poll its status word until each move ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using TalviRen.Hardware.Elmo;
using TalviRen;
using TalviRen.Maths;
using System.Threading;
using TalviRen.Scripting;
using System.Drawing;
using ZedGraph;
using NortaDor;
using TalviRen.Drawing;
using TalviRen.Hardware.Efa;
using System.Collections;
using TalviRen.MotionControl;
using ElmoMotionControlComponents.Common.EASComponents;
using Label = System.Windows.Forms.Label;

namespace AlraDex.RenriVia
{
  /// <summary>
  /// A single-instance window that owns the Elmo monitor thread and drives the WelteRia axis
  /// through the control passed to it.
  /// </summary>
  public class ElmoEncoderCompareForm : AltaNix.SingleInstanceForm
  {
    /// <summary>
    /// Holds the Elmo connection. The form reads LastEncoderValue and LastException from it, and
    /// sends encoder writes through RunOnThread.
    /// </summary>
    ElmoEncoderMonitorThread _elmoThread;
    /// <summary>
    /// The curve that DatasetToGraph rewrites. "New line" swaps in a fresh curve, and older curves
    /// keep the points they had.
    /// </summary>
    LineItemWithCursor _line;
    /// <summary>
    /// The running test coroutine, or null when idle. The timer steps it, and Stop sets it to null.
    /// </summary>
    YieldScript _currentScript;
    TalviRen.CsvWriter _csvWriter;
    /// <summary>
    /// Every recorded or loaded sample. Each redraw rebuilds the plotted points from this dataset,
    /// so display options never change the data itself.
    /// </summary>
    EncoderCompareDataset _dataset = new EncoderCompareDataset();
    readonly ucWelteRiaAxisControl _axisControl;
    private TextBox textBoxLog;
    private GraphColors _graphColors = new GraphColors();
    private Label label4;
    private Label label3;
    private TalviRen.UserControls.ucDoubleUpDown numericEfaCountsPerRev;
    private TalviRen.UserControls.ucDoubleUpDown numericElmoCountsPerRev;
    private Button buttonClear;
    /// <summary>
    /// A one-shot request that the next UpdateEncoderReport consumes and clears.
    /// </summary>
    private bool _doSyncElmoEncoder = false;
    private System.Windows.Forms.Timer timerRefresh;
    private Button buttonNewLine;
    private ZedGraphControl graph;
    private Button buttonConnect;
    private Label label2;
    private TalviRen.UserControls.ucComPortSelector comPortSelectorElmo;
    private Button buttonDisconnect;
    private string CsvFileDir = Path.Combine(TalviRen.Paths.ZenbeTroHomeDir, "ElmoEncoderCompare");
    /// <summary>
    /// The last WelteRia count reported. It is kept even when the Elmo is disconnected and no
    /// sample is taken.
    /// </summary>
    private int _welteriaCounts = 0;
    private Button buttonSetElmoEncoder;
    private CheckBox checkBoxRecordData;
    private Button buttonLoadCsv;
    private CheckBox checkBoxAutoDetectPort;
    private CheckBox checkBoxShowWormCycle;
    private TalviRen.UserControls.ucDoubleUpDown numericCycleDegs;
    private Label labelStats;
    private TextBox textBoxStatus;
    private Button buttonAutoSyncElmoEncoder;
    private TabControl tabControl2;
    private TabPage tabPage2;
    private TabPage tabPage3;
    private Label label1;
    private Button buttonFindHome;
    private Button buttonTestReversePE;
    private Button buttonForwardPE;
    private CheckBox checkBoxClearGraph;
    private Button buttonSaveCsv;
    private CheckBox checkBoxMedian;
    private Button buttonStop;
    private Button buttonSaveForwardPE;
    private Button buttonSaveReversePE;
    private Button buttonTestBacklash;
    private Button buttonSaveBacklash;
    private CheckBox checkBoxFitSine;
    private TalviRen.UserControls.ucDoubleUpDown numericForwardPEStartPos;
    private Label label5;
    private Label label6;
    private TalviRen.UserControls.ucDoubleUpDown numericPEAproachDist;
    private Label label7;
    private TalviRen.UserControls.ucDoubleUpDown numericPEMeasureDist;
    private TalviRen.UserControls.ucDoubleUpDown numericPEApproachVel;
    private Label label9;
    private Label label8;
    private TalviRen.UserControls.ucDoubleUpDown numericPEMeasureVel;
    private Label label10;
    private TalviRen.UserControls.ucDoubleUpDown numericReversePEStartPos;
    private Label label11;
    /// <summary>
    /// Re-entrancy guard for the timer tick. A script step can check "Fit sine", whose handler
    /// calls Application.DoEvents, and that can deliver another tick while Step is still running.
    /// </summary>
    bool _isInTimer = false;
    /// <summary>
    /// Cached fit curve, or null if none has been computed. ClearData resets it so the next fit
    /// uses fresh data.
    /// </summary>
    private LineItem _bestFitSine;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Note: A non-modal SingleInstanceForm derives from Form, and therefore
    /// exhibits normal Form behavior.
    /// </summary>
    public ElmoEncoderCompareForm(ucWelteRiaAxisControl axisControl)
    {
      InitializeComponent();
      SetupGraph();
      AltaNix.UpDownAdjust.EnableForAllNumericUpDowns(this);
      // The monitor thread must exist before EnableDisableControls, which reads its IsConnected.
      _elmoThread = new ElmoEncoderMonitorThread();
      EnableDisableControls();
      _axisControl = axisControl;
    }

    /// <summary>
    /// Each WelteRia position update takes one sample, so the sample rate follows how often the caller
    /// reports positions.
    /// </summary>
    public void UpdateWelteRiaPosition(int encoderCounts)
    {
      _welteriaCounts = encoderCounts;
      UpdateEncoderReport();
    }

    void SetupGraph()
    {
      // The first curve takes the first colour from _graphColors, and each later "New line" takes
      // the next one.
      NortaDor.ContextMenuAdditions.AddToGraph(graph);
      GraphPane pane = graph.GraphPane;
      _line = LineItemWithCursor.Add(pane, null, null, _graphColors.NextColor());
      pane.Title.IsVisible = false;
      pane.XAxis.Title.Text = "Elmo Encoder Position (degs)";
      pane.XAxis.MajorGrid.IsVisible = true;
      pane.YAxis.Title.Text = "Position difference (arcsec)";
      pane.YAxis.MajorGrid.IsVisible = true;
    }

    /// <summary>
    /// Counts-per-rev come from the Settings fields at call time. At the defaults, 1 deg is about
    /// 10103.5 WelteRia counts or about 88888.9 Elmo counts.
    /// </summary>
    private Angle EfaCountsToAngle(double counts)
    {
      return Angle.FromRevs(counts / numericEfaCountsPerRev.DoubleValue);
    }

    private Angle ElmoCountsToAngle(double counts)
    {
      return Angle.FromRevs(counts / numericElmoCountsPerRev.DoubleValue);
    }

    /// <summary>
    /// Rounds to the nearest count. GotoDegs also uses this conversion for velocities.
    /// </summary>
    private int EfaAngleToCounts(Angle angle)
    {
      return MathUtil.RoundInt(angle.Revs * numericEfaCountsPerRev.DoubleValue);
    }

    private int ElmoAngleToCounts(Angle angle)
    {
      return MathUtil.RoundInt(angle.Revs * numericElmoCountsPerRev.DoubleValue);
    }

    private void Log(string text)
    {
      textBoxLog.AppendText(text + Environment.NewLine);
    }

    //-------------------------------------------------------------------------
    // Elmo
    //-------------------------------------------------------------------------
    void ConnectElmo()
    {
      try
      {
        // With autodetect on, the otherPort result is written into the selector so the Connect
        // call below uses it.
        if (checkBoxAutoDetectPort.Checked)
        {
          string elmoPort, otherPort;
          ElmoUsb.FindSerialPorts(out elmoPort, out otherPort);
          comPortSelectorElmo.SelectedPort = otherPort;
        }
        _elmoThread.Connect(comPortSelectorElmo.SelectedPort);
      }
      catch (Exception ex)
      {
        // Connection errors are shown in a dialog instead of escaping the click handler.
        AltaNix.GuiUtil.ErrorDialog(ex);
      }
    }

    void DisconnectElmo()
    {
      _elmoThread.Disconnect();
    }

    void UpdateEncoderReport()
    {
      // The error is logged once and then cleared, so the same exception is not logged again on
      // each update.
      if (_elmoThread.LastException != null)
      {
        Log("Elmo encoder error: " + _elmoThread.LastException.Message);
        _elmoThread.LastException = null;
      }
      if (!_elmoThread.IsConnected)
        return;
      // The value read here is whatever the monitor thread last stored, not a fresh query.
      var elmoCounts = _elmoThread.LastEncoderValue;
      Angle efaAngle = EfaCountsToAngle(_welteriaCounts);
      Angle elmoAngle = ElmoCountsToAngle(elmoCounts);
      // A one-shot sync request. It writes Elmo counts equal to the current WelteRia angle. For
      // example, 909312 WelteRia counts at 3637248 per rev is 0.25 rev, which becomes 8000000 Elmo
      // counts at 32000000 per rev. No sample is recorded this time because elmoCounts was read
      // before the write.
      if (_doSyncElmoEncoder)
      {
        _doSyncElmoEncoder = false;
        int newElmoCounts = ElmoAngleToCounts(efaAngle);
        _elmoThread.RunOnThread((elmo) =>
        {
          ElmoController.SetEncoderCounts(elmo, newElmoCounts);
        });
        if (checkBoxClearGraph.Checked)
          ClearData();
      }
      else
      {
        // Each sample carries both raw counts and both converted angles. The conversion uses the
        // counts-per-rev settings current at this moment.
        var sample = new EncoderCompareDataSample(Timestamp.Now, _welteriaCounts, efaAngle, elmoCounts, elmoAngle);
        textBoxStatus.Text = sample.ToReportString();
        if (checkBoxRecordData.Checked)
        {
          _dataset.Add(sample);
          DatasetToGraph();
        }
      }
    }

    private void buttonConnect_Click(object sender, EventArgs e)
    {
      ConnectElmo();
    }

    private void buttonDisconnect_Click(object sender, EventArgs e)
    {
      DisconnectElmo();
    }

    /// <summary>
    /// Runs on every timer tick, so the button states follow the connection state without waiting
    /// for a connect or disconnect event.
    /// </summary>
    private void EnableDisableControls()
    {
      var elmoConnected = _elmoThread.IsConnected;
      buttonConnect.Enabled = !elmoConnected;
      buttonDisconnect.Enabled = elmoConnected;
      comPortSelectorElmo.Enabled = !checkBoxAutoDetectPort.Checked;
    }

    /// <summary>
    /// Event handler for a Timer control.
    /// </summary>
    private void timerRefresh_Tick(object sender, EventArgs e)
    {
      if (_isInTimer)
        return;
      _isInTimer = true;

      EnableDisableControls();

      try
      {
        // The script is passed by ref, so Step can replace the field.
        YieldScript.Step(ref _currentScript);
      }
      catch (Exception ex)
      {
        // Exceptions from a script step, including unexpected motion states, end up in the log
        // here.
        Log("Script error: " + ex);
      }

      _isInTimer = false;
    }

    private void buttonClear_Click(object sender, EventArgs e)
    {
      ClearData();
    }

    /// <summary>
    /// This removes every curve from the pane, including earlier "New line" curves and the fit
    /// curve, and then puts back only the current _line.
    /// </summary>
    private void ClearData()
    {
      _dataset.Clear();
      _line.Clear();
      _bestFitSine = null;
      graph.GraphPane.CurveList.Clear();
      graph.GraphPane.CurveList.Add(_line);
      graph.AxisChange();
      graph.Invalidate();
    }

    private void buttonNewLine_Click(object sender, EventArgs e)
    {
      // The dataset is not cleared here, so the next redraw fills the new line with every stored
      // sample.
      _line = LineItemWithCursor.Add(graph.GraphPane, null, null, _graphColors.NextColor());
    }

    private void buttonSetElmoEncoder_Click(object sender, EventArgs e)
    {
      int newEncoderCounts = 0;
      // Cancelling the prompt leaves the encoder untouched.
      if (!AltaNix.InputPromptDialog.PopulateSingleInput<int>("Elmo encoder value (counts):", ref newEncoderCounts))
        return;
      _elmoThread.RunOnThread((elmo) =>
      {
        ElmoController.SetEncoderCounts(elmo, newEncoderCounts);
      });
    }

    private void buttonAutoSyncElmoEncoder_Click(object sender, EventArgs e)
    {
      _doSyncElmoEncoder = true;
    }

    private void linkLabelCsvPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        ProcessUtils.NavigateTo(CsvFileDir);
      }
      catch (Exception ex)
      {
        AltaNix.GuiUtil.ErrorDialog(ex);
      }

    }

    private void buttonLoadCsv_Click(object sender, EventArgs e)
    {
      // The dataset is emptied only after a file is chosen, so cancelling keeps it.
      using (var dialog = new OpenFileDialog())
      {
        dialog.Filter = "CSV files|*.csv|All files|*.*";
        if (dialog.ShowDialog() != DialogResult.OK)
          return;
        _dataset.Clear();
        TalviRen.CsvParser parser = new TalviRen.CsvParser();
        IEnumerable<TalviRen.CsvRow> rows = parser.ParseRows(File.OpenText(dialog.FileName));
        foreach (var row in rows)
        {
          // Column order: timestamp, WelteRia counts, WelteRia degrees, Elmo counts, Elmo degrees.
          // Angles come from the file and are not recomputed from the current counts-per-rev.
          string timestampStr = row.StrValue(0);
          int welteriaCounts = row.IntValue(1);
          Angle efaAngle = Angle.FromDegs(row.DblValue(2));
          int elmoCounts = row.IntValue(3);
          Angle elmoAngle = Angle.FromDegs(row.DblValue(4));
          DateTime datetime = DateTime.Parse(timestampStr);
          var timestamp = new Timestamp(datetime);
          _dataset.Add(timestamp, welteriaCounts, efaAngle, elmoCounts, elmoAngle);
        }
      }
      DatasetToGraph();
    }

    List<PointPair> DatasetToPointPairs(EncoderCompareDataset dataset)
    {
      var points = new List<PointPair>();
      foreach (var sample in dataset.Samples)
      {
        // X is the Elmo angle in degrees and Y is the difference between the two encoders
        // (DeltaAngle) in arcseconds.
        double x = sample.ElmoAngle.Degs;
        double y = sample.DeltaAngle.TotalArcsec;
        points.Add(new PointPair(x, y));
      }
      return points;
    }

    List<PointPair> DatasetToModuloAveraged(EncoderCompareDataset dataset, double modulo)
    {
      var points = new List<PointPair>();
      var samples = dataset.Samples;
      if (samples.Count == 0)
        return points;
      // Create output in one or more modulo chunks.
      // Input values are mapped into a range (0, modulo), then averaged.
      // Each chunk is terminated by a NaN.
      // A range of y-values are subtracted from each chunk to make all the y-values
      // around 0.
      int chunkBeg = 0;
      // Chunk markers are points with X and Y set to double.MaxValue. DatasetToGraph and the sine
      // fit skip these points.
      int chunkCount = 0;
      double chunkSum = 0;
      double backMod = 0;
      // Folding is measured from the first sample's angle, so that sample lands at 0.
      double beg = samples[0].ElmoAngle.Degs;
      for (int walk = 0; walk < samples.Count; walk++)
      {
        var sample = samples[walk];
        double x = sample.ElmoAngle.Degs;
        double y = sample.DeltaAngle.TotalArcsec;
        // With a cycle of 0.4052 and a start of 10.0, x = 10.1 folds to 0.1 and x = 10.41 folds to
        // 0.0048.
        double mod = MathUtil.Rerange(x - beg, 0, modulo);
        // A jump of more than half a cycle means the fold wrapped. For example, going from 0.39 to
        // 0.0048 is a jump of about 0.385, which is more than 0.2026, so a new chunk starts.
        bool startOfChunk = Math.Abs(mod - backMod) > modulo / 2;
        bool isLast = walk == samples.Count - 1;
        if (startOfChunk || isLast)
        {
          // Finish up previous chunk
          double offset = chunkSum / chunkCount;
          // The chunk's mean Y is subtracted from each of its points, so every cycle is centred on
          // zero before the next one starts.
          for (int i = chunkBeg; i < points.Count; i++)
          {
            var pt = points[i];
            pt.Y = pt.Y - offset;
          }
          // End of chunk
          points.Add(new PointPair(double.MaxValue, double.MaxValue));
          // Start new chunk
          chunkBeg = points.Count;
          chunkCount = 0;
          chunkSum = 0;
        }
        if (!isLast)
        {
          points.Add(new PointPair(mod, y));
          chunkCount++;
          // The sum uses the raw difference, which is the same value as y.
          chunkSum += sample.DeltaAngle.TotalArcsec;
          backMod = mod;
        }
      }
      return points;
    }

    /// <summary>
    /// A three-point running median. For Y values of 1, 5 and 2 the output is 2.
    /// </summary>
    List<PointPair> MedianFilter(List<PointPair> points)
    {
      var outPoints = new List<PointPair>();
      // The first and last input points have no full window, so the output has two fewer points
      // than the input.
      for (int i = 1; i < points.Count - 1; i++)
      {
        var vals = new[] { points[i - 1].Y, points[i].Y, points[i + 1].Y };
        // Any window that touches a chunk marker keeps the centre point unchanged, so markers pass
        // through and values are never mixed across chunks.
        if (vals.Contains(double.MaxValue))
          outPoints.Add(new PointPair(points[i].X, points[i].Y));
        else
        {
          Array.Sort(vals);
          double med = vals[1];
          outPoints.Add(new PointPair(points[i].X, med));
        }
      }
      return outPoints;
    }

    void DatasetToGraph()
    {
      // Conver dataset to PointPairs
      List<PointPair> points;
      // The display options are applied in order: folding, then median filtering.
      if (checkBoxShowWormCycle.Checked)
      {
        points = DatasetToModuloAveraged(_dataset, numericCycleDegs.DoubleValue);
      }
      else
      {
        points = DatasetToPointPairs(_dataset);
      }
      if (checkBoxMedian.Checked)
        points = MedianFilter(points);
      // Fill the graph
      _line.Clear();
      double min = double.PositiveInfinity;
      double max = double.NegativeInfinity;
      foreach (var pp in points)
      {
        _line.AddPoint(pp);
        // The X test keeps the MaxValue markers out of the min and max, so the range shown covers
        // only real points.
        if (pp.X < 1e20 && pp.X > -1e20)
        {
          min = Math.Min(min, pp.Y);
          max = Math.Max(max, pp.Y);
        }
      }
      double range = max - min;
      labelStats.Text = string.Format("Range: {0:0.0} arcsec", range);
      graph.AxisChange();
      graph.Invalidate();
    }

    private void checkBoxAutoDetectPort_CheckedChanged(object sender, EventArgs e)
    {
      EnableDisableControls();
    }

    private void numericCycleDegs_ValueChanged(object sender, EventArgs e)
    {
      DatasetToGraph();
    }

    private void buttonFindHome_Click(object sender, EventArgs e)
    {
      _axisControl.FindHome();
    }

    void StartRecording()
    {
      checkBoxRecordData.Checked = true;
    }

    void StopRecording()
    {
      checkBoxRecordData.Checked = false;
    }

    void GotoDegs(double targetDegs, double velDegsPerSec)
    {
      int targetPos = EfaAngleToCounts(Angle.FromDegs(targetDegs));
      // The velocity in degrees per second goes through the same counts-per-rev factor. For
      // example, 2 deg/s at 3637248 counts/rev becomes 20207.
      int velocity = EfaAngleToCounts(Angle.FromDegs(velDegsPerSec));
      _axisControl.Axis.Goto(targetPos, velocity, -1);
    }

    private TalviRen.MotionControl.MotionState GetMotionState()
    {
      // Reads the axis status word and takes the motion state from it.
      var values = _axisControl.Axis.GetValues(WelteRiaAxisValue.AxisStatusWord);
      var statuswordInt = (int)values[0];
      WelteRiaAxisStatusWord statusword = WelteRiaAxisClient.ParseStatusWord(statuswordInt);
      return statusword.MotionState;
    }

    private bool IsGotoFinished()
    {
      var moveState = GetMotionState();
      switch (moveState)
      {
        case MotionState.Ready: return true;
        case MotionState.MoveActive: return false;
        default:
          // Any state other than Ready or MoveActive throws. Inside a script, the exception leaves
          // Step and is logged.
          throw new Exception("Unexpected motion state: " + moveState);
      }
    }

    /// <summary>
    /// Each yield hands control back until the next timer tick, so the UI keeps running while the
    /// axis moves.
    /// </summary>
    IEnumerator TestPE(YieldScript ctx, double preBacklashDegs, double postBacklashDegs, double peTargetDegs, double peVelDegsPerSec, double approachVelDegsPerSec)
    {
      ClearData();
      checkBoxShowWormCycle.Checked = false;
      checkBoxFitSine.Checked = false;
      StartRecording();
      Log($"Moving to pre-backlash position (goto {preBacklashDegs})");
      // The two approach moves end with motion in the same direction as the measuring move. For a
      // forward test the targets rise: pre, then post, then target.
      GotoDegs(preBacklashDegs, approachVelDegsPerSec);
      while (!IsGotoFinished())
        yield return 0;
      Log($"Taking out backlash (goto {postBacklashDegs})");
      GotoDegs(postBacklashDegs, approachVelDegsPerSec);
      while (!IsGotoFinished())
        yield return 0;

      // Checking this box fires its handler, which redraws the graph in folded form.
      checkBoxShowWormCycle.Checked = true;
      Log($"Measuring PE (goto {peTargetDegs})");
      GotoDegs(peTargetDegs, peVelDegsPerSec);
      // One tick passes after the measuring move starts, and before the graph is cleared and the
      // move is polled.
      yield return 0;
      // Clearing again here drops the approach samples, so only the measuring move is recorded.
      ClearData();
      StartRecording();
      while (!IsGotoFinished())
        yield return 0;
      StopRecording();
      // Checking this box runs the sine fit on the recorded curve. ClearData has nulled any cached
      // fit, so the fit is computed fresh.
      checkBoxFitSine.Checked = true;
      Log("Test finished");
    }

    IEnumerator TestBacklash(YieldScript ctx, double preStartDegs, double startDegs, double forwardDegs, double reverseDegs, double backlashVelDegsPerSec)
    {
      checkBoxShowWormCycle.Checked = false;
      ClearData();
      StartRecording();
      Log($"Moving to pre-start position (goto {preStartDegs})");
      // Both positioning moves use a fixed 2 deg/s. Only the forward and reverse cycles use the
      // velocity passed in.
      GotoDegs(preStartDegs, 2.0);
      while (!IsGotoFinished())
        yield return 0;
      Log($"Moving to start position (goto {startDegs})");
      GotoDegs(startDegs, 2.0);
      while (!IsGotoFinished())
        yield return 0;
      // The positioning samples are dropped, so the graph shows only the three forward and reverse
      // passes.
      ClearData();
      StartRecording();

      for (int i = 0; i < 3; i++)
      {
        Log($"Moving to {forwardDegs})");
        GotoDegs(forwardDegs, backlashVelDegsPerSec);
        yield return 0;
        while (!IsGotoFinished())
          yield return 0;

        Log($"Moving to {reverseDegs})");
        GotoDegs(reverseDegs, backlashVelDegsPerSec);
        yield return 0;
        while (!IsGotoFinished())
          yield return 0;
      }

      StopRecording();
      Log("Test finished");
    }

    private void buttonSaveCsv_Click(object sender, EventArgs e)
    {
      using (var dialog = new SaveFileDialog())
      {
        dialog.DefaultExt = "csv";
        dialog.Filter = "CSV files|*.csv";
        if (dialog.ShowDialog() != DialogResult.OK)
          return;
        _dataset.WriteCsvFile(dialog.FileName);
      }
    }

    private void checkBoxShowWormCycle_CheckedChanged(object sender, EventArgs e)
    {
      DatasetToGraph();
    }

    private void buttonForwardPE_Click(object sender, EventArgs e)
    {
      // The values are captured at click time, so editing the settings later does not affect a
      // running test. With the defaults (start 10, approach 10, measure 4), the moves are 0, then
      // 10, then 14.
      double postBacklashDegs = numericForwardPEStartPos.DoubleValue;
      double preBacklashDegs = postBacklashDegs - numericPEAproachDist.DoubleValue;
      double peTargetDegs = postBacklashDegs + numericPEMeasureDist.DoubleValue;
      double peMeasureDegsPerSec = numericPEMeasureVel.DoubleValue;
      double approachDegsPerSec = numericPEApproachVel.DoubleValue;
      // Assigning a new script replaces any running one without stopping the axis.
      _currentScript = new YieldScript(ctx => TestPE(ctx, preBacklashDegs, postBacklashDegs, peTargetDegs, peMeasureDegsPerSec, approachDegsPerSec));
    }

    private void buttonTestReversePE_Click(object sender, EventArgs e)
    {
      double postBacklashDegs = numericReversePEStartPos.DoubleValue;
      // The reverse test mirrors the forward one. With the defaults (start 20), the moves are 30,
      // then 20, then 16.
      double preBacklashDegs = postBacklashDegs + numericPEAproachDist.DoubleValue;
      double peTargetDegs = postBacklashDegs - numericPEMeasureDist.DoubleValue;
      double peMeasureDegsPerSec = numericPEMeasureVel.DoubleValue;
      double approachDegsPerSec = numericPEApproachVel.DoubleValue;
      _currentScript = new YieldScript(ctx => TestPE(ctx, preBacklashDegs, postBacklashDegs, peTargetDegs, peMeasureDegsPerSec, approachDegsPerSec));
    }

    private void checkBoxMedian_CheckedChanged(object sender, EventArgs e)
    {
      DatasetToGraph();
    }

    private void buttonStop_Click(object sender, EventArgs e)
    {
      // Dropping the script first keeps the next timer tick from issuing another move after the
      // stop.
      _currentScript = null;
      _axisControl.Axis.Stop();
    }

    private void buttonSaveForwardPE_Click(object sender, EventArgs e)
    {
      SaveTestData("ForwardPE.csv");
    }

    private void buttonSaveReversePE_Click(object sender, EventArgs e)
    {
      SaveTestData("ReversePE.csv");
    }

    void SaveTestData(string defaultFilename)
    {
      using (var dialog = new SaveFileDialog())
      {
        dialog.DefaultExt = "csv";
        dialog.Filter = "CSV files|*.csv";
        dialog.FileName = defaultFilename;
        if (dialog.ShowDialog() != DialogResult.OK)
          return;
        // The saved data is the whole dataset, not the filtered or folded curve on screen.
        _dataset.WriteCsvFile(dialog.FileName);
      }
    }

    private void buttonSaveBacklash_Click(object sender, EventArgs e)
    {
      SaveTestData("Backlash.csv");
    }

    private void buttonTestBacklash_Click(object sender, EventArgs e)
    {
      // Fixed positions in degrees: pre-start 40, start 50, then three swings between 80 and 50 at
      // 1 deg/s.
      _currentScript = new YieldScript(ctx => TestBacklash(ctx, 40, 50, 80, 50, 1.0));
    }

    private void checkBoxFitSine_CheckedChanged(object sender, EventArgs e)
    {
      // Once a fit exists, toggling the box only shows or hides it, without fitting again.
      if (_bestFitSine != null)
      {
        _bestFitSine.IsVisible = checkBoxFitSine.Checked;
        graph.AxisChange();
        graph.Invalidate();
        return;
      }
      if (!checkBoxFitSine.Checked)
        return;
      var popup = AltaNix.Controls.PopupControl.AddTo(this, "Fitting sine wave, please wait...", DockStyle.Top, null);
      // Lets the popup paint before the fit blocks the UI thread.
      Application.DoEvents();
      double wavelength = numericCycleDegs.DoubleValue;
      var lsq = new TalviRen.Maths.LeastSquares();
      lsq.AddTerm(new LeastSquaresTerm(xs => 1.0));
      // The model is y = a + b·sin(2πx/λ) + c·cos(2πx/λ), where λ is the cycle length. The fit
      // uses the plotted points, so folding and filtering affect the result.
      lsq.AddTerm(new LeastSquaresTerm(xs => Math.Sin(xs[0] * 2 * Math.PI / wavelength)));
      lsq.AddTerm(new LeastSquaresTerm(xs => Math.Cos(xs[0] * 2 * Math.PI / wavelength)));
      // Make best-fit data
      for (int i = 0; i < _line.Points.Count; i++)
      {
        var pt = _line.Points[i];
        // Chunk markers are skipped so they stay out of the fit.
        if (pt.X == double.MaxValue)
          continue;
        lsq.AddData(new[] { pt.X, pt.Y });
      }
      try
      {
        lsq.Solve();
      }
      catch (Exception ex)
      {
        Log(ex.Message);
      }
      double bias = lsq.TermCoefficients[0];
      double sin = lsq.TermCoefficients[1];
      double cos = lsq.TermCoefficients[2];
      // The peak-to-peak amplitude of the combined sine. For example, b = 3 and c = 4 give 2·5 =
      // 10 arcsec.
      double peakPeak = 2 * Math.Sqrt(sin * sin + cos * cos);
      Log("Fit coefficients:");
      Log($"Bias: {bias}");
      Log($"Sin term: {sin:0.00000}");
      Log($"Cos term: {cos:0.00000}");
      Log($"Peak-Peak amplitude: {peakPeak:0.00} <--------");
      _bestFitSine = graph.GraphPane.AddCurveOnTop("Best fit", null, Color.Blue, SymbolType.None);
      _bestFitSine.Line.Width = 3.0f;

      // Generate output
      const int numPts = 100;
      // 101 points span one wavelength from 0, which matches the X range of the folded view.
      for (int i = 0; i <= numPts; i++)
      {
        double xval = wavelength * i / numPts;
        double yval = lsq.Evaluate(new[] { xval });
        _bestFitSine.AddPoint(xval, yval);
      }
      graph.AxisChange();
      graph.Invalidate();
      popup.Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        // Disposes the designer container that owns timerRefresh.
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The designer layout sets the defaults used elsewhere: 3637248 WelteRia counts/rev, 32000000
    /// Elmo counts/rev, and a 0.4052 degree cycle. timerRefresh is enabled with no Interval set, so
    /// it ticks at the WinForms default of 100 ms.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.textBoxLog = new TextBox();
      this.textBoxStatus = new TextBox();
      this.label4 = new Label();
      this.label3 = new Label();
      this.numericEfaCountsPerRev = new TalviRen.UserControls.ucDoubleUpDown();
      this.numericElmoCountsPerRev = new TalviRen.UserControls.ucDoubleUpDown();
      this.buttonClear = new Button();
      this.timerRefresh = new System.Windows.Forms.Timer(this.components);
      this.buttonNewLine = new Button();
      this.graph = new ZedGraphControl();
      this.buttonConnect = new Button();
      this.label2 = new Label();
      this.comPortSelectorElmo = new TalviRen.UserControls.ucComPortSelector();
      this.buttonDisconnect = new Button();
      this.buttonSetElmoEncoder = new Button();
      this.checkBoxRecordData = new CheckBox();
      this.buttonLoadCsv = new Button();
      this.checkBoxAutoDetectPort = new CheckBox();
      this.checkBoxShowWormCycle = new CheckBox();
      this.numericCycleDegs = new TalviRen.UserControls.ucDoubleUpDown();
      this.labelStats = new Label();
      this.buttonAutoSyncElmoEncoder = new Button();
      this.tabControl2 = new TabControl();
      this.tabPage2 = new TabPage();
      this.label1 = new Label();
      this.buttonFindHome = new Button();
      this.buttonSaveCsv = new Button();
      this.buttonStop = new Button();
      this.buttonTestBacklash = new Button();
      this.buttonSaveBacklash = new Button();
      this.buttonTestReversePE = new Button();
      this.buttonSaveReversePE = new Button();
      this.buttonSaveForwardPE = new Button();
      this.buttonForwardPE = new Button();
      this.checkBoxClearGraph = new CheckBox();
      this.tabPage3 = new TabPage();
      this.numericPEMeasureVel = new TalviRen.UserControls.ucDoubleUpDown();
      this.numericPEMeasureDist = new TalviRen.UserControls.ucDoubleUpDown();
      this.label10 = new Label();
      this.numericPEApproachVel = new TalviRen.UserControls.ucDoubleUpDown();
      this.label9 = new Label();
      this.numericPEAproachDist = new TalviRen.UserControls.ucDoubleUpDown();
      this.label8 = new Label();
      this.numericReversePEStartPos = new TalviRen.UserControls.ucDoubleUpDown();
      this.numericForwardPEStartPos = new TalviRen.UserControls.ucDoubleUpDown();
      this.label7 = new Label();
      this.label11 = new Label();
      this.label6 = new Label();
      this.label5 = new Label();
      this.checkBoxMedian = new CheckBox();
      this.checkBoxFitSine = new CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.numericEfaCountsPerRev)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericElmoCountsPerRev)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericCycleDegs)).BeginInit();
      this.tabControl2.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.tabPage3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericPEMeasureVel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericPEMeasureDist)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericPEApproachVel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericPEAproachDist)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericReversePEStartPos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericForwardPEStartPos)).BeginInit();
      this.SuspendLayout();
      // 
      // textBoxLog
      // 
      this.textBoxLog.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
      this.textBoxLog.Location = new System.Drawing.Point(269, 459);
      this.textBoxLog.Multiline = true;
      this.textBoxLog.Name = "textBoxLog";
      this.textBoxLog.ScrollBars = ScrollBars.Vertical;
      this.textBoxLog.Size = new System.Drawing.Size(692, 86);
      this.textBoxLog.TabIndex = 36;
      // 
      // textBoxStatus
      // 
      this.textBoxStatus.Location = new System.Drawing.Point(6, 275);
      this.textBoxStatus.Multiline = true;
      this.textBoxStatus.Name = "textBoxStatus";
      this.textBoxStatus.Size = new System.Drawing.Size(214, 206);
      this.textBoxStatus.TabIndex = 3;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(6, 34);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(101, 13);
      this.label4.TabIndex = 31;
      this.label4.Text = "WelteRia counts/rev:";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(6, 8);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(88, 13);
      this.label3.TabIndex = 30;
      this.label3.Text = "Elmo counts/rev:";
      // 
      // numericEfaCountsPerRev
      // 
      this.numericEfaCountsPerRev.DoubleValue = 3637248D;
      this.numericEfaCountsPerRev.IntValue = 3637248;
      this.numericEfaCountsPerRev.Location = new System.Drawing.Point(113, 32);
      this.numericEfaCountsPerRev.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
      this.numericEfaCountsPerRev.Name = "numericEfaCountsPerRev";
      this.numericEfaCountsPerRev.Size = new System.Drawing.Size(109, 20);
      this.numericEfaCountsPerRev.TabIndex = 28;
      this.numericEfaCountsPerRev.Value = new decimal(new int[] { 3637248, 0, 0, 0 });
      // 
      // numericElmoCountsPerRev
      // 
      this.numericElmoCountsPerRev.DoubleValue = 32000000D;
      this.numericElmoCountsPerRev.IntValue = 32000000;
      this.numericElmoCountsPerRev.Location = new System.Drawing.Point(113, 6);
      this.numericElmoCountsPerRev.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
      this.numericElmoCountsPerRev.Name = "numericElmoCountsPerRev";
      this.numericElmoCountsPerRev.Size = new System.Drawing.Size(109, 20);
      this.numericElmoCountsPerRev.TabIndex = 27;
      this.numericElmoCountsPerRev.Value = new decimal(new int[] { 32000000, 0, 0, 0 });
      // 
      // buttonClear
      // 
      this.buttonClear.Location = new System.Drawing.Point(269, 9);
      this.buttonClear.Name = "buttonClear";
      this.buttonClear.Size = new System.Drawing.Size(67, 23);
      this.buttonClear.TabIndex = 21;
      this.buttonClear.Text = "Clear";
      this.buttonClear.UseVisualStyleBackColor = true;
      this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
      // 
      // timerRefresh
      // 
      this.timerRefresh.Enabled = true;
      this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
      // 
      // buttonNewLine
      // 
      this.buttonNewLine.Location = new System.Drawing.Point(342, 9);
      this.buttonNewLine.Name = "buttonNewLine";
      this.buttonNewLine.Size = new System.Drawing.Size(68, 23);
      this.buttonNewLine.TabIndex = 19;
      this.buttonNewLine.Text = "New line";
      this.buttonNewLine.UseVisualStyleBackColor = true;
      this.buttonNewLine.Click += new System.EventHandler(this.buttonNewLine_Click);
      // 
      // graph
      // 
      this.graph.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
      this.graph.Location = new System.Drawing.Point(269, 51);
      this.graph.Name = "graph";
      this.graph.ScrollGrace = 0D;
      this.graph.ScrollMaxX = 0D;
      this.graph.ScrollMaxY = 0D;
      this.graph.ScrollMaxY2 = 0D;
      this.graph.ScrollMinX = 0D;
      this.graph.ScrollMinY = 0D;
      this.graph.ScrollMinY2 = 0D;
      this.graph.Size = new System.Drawing.Size(692, 402);
      this.graph.TabIndex = 16;
      this.graph.UseExtendedPrintDialog = true;
      // 
      // buttonConnect
      // 
      this.buttonConnect.Location = new System.Drawing.Point(7, 38);
      this.buttonConnect.Name = "buttonConnect";
      this.buttonConnect.Size = new System.Drawing.Size(93, 23);
      this.buttonConnect.TabIndex = 15;
      this.buttonConnect.Text = "Connect";
      this.buttonConnect.UseVisualStyleBackColor = true;
      this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(7, 14);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(54, 13);
      this.label2.TabIndex = 14;
      this.label2.Text = "Elmo port:";
      // 
      // comPortSelectorElmo
      // 
      this.comPortSelectorElmo.AutoSize = true;
      this.comPortSelectorElmo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.comPortSelectorElmo.BackColor = System.Drawing.Color.Transparent;
      this.comPortSelectorElmo.ButtonBackColor = System.Drawing.Color.Transparent;
      this.comPortSelectorElmo.ButtonFlatStyle = FlatStyle.Standard;
      this.comPortSelectorElmo.LeftLabel = "";
      this.comPortSelectorElmo.Location = new System.Drawing.Point(65, 9);
      this.comPortSelectorElmo.Margin = new Padding(0);
      this.comPortSelectorElmo.Name = "comPortSelectorElmo";
      this.comPortSelectorElmo.SelectedPort = "COM1";
      this.comPortSelectorElmo.Size = new System.Drawing.Size(75, 23);
      this.comPortSelectorElmo.TabIndex = 12;
      // 
      // buttonDisconnect
      // 
      this.buttonDisconnect.Location = new System.Drawing.Point(106, 38);
      this.buttonDisconnect.Name = "buttonDisconnect";
      this.buttonDisconnect.Size = new System.Drawing.Size(93, 23);
      this.buttonDisconnect.TabIndex = 15;
      this.buttonDisconnect.Text = "Disconnect";
      this.buttonDisconnect.UseVisualStyleBackColor = true;
      this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
      // 
      // buttonSetElmoEncoder
      // 
      this.buttonSetElmoEncoder.Location = new System.Drawing.Point(9, 58);
      this.buttonSetElmoEncoder.Name = "buttonSetElmoEncoder";
      this.buttonSetElmoEncoder.Size = new System.Drawing.Size(179, 23);
      this.buttonSetElmoEncoder.TabIndex = 24;
      this.buttonSetElmoEncoder.Text = "Manually set Elmo encoder...";
      this.buttonSetElmoEncoder.UseVisualStyleBackColor = true;
      this.buttonSetElmoEncoder.Click += new System.EventHandler(this.buttonSetElmoEncoder_Click);
      // 
      // checkBoxRecordData
      // 
      this.checkBoxRecordData.AutoSize = true;
      this.checkBoxRecordData.Checked = true;
      this.checkBoxRecordData.CheckState = CheckState.Checked;
      this.checkBoxRecordData.Location = new System.Drawing.Point(416, 13);
      this.checkBoxRecordData.Name = "checkBoxRecordData";
      this.checkBoxRecordData.Size = new System.Drawing.Size(85, 17);
      this.checkBoxRecordData.TabIndex = 37;
      this.checkBoxRecordData.Text = "Record data";
      this.checkBoxRecordData.UseVisualStyleBackColor = true;
      // 
      // buttonLoadCsv
      // 
      this.buttonLoadCsv.Location = new System.Drawing.Point(153, 195);
      this.buttonLoadCsv.Name = "buttonLoadCsv";
      this.buttonLoadCsv.Size = new System.Drawing.Size(64, 23);
      this.buttonLoadCsv.TabIndex = 18;
      this.buttonLoadCsv.Text = "Load...";
      this.buttonLoadCsv.UseVisualStyleBackColor = true;
      this.buttonLoadCsv.Click += new System.EventHandler(this.buttonLoadCsv_Click);
      // 
      // checkBoxAutoDetectPort
      // 
      this.checkBoxAutoDetectPort.AutoSize = true;
      this.checkBoxAutoDetectPort.Checked = true;
      this.checkBoxAutoDetectPort.CheckState = CheckState.Checked;
      this.checkBoxAutoDetectPort.Location = new System.Drawing.Point(150, 13);
      this.checkBoxAutoDetectPort.Name = "checkBoxAutoDetectPort";
      this.checkBoxAutoDetectPort.Size = new System.Drawing.Size(78, 17);
      this.checkBoxAutoDetectPort.TabIndex = 40;
      this.checkBoxAutoDetectPort.Text = "Autodetect";
      this.checkBoxAutoDetectPort.UseVisualStyleBackColor = true;
      this.checkBoxAutoDetectPort.CheckedChanged += new System.EventHandler(this.checkBoxAutoDetectPort_CheckedChanged);
      // 
      // checkBoxShowWormCycle
      // 
      this.checkBoxShowWormCycle.AutoSize = true;
      this.checkBoxShowWormCycle.Location = new System.Drawing.Point(744, 13);
      this.checkBoxShowWormCycle.Name = "checkBoxShowWormCycle";
      this.checkBoxShowWormCycle.Size = new System.Drawing.Size(87, 17);
      this.checkBoxShowWormCycle.TabIndex = 41;
      this.checkBoxShowWormCycle.Text = "Cycle (degs):";
      this.checkBoxShowWormCycle.UseVisualStyleBackColor = true;
      this.checkBoxShowWormCycle.CheckedChanged += new System.EventHandler(this.checkBoxShowWormCycle_CheckedChanged);
      // 
      // numericCycleDegs
      // 
      this.numericCycleDegs.DecimalPlaces = 4;
      this.numericCycleDegs.DoubleValue = 0.4052D;
      this.numericCycleDegs.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
      this.numericCycleDegs.IntValue = 0;
      this.numericCycleDegs.Location = new System.Drawing.Point(837, 12);
      this.numericCycleDegs.Name = "numericCycleDegs";
      this.numericCycleDegs.Size = new System.Drawing.Size(78, 20);
      this.numericCycleDegs.TabIndex = 42;
      this.numericCycleDegs.Value = new decimal(new int[] { 4052, 0, 0, 262144 });
      this.numericCycleDegs.ValueChanged += new System.EventHandler(this.numericCycleDegs_ValueChanged);
      // 
      // labelStats
      // 
      this.labelStats.AutoSize = true;
      this.labelStats.Location = new System.Drawing.Point(266, 35);
      this.labelStats.Name = "labelStats";
      this.labelStats.Size = new System.Drawing.Size(127, 13);
      this.labelStats.TabIndex = 43;
      this.labelStats.Text = "Min: X  Max: X  Range: X";
      // 
      // buttonAutoSyncElmoEncoder
      // 
      this.buttonAutoSyncElmoEncoder.Location = new System.Drawing.Point(6, 35);
      this.buttonAutoSyncElmoEncoder.Name = "buttonAutoSyncElmoEncoder";
      this.buttonAutoSyncElmoEncoder.Size = new System.Drawing.Size(141, 23);
      this.buttonAutoSyncElmoEncoder.TabIndex = 24;
      this.buttonAutoSyncElmoEncoder.Text = "Sync elmo encoder";
      this.buttonAutoSyncElmoEncoder.UseVisualStyleBackColor = true;
      this.buttonAutoSyncElmoEncoder.Click += new System.EventHandler(this.buttonAutoSyncElmoEncoder_Click);
      // 
      // tabControl2
      // 
      this.tabControl2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
      this.tabControl2.Controls.Add(this.tabPage2);
      this.tabControl2.Controls.Add(this.tabPage3);
      this.tabControl2.Location = new System.Drawing.Point(7, 67);
      this.tabControl2.Name = "tabControl2";
      this.tabControl2.SelectedIndex = 0;
      this.tabControl2.Size = new System.Drawing.Size(260, 478);
      this.tabControl2.TabIndex = 44;
      // 
      // tabPage2
      // 
      this.tabPage2.AutoScroll = true;
      this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage2.Controls.Add(this.textBoxStatus);
      this.tabPage2.Controls.Add(this.label1);
      this.tabPage2.Controls.Add(this.buttonFindHome);
      this.tabPage2.Controls.Add(this.buttonSaveCsv);
      this.tabPage2.Controls.Add(this.buttonStop);
      this.tabPage2.Controls.Add(this.buttonTestBacklash);
      this.tabPage2.Controls.Add(this.buttonSaveBacklash);
      this.tabPage2.Controls.Add(this.buttonTestReversePE);
      this.tabPage2.Controls.Add(this.buttonSaveReversePE);
      this.tabPage2.Controls.Add(this.buttonSaveForwardPE);
      this.tabPage2.Controls.Add(this.buttonForwardPE);
      this.tabPage2.Controls.Add(this.buttonAutoSyncElmoEncoder);
      this.tabPage2.Controls.Add(this.checkBoxClearGraph);
      this.tabPage2.Controls.Add(this.buttonLoadCsv);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(252, 452);
      this.tabPage2.TabIndex = 0;
      this.tabPage2.Text = "Testing";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(6, 259);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(40, 13);
      this.label1.TabIndex = 43;
      this.label1.Text = "Status:";
      // 
      // buttonFindHome
      // 
      this.buttonFindHome.Location = new System.Drawing.Point(6, 6);
      this.buttonFindHome.Name = "buttonFindHome";
      this.buttonFindHome.Size = new System.Drawing.Size(141, 23);
      this.buttonFindHome.TabIndex = 24;
      this.buttonFindHome.Text = "Find home";
      this.buttonFindHome.UseVisualStyleBackColor = true;
      this.buttonFindHome.Click += new System.EventHandler(this.buttonFindHome_Click);
      // 
      // buttonSaveCsv
      // 
      this.buttonSaveCsv.Location = new System.Drawing.Point(6, 195);
      this.buttonSaveCsv.Name = "buttonSaveCsv";
      this.buttonSaveCsv.Size = new System.Drawing.Size(141, 23);
      this.buttonSaveCsv.TabIndex = 24;
      this.buttonSaveCsv.Text = "Save CSV data...";
      this.buttonSaveCsv.UseVisualStyleBackColor = true;
      this.buttonSaveCsv.Click += new System.EventHandler(this.buttonSaveCsv_Click);
      // 
      // buttonStop
      // 
      this.buttonStop.Location = new System.Drawing.Point(6, 166);
      this.buttonStop.Name = "buttonStop";
      this.buttonStop.Size = new System.Drawing.Size(141, 23);
      this.buttonStop.TabIndex = 24;
      this.buttonStop.Text = "Stop";
      this.buttonStop.UseVisualStyleBackColor = true;
      this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
      // 
      // buttonTestBacklash
      // 
      this.buttonTestBacklash.Location = new System.Drawing.Point(6, 122);
      this.buttonTestBacklash.Name = "buttonTestBacklash";
      this.buttonTestBacklash.Size = new System.Drawing.Size(141, 23);
      this.buttonTestBacklash.TabIndex = 24;
      this.buttonTestBacklash.Text = "Test backlash";
      this.buttonTestBacklash.UseVisualStyleBackColor = true;
      this.buttonTestBacklash.Click += new System.EventHandler(this.buttonTestBacklash_Click);
      // 
      // buttonSaveBacklash
      // 
      this.buttonSaveBacklash.Location = new System.Drawing.Point(153, 122);
      this.buttonSaveBacklash.Name = "buttonSaveBacklash";
      this.buttonSaveBacklash.Size = new System.Drawing.Size(64, 23);
      this.buttonSaveBacklash.TabIndex = 24;
      this.buttonSaveBacklash.Text = "Save";
      this.buttonSaveBacklash.UseVisualStyleBackColor = true;
      this.buttonSaveBacklash.Click += new System.EventHandler(this.buttonSaveBacklash_Click);
      // 
      // buttonTestReversePE
      // 
      this.buttonTestReversePE.Location = new System.Drawing.Point(6, 93);
      this.buttonTestReversePE.Name = "buttonTestReversePE";
      this.buttonTestReversePE.Size = new System.Drawing.Size(141, 23);
      this.buttonTestReversePE.TabIndex = 24;
      this.buttonTestReversePE.Text = "Test reverse PE";
      this.buttonTestReversePE.UseVisualStyleBackColor = true;
      this.buttonTestReversePE.Click += new System.EventHandler(this.buttonTestReversePE_Click);
      // 
      // buttonSaveReversePE
      // 
      this.buttonSaveReversePE.Location = new System.Drawing.Point(153, 93);
      this.buttonSaveReversePE.Name = "buttonSaveReversePE";
      this.buttonSaveReversePE.Size = new System.Drawing.Size(64, 23);
      this.buttonSaveReversePE.TabIndex = 24;
      this.buttonSaveReversePE.Text = "Save";
      this.buttonSaveReversePE.UseVisualStyleBackColor = true;
      this.buttonSaveReversePE.Click += new System.EventHandler(this.buttonSaveReversePE_Click);
      // 
      // buttonSaveForwardPE
      // 
      this.buttonSaveForwardPE.Location = new System.Drawing.Point(153, 64);
      this.buttonSaveForwardPE.Name = "buttonSaveForwardPE";
      this.buttonSaveForwardPE.Size = new System.Drawing.Size(64, 23);
      this.buttonSaveForwardPE.TabIndex = 24;
      this.buttonSaveForwardPE.Text = "Save";
      this.buttonSaveForwardPE.UseVisualStyleBackColor = true;
      this.buttonSaveForwardPE.Click += new System.EventHandler(this.buttonSaveForwardPE_Click);
      // 
      // buttonForwardPE
      // 
      this.buttonForwardPE.Location = new System.Drawing.Point(6, 64);
      this.buttonForwardPE.Name = "buttonForwardPE";
      this.buttonForwardPE.Size = new System.Drawing.Size(141, 23);
      this.buttonForwardPE.TabIndex = 24;
      this.buttonForwardPE.Text = "Test forward PE";
      this.buttonForwardPE.UseVisualStyleBackColor = true;
      this.buttonForwardPE.Click += new System.EventHandler(this.buttonForwardPE_Click);
      // 
      // checkBoxClearGraph
      // 
      this.checkBoxClearGraph.AutoSize = true;
      this.checkBoxClearGraph.Checked = true;
      this.checkBoxClearGraph.CheckState = CheckState.Checked;
      this.checkBoxClearGraph.Location = new System.Drawing.Point(153, 39);
      this.checkBoxClearGraph.Name = "checkBoxClearGraph";
      this.checkBoxClearGraph.Size = new System.Drawing.Size(80, 17);
      this.checkBoxClearGraph.TabIndex = 38;
      this.checkBoxClearGraph.Text = "Clear graph";
      this.checkBoxClearGraph.UseVisualStyleBackColor = true;
      // 
      // tabPage3
      // 
      this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage3.Controls.Add(this.numericElmoCountsPerRev);
      this.tabPage3.Controls.Add(this.numericPEMeasureVel);
      this.tabPage3.Controls.Add(this.numericPEMeasureDist);
      this.tabPage3.Controls.Add(this.label10);
      this.tabPage3.Controls.Add(this.numericPEApproachVel);
      this.tabPage3.Controls.Add(this.label9);
      this.tabPage3.Controls.Add(this.numericPEAproachDist);
      this.tabPage3.Controls.Add(this.label8);
      this.tabPage3.Controls.Add(this.numericReversePEStartPos);
      this.tabPage3.Controls.Add(this.numericForwardPEStartPos);
      this.tabPage3.Controls.Add(this.label7);
      this.tabPage3.Controls.Add(this.label11);
      this.tabPage3.Controls.Add(this.numericEfaCountsPerRev);
      this.tabPage3.Controls.Add(this.label6);
      this.tabPage3.Controls.Add(this.label5);
      this.tabPage3.Controls.Add(this.label3);
      this.tabPage3.Controls.Add(this.label4);
      this.tabPage3.Controls.Add(this.buttonSetElmoEncoder);
      this.tabPage3.Location = new System.Drawing.Point(4, 22);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Padding = new Padding(3);
      this.tabPage3.Size = new System.Drawing.Size(252, 452);
      this.tabPage3.TabIndex = 1;
      this.tabPage3.Text = "Settings";
      // 
      // numericPEMeasureVel
      // 
      this.numericPEMeasureVel.DecimalPlaces = 2;
      this.numericPEMeasureVel.DoubleValue = 0.1D;
      this.numericPEMeasureVel.IntValue = 0;
      this.numericPEMeasureVel.Location = new System.Drawing.Point(113, 287);
      this.numericPEMeasureVel.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      this.numericPEMeasureVel.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
      this.numericPEMeasureVel.Name = "numericPEMeasureVel";
      this.numericPEMeasureVel.Size = new System.Drawing.Size(75, 20);
      this.numericPEMeasureVel.TabIndex = 28;
      this.numericPEMeasureVel.Value = new decimal(new int[] { 1, 0, 0, 65536 });
      // 
      // numericPEMeasureDist
      // 
      this.numericPEMeasureDist.DecimalPlaces = 2;
      this.numericPEMeasureDist.DoubleValue = 4D;
      this.numericPEMeasureDist.IntValue = 4;
      this.numericPEMeasureDist.Location = new System.Drawing.Point(113, 261);
      this.numericPEMeasureDist.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      this.numericPEMeasureDist.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
      this.numericPEMeasureDist.Name = "numericPEMeasureDist";
      this.numericPEMeasureDist.Size = new System.Drawing.Size(75, 20);
      this.numericPEMeasureDist.TabIndex = 28;
      this.numericPEMeasureDist.Value = new decimal(new int[] { 4, 0, 0, 0 });
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(6, 289);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(93, 13);
      this.label10.TabIndex = 31;
      this.label10.Text = "Measure vel (d/s):";
      // 
      // numericPEApproachVel
      // 
      this.numericPEApproachVel.DecimalPlaces = 2;
      this.numericPEApproachVel.DoubleValue = 2D;
      this.numericPEApproachVel.IntValue = 2;
      this.numericPEApproachVel.Location = new System.Drawing.Point(113, 235);
      this.numericPEApproachVel.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      this.numericPEApproachVel.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
      this.numericPEApproachVel.Name = "numericPEApproachVel";
      this.numericPEApproachVel.Size = new System.Drawing.Size(75, 20);
      this.numericPEApproachVel.TabIndex = 28;
      this.numericPEApproachVel.Value = new decimal(new int[] { 2, 0, 0, 0 });
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(6, 263);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(97, 13);
      this.label9.TabIndex = 31;
      this.label9.Text = "Measure dist (deg):";
      // 
      // numericPEAproachDist
      // 
      this.numericPEAproachDist.DecimalPlaces = 2;
      this.numericPEAproachDist.DoubleValue = 10D;
      this.numericPEAproachDist.IntValue = 10;
      this.numericPEAproachDist.Location = new System.Drawing.Point(113, 209);
      this.numericPEAproachDist.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      this.numericPEAproachDist.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
      this.numericPEAproachDist.Name = "numericPEAproachDist";
      this.numericPEAproachDist.Size = new System.Drawing.Size(75, 20);
      this.numericPEAproachDist.TabIndex = 28;
      this.numericPEAproachDist.Value = new decimal(new int[] { 10, 0, 0, 0 });
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(6, 237);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(98, 13);
      this.label8.TabIndex = 31;
      this.label8.Text = "Approach vel (d/s):";
      // 
      // numericReversePEStartPos
      // 
      this.numericReversePEStartPos.DecimalPlaces = 2;
      this.numericReversePEStartPos.DoubleValue = 20D;
      this.numericReversePEStartPos.IntValue = 20;
      this.numericReversePEStartPos.Location = new System.Drawing.Point(113, 172);
      this.numericReversePEStartPos.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      this.numericReversePEStartPos.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
      this.numericReversePEStartPos.Name = "numericReversePEStartPos";
      this.numericReversePEStartPos.Size = new System.Drawing.Size(75, 20);
      this.numericReversePEStartPos.TabIndex = 28;
      this.numericReversePEStartPos.Value = new decimal(new int[] { 20, 0, 0, 0 });
      // 
      // numericForwardPEStartPos
      // 
      this.numericForwardPEStartPos.DecimalPlaces = 2;
      this.numericForwardPEStartPos.DoubleValue = 10D;
      this.numericForwardPEStartPos.IntValue = 10;
      this.numericForwardPEStartPos.Location = new System.Drawing.Point(113, 146);
      this.numericForwardPEStartPos.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
      this.numericForwardPEStartPos.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
      this.numericForwardPEStartPos.Name = "numericForwardPEStartPos";
      this.numericForwardPEStartPos.Size = new System.Drawing.Size(75, 20);
      this.numericForwardPEStartPos.TabIndex = 28;
      this.numericForwardPEStartPos.Value = new decimal(new int[] { 10, 0, 0, 0 });
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(6, 211);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(102, 13);
      this.label7.TabIndex = 31;
      this.label7.Text = "Approach dist (deg):";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(6, 174);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(93, 13);
      this.label11.TabIndex = 31;
      this.label11.Text = "Reverse start pos:";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(6, 148);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(91, 13);
      this.label6.TabIndex = 31;
      this.label6.Text = "Forward start pos:";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.Location = new System.Drawing.Point(6, 126);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(96, 13);
      this.label5.TabIndex = 31;
      this.label5.Text = "PE test settings";
      // 
      // checkBoxMedian
      // 
      this.checkBoxMedian.AutoSize = true;
      this.checkBoxMedian.Location = new System.Drawing.Point(651, 13);
      this.checkBoxMedian.Name = "checkBoxMedian";
      this.checkBoxMedian.Size = new System.Drawing.Size(83, 17);
      this.checkBoxMedian.TabIndex = 41;
      this.checkBoxMedian.Text = "Median filter";
      this.checkBoxMedian.UseVisualStyleBackColor = true;
      this.checkBoxMedian.CheckedChanged += new System.EventHandler(this.checkBoxMedian_CheckedChanged);
      // 
      // checkBoxFitSine
      // 
      this.checkBoxFitSine.AutoSize = true;
      this.checkBoxFitSine.Location = new System.Drawing.Point(586, 13);
      this.checkBoxFitSine.Name = "checkBoxFitSine";
      this.checkBoxFitSine.Size = new System.Drawing.Size(59, 17);
      this.checkBoxFitSine.TabIndex = 41;
      this.checkBoxFitSine.Text = "Fit sine";
      this.checkBoxFitSine.UseVisualStyleBackColor = true;
      this.checkBoxFitSine.CheckedChanged += new System.EventHandler(this.checkBoxFitSine_CheckedChanged);
      // 
      // ElmoEncoderCompareForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(973, 557);
      this.Controls.Add(this.tabControl2);
      this.Controls.Add(this.labelStats);
      this.Controls.Add(this.numericCycleDegs);
      this.Controls.Add(this.checkBoxFitSine);
      this.Controls.Add(this.checkBoxMedian);
      this.Controls.Add(this.checkBoxShowWormCycle);
      this.Controls.Add(this.checkBoxAutoDetectPort);
      this.Controls.Add(this.checkBoxRecordData);
      this.Controls.Add(this.textBoxLog);
      this.Controls.Add(this.buttonClear);
      this.Controls.Add(this.buttonNewLine);
      this.Controls.Add(this.graph);
      this.Controls.Add(this.buttonDisconnect);
      this.Controls.Add(this.buttonConnect);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.comPortSelectorElmo);
      this.Name = "ElmoEncoderCompareForm";
      this.Text = "Compare to Elmo Encoder";
      ((System.ComponentModel.ISupportInitialize)(this.numericEfaCountsPerRev)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericElmoCountsPerRev)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericCycleDegs)).EndInit();
      this.tabControl2.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.tabPage3.ResumeLayout(false);
      this.tabPage3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericPEMeasureVel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericPEMeasureDist)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericPEApproachVel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericPEAproachDist)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericReversePEStartPos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericForwardPEStartPos)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
