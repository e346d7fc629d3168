/*
 * Measures how long several sleep methods actually take, and shows each run as a text report and a
 * graph. Each test reads the repeat count, duration and thread count from the numeric controls and
 * hands a sleep delegate to Test. Test runs TestSingleThread inline or on worker threads, each
 * filling its own slot of a SleepTestDataset; Log then writes the report and Plot draws one curve
 * per thread. A WinForms timer reruns the first checked auto test on each tick, or else appends
 * the current timer resolution to a line that the auto-plot checkbox handler creates. Other
 * buttons call HighResolutionSleep wrappers and log the raw results.
 */
using TalviRen;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;
using TalviRen.Drawing;
using NortaDor;
using System.Runtime;

namespace AlraDex.ClockTester
{
  public partial class SleepTesterForm : Form
  {
    /// <summary>
    /// Created only in checkBoxAutoPlotResolution_CheckedChanged. Checking that box fires the
    /// handler, so the line exists before the tick appends to it.
    /// </summary>
    private LineItem _timerResolutionLine;
    /// <summary>
    /// Restarted at the end of every tick and read at the start of the next, so it measures the gap
    /// between ticks without the previous tick's own run time.
    /// </summary>
    private Stopwatch _timeSinceLastTick = Stopwatch.StartNew();
    /// <summary>
    /// Time origin (x = 0) for the resolution plot, reset whenever the auto-plot checkbox changes.
    /// </summary>
    private Stopwatch _runningTime = Stopwatch.StartNew();

    public SleepTesterForm()
    {
      InitializeComponent();
      SetupGraph();
    }

    private void SetupGraph()
    {
      ContextMenuAdditions.AddToGraph(graph);
      CurveSelector.EnableCurveSelection(graph);

      GraphPane pane = graph.GraphPane;
      pane.Title.IsVisible = false;
      pane.XAxis.Title.Text = "Sample";
      pane.XAxis.MajorGrid.IsVisible = true;
      pane.YAxis.Title.Text = "Delay (millisec)";
      pane.YAxis.MajorGrid.IsVisible = true;
    }

    private void Log(string text)
    {
      textBoxLog.AppendText(text + Environment.NewLine);
    }

    /// <summary>
    /// Blocks the caller until all measurements finish; with one thread that is the UI thread
    /// itself. Workers need no locking because each writes only its own index in Points and
    /// Reports, and Join ensures every slot is filled before the dataset is returned.
    /// </summary>
    private SleepTestDataset Test(Action<int> sleepFunc, string funcName, int numTests, int sleepDurationMsec, int numThreads)
    {
      SleepTestDataset testData = new SleepTestDataset();
      testData.Points = new PointPair[numThreads][];
      testData.Reports = new string[numThreads];

      if (numThreads == 1)
      {
        TestSingleThread(sleepFunc, funcName, numTests, sleepDurationMsec, testData, 0);
      }
      else
      {
        List<Thread> threads = new List<Thread>();
        for (int i = 0; i < numThreads; i++)
        {
          // A for-loop variable is shared by all iterations, so each lambda needs its own copy;
          // otherwise threads could read a later or final value of i.
          int threadNumCaptured = i;
          Thread t = new Thread(() =>
          {
            TestSingleThread(sleepFunc, funcName, numTests, sleepDurationMsec, testData, threadNumCaptured);
          });
          threads.Add(t);
          t.Start();
        }
        foreach (Thread t in threads) t.Join();
      }

      return testData;
    }

    /// <summary>
    /// Times each sleep call separately with a restarted stopwatch; the x value is the iteration
    /// index. allTime also covers the loop overhead, so Msec/loop can exceed Avg. With numTests 0,
    /// Min on the empty array throws InvalidOperationException.
    /// </summary>
    private void TestSingleThread(Action<int> sleepFunc, string funcName, int numTests, int sleepDurationMsec, SleepTestDataset testData, int threadNum)
    {
      double[] msec = new double[numTests];
      testData.Points[threadNum] = new PointPair[numTests];
      StringBuilder report = new StringBuilder();
      string prog = string.Format("Testing {0} msec {1}: ", sleepDurationMsec, funcName);
      report.AppendLine(string.Format("{0,-30}", prog));
      Stopwatch allTime = Stopwatch.StartNew();
      Stopwatch stopwatch = new Stopwatch();
      for (int i = 0; i < numTests; i++)
      {
        stopwatch.Restart();
        sleepFunc(sleepDurationMsec);
        double result = stopwatch.Elapsed.TotalMilliseconds;
        msec[i] = result;
        testData.Points[threadNum][i] = new PointPair(i, result);
      }
      allTime.Stop();
      double min = msec.Min();
      double max = msec.Max();
      double avg = msec.Average();
      // For example, 100 loops taking 1550 ms in total report Msec/loop 15.50.
      report.AppendLine(string.Format("Min: {0,-6:0.00}  Max: {1,-6:0.00}  Avg: {2,-6:0.00}  Msec/loop: {3:0.00}", min, max, avg, allTime.Elapsed.TotalMilliseconds / numTests));
      testData.Reports[threadNum] = report.ToString();
    }

    private void buttonTestNormalSleep_Click(object sender, EventArgs e)
    {
      TestNormalSleep();
    }

    private void TestNormalSleep()
    {
      SleepTestDataset d = Test(Thread.Sleep, "Thread.Sleep", (int)numericRepeatCount.Value, (int)numericSleepMsec.Value, (int)numericNumThreads.Value);
      Log(d.Report);
      Plot(d);
    }

    private void buttonGetResolution_Click(object sender, EventArgs e)
    {
      HighResolutionSleep.GetTimerResolution(out uint minRes, out uint maxRes, out uint actualRes);
      // Raw values are in 100 ns units, so dividing by 10000 gives milliseconds; for example,
      // 10000 becomes 1.00 msec.
      double minResMsec = (double)minRes / 10000;
      double maxResMsec = (double)maxRes / 10000;
      double actualResMsec = (double)actualRes / 10000;
      Log("Raw values are in units of 100ns");
      Log(string.Format("Min resolution: {0} ({1:0.00} msec)", minRes, minResMsec));
      Log(string.Format("Actual resolution: {0} ({1:0.00} msec)", actualRes, actualResMsec));
      Log(string.Format("Max resolution: {0} ({1:0.00} msec)", maxRes, maxResMsec));
    }

    private void buttonTestMutexSleep_Click(object sender, EventArgs e)
    {
      TestMutexSleep();
    }

    private void TestMutexSleep()
    {
      // Keeps one sleeper per managed thread, created lazily under a lock because worker threads
      // look it up concurrently. The dictionary is local, so each test run starts with fresh
      // sleepers.
      Dictionary<int, HighResolutionSleepWithMutex> sleepers = new Dictionary<int, HighResolutionSleepWithMutex>();
      SleepTestDataset d = Test(msec =>
      {
        HighResolutionSleepWithMutex hrs;
        int id = Thread.CurrentThread.ManagedThreadId;
        lock (sleepers)
        {
          if (!sleepers.ContainsKey(id))
            sleepers[id] = new HighResolutionSleepWithMutex();
          hrs = sleepers[id];
        }
        hrs.Wait(msec);
      }, "Mutex sleep", (int)numericRepeatCount.Value, (int)numericSleepMsec.Value, (int)numericNumThreads.Value);
      Log(d.Report);
      Plot(d);
    }

    private void buttonTestNtDelay_Click(object sender, EventArgs e)
    {
      TestNtDelay();
    }

    /// <summary>
    /// The same numeric value is read here as microseconds, so the report header's "msec" figure is
    /// really a microsecond count.
    /// </summary>
    void SleepUsec(int usec)
    {
      HighResolutionSleep.SleepUsec(usec);
    }

    private void TestNtDelay()
    {
      SleepTestDataset d = Test(SleepUsec, "NtDelay", (int)numericRepeatCount.Value, (int)numericSleepMsec.Value, (int)numericNumThreads.Value);
      Log(d.Report);
      Plot(d);
    }

    private void buttonTestTimerAlteringSleep_Click(object sender, EventArgs e)
    {
      TestTimerAlteringSleep();
    }

    /// <summary>
    /// Sets the timer period to the sleep length for each call and restores it with the matching
    /// end call using the same value.
    /// </summary>
    void TimeAlteringSleep(int msec)
    {
      HighResolutionSleep.TimeBeginPeriod((uint)msec);
      Thread.Sleep(msec);
      HighResolutionSleep.TimeEndPeriod((uint)msec);
    }

    private void TestTimerAlteringSleep()
    {
      SleepTestDataset d = Test(TimeAlteringSleep, "TimeAlteringSleep", (int)numericRepeatCount.Value, (int)numericSleepMsec.Value, (int)numericNumThreads.Value);
      Log(d.Report);
      Plot(d);
    }

    /// <summary>
    /// Clears every curve first, including the resolution line, then adds one curve per thread,
    /// with colours taken in turn from GraphColors.
    /// </summary>
    private void Plot(SleepTestDataset dataSet)
    {
      GraphPane pane = graph.GraphPane;
      pane.CurveList.Clear();
      int numThreads = dataSet.Points.Count();
      GraphColors colors = new GraphColors();
      for (int i = 0; i < numThreads; i++)
      {
        LineItem line = pane.AddCurve(string.Format("Thread {0}", i), null, colors.NextColor());
        foreach (var pp in dataSet.Points[i])
          line.AddPoint(pp);
      }
      graph.AxisChange();
      graph.Invalidate();
    }

    private void buttonSetTimerRes_Click(object sender, EventArgs e)
    {
      // Here the shared numeric value is read in 100 ns units, while the period buttons read it as
      // milliseconds.
      int result = HighResolutionSleep.SetTimerResolution100Nsec((uint)numericSetTimerRes.Value, out uint actual);
      double actualResMsec = (double)actual / 10000;
      Log(string.Format("Result: {0}; actual: {1} 100-ns intervals ({2:0.00} msec)", result, actual, actualResMsec));
    }

    private void buttonTimeBeginPeriod_Click(object sender, EventArgs e)
    {
      // TimeEndPeriod reads the same control, so pressing both buttons without changing the value
      // makes a matching pair.
      uint res = HighResolutionSleep.TimeBeginPeriod((uint)numericSetTimerRes.Value);
      Log(string.Format("Result: {0}", res));
    }

    private void buttonTimeEndPeriod_Click(object sender, EventArgs e)
    {
      uint res = HighResolutionSleep.TimeEndPeriod((uint)numericSetTimerRes.Value);
      Log(string.Format("Result: {0}", res));
    }

    /// <summary>
    /// Only the first checked option in this chain runs, so the resolution plot updates only while
    /// no auto test is checked.
    /// </summary>
    private void timerRefresh_Tick(object sender, EventArgs e)
    {
      double timeSinceLastTick = _timeSinceLastTick.Elapsed.TotalMilliseconds;
      Stopwatch swTick = Stopwatch.StartNew();
      if (checkBoxAutoSleep.Checked)
      {
        TestNormalSleep();
      }
      else if (checkBoxAutoMutexSleep.Checked)
      {
        TestMutexSleep();
      }
      else if (checkBoxAutoNtDelay.Checked)
      {
        TestNtDelay();
      }
      else if (checkBoxAutoTimeAdjSleep.Checked)
      {
        TestTimerAlteringSleep();
      }
      else if (checkBoxAutoPlotResolution.Checked)
      {
        HighResolutionSleep.GetTimerResolution(out uint minRes, out uint maxRes, out uint actualRes);
        // The y value is the raw 100 ns count, not milliseconds, even though the axis title says
        // milliseconds.
        _timerResolutionLine.AddPoint(_runningTime.Elapsed.TotalSeconds, actualRes);
        graph.AxisChange();
        graph.Invalidate();
      }
      if (checkBoxTimeSinceLastTick.Checked)
        Log(string.Format("Time between tick events: {0:0.00} ms; Tick run time: {1:0.00}", timeSinceLastTick, swTick.Elapsed.TotalMilliseconds)); ;
      _timeSinceLastTick.Restart();
    }

    /// <summary>
    /// Runs on both check and uncheck: it clears the graph, starts a new red line and resets the
    /// time origin.
    /// </summary>
    private void checkBoxAutoPlotResolution_CheckedChanged(object sender, EventArgs e)
    {
      GraphPane pane = graph.GraphPane;
      pane.CurveList.Clear();
      _timerResolutionLine = pane.AddCurve(null, null, Color.Red);
      _runningTime.Restart();
    }
  }
}
