/*
 * Sends the lines of the command box to the drive as one batch of string requests and shows the
 * replies, with optional repeats for timing. Text after '#' is dropped and blank lines are
 * skipped. A line starting with "!" is sent only on the last repeat, with the "!" removed. When
 * repeating, each pass clears and rebuilds the session's request list, and only the last pass's
 * requests are reported, together with timing statistics. A timer can press Send again at a set
 * interval, and editing is locked while it does.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TalviRen.Hardware.Elmo;
using AltaNix;

namespace AlraDex.ElmoTester
{
    public partial class ElmoCommandForm : Form
    {
        private ElmoCommSession _elmo;

        public ElmoCommandForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _elmo = elmo;

            // Lets Ctrl+A select all text in both boxes.
            GuiUtil.TextboxCtrlASelectAll(textBoxCommands);
            GuiUtil.TextboxCtrlASelectAll(textBoxResponses);
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            try
            {
                List<ElmoRequest> requests = null;

                int repeatCount = 1;
                if (checkBoxRepeatSend.Checked)
                {
                    // The count applies only when the Repeat box is ticked; otherwise the commands
                    // are sent once.
                    repeatCount = numericRepeatCount.IntValue;
                }

                Stopwatch perfTimer = Stopwatch.StartNew();
                List<double> roundTripTimes = new List<double>();

                for (int iRepeat = 0; iRepeat < repeatCount; iRepeat++)
                {
                    // only execute commands with ! on last time through
                    bool isLastRepeat = iRepeat == (repeatCount - 1);


                    // Clearing first keeps requests from earlier passes out of this send; requests
                    // is rebuilt, so after the loop it holds only the last pass.
                    _elmo.ClearRequests();

                    requests = new List<ElmoRequest>();

                    foreach (var commandRaw in textBoxCommands.Lines)
                    {
                        // "AB  # note" becomes "AB"; a line that is only a comment becomes empty
                        // and is skipped.
                        string command = commandRaw.Split('#')[0].Trim();

                        // skip empty lines
                        if (command.Length == 0)
                            continue;

                        if (command.StartsWith("!"))
                        {
                            if (isLastRepeat)
                            {
                                command = command.Substring(1);
                            }
                            else
                            {
                                continue;
                            }
                        }

                        var req = _elmo.AddRequest(command, ElmoRequest.ResponseType.StringResponse);
                        requests.Add(req);
                    }

                    // A pass with nothing to send ends the whole click without touching the
                    // response box.
                    if (requests.Count == 0)
                        return;

                    _elmo.SendReceiveThrow();


                    // Stores the session's own figure for this pass, which feeds the range, mean
                    // and standard deviation below.
                    roundTripTimes.Add(_elmo.LastRoundTripTimeMsec);
                }

                perfTimer.Stop();

                textBoxResponses.Clear();

                var sb = new StringBuilder();

                // The stopwatch spans every pass, including building the requests, so this is a
                // total for all repeats.
                sb.AppendLine(string.Format("Round trip time: {0:0.000} ms", perfTimer.Elapsed.TotalMilliseconds));

                if (repeatCount > 1)
                {
                    // For example, 10 repeats in 50 ms gives 5 ms per round trip, and with 4
                    // requests 1.25 ms per command; the count is from the last pass, which
                    // includes any "!" lines.
                    double averageRoundTrip = perfTimer.Elapsed.TotalMilliseconds / repeatCount;
                    double averagePerCommand = averageRoundTrip / requests.Count;

                    var maxRoundTrip = roundTripTimes.Max();
                    var minRoundTrip = roundTripTimes.Min();
                    var meanRoundTrip = roundTripTimes.Average();
                    var stdDevRoundTrip = TalviRen.Maths.Stats.StdDevP(roundTripTimes);

                    sb.AppendLine(string.Format("  {0:0.000} ms per round trip", averageRoundTrip));
                    sb.AppendLine(string.Format("  {0:0.000} ms per command", averagePerCommand));

                    sb.AppendLine(string.Format("  {0:0.000} - {1:0.000} msec range", minRoundTrip, maxRoundTrip));
                    sb.AppendLine(string.Format("  {0:0.000} msec mean", meanRoundTrip));
                    sb.AppendLine(string.Format("  {0:0.000} msec std dev", stdDevRoundTrip));

                    sb.AppendLine();

                    foreach (var dur in roundTripTimes)
                    {
                        sb.AppendLine(string.Format("  {0:0.000}", dur));
                    }

                }

                // Full details show the echo and raw payload bytes in escaped form; the summary
                // shows one line per request, or the error code and description.
                foreach (var req in requests)
                {
                    // detailed output
                    if (checkBoxFullDetails.Checked)
                    {
                        sb.AppendLine("Request: " + req.Command);

                        if (!req.HasReceivedEchoBytes)
                        {
                            sb.AppendLine("No echo received");
                        }
                        else
                        {
                            sb.AppendLine("Echo response: " + TalviRen.StringUtil.ToPythonicEscapedString(req.EchoBytes));
                        }

                        if (!req.HasReceivedResponse)
                        {
                            sb.AppendLine("No response received");
                        }
                        else
                        {
                            sb.AppendLine("Response payload: " + TalviRen.StringUtil.ToPythonicEscapedString(req.ResponseBytes));
                            sb.AppendLine("Response string: " + req.ResponseAsString);
                            sb.AppendLine(string.Format("Has error: {0}", req.HasError));
                            sb.AppendLine(string.Format("Error code: {0}", req.ErrorCode));
                            sb.AppendLine("Error description: " + req.ErrorDescription);
                        }

                        sb.AppendLine("---------------");
                    }
                    // summarized output
                    else
                    {
                        if (req.HasReceivedResponse)
                        {
                            if (req.HasError)
                            {
                                sb.AppendLine(string.Format("ERROR CODE: {0}", req.ErrorCode));
                                sb.AppendLine("Error description: " + req.ErrorDescription);
                            }
                            else
                            {
                                sb.AppendLine(req.ResponseAsString);
                            }
                        }
                        else
                        {
                            sb.AppendLine("No response");
                        }

                    }
                }

                textBoxResponses.Text = sb.ToString();
            }
            catch (Exception ex)
            {
                // Unticking Repeat every stops the timer-driven resends after the first failure,
                // before the message is shown.
                checkBoxRepeatEvery.Checked = false;
                MessageBox.Show(ex.Message);
            }
        }

        private void checkBoxRepeatEvery_CheckedChanged(object sender, EventArgs e)
        {
            // The designer sets the minimum of this value to 1, so the interval is at least 1 ms.
            timerRepeat.Interval = (int) numericRepeatEveryMsec.Value;

            // Turning the timer off and on restarts its countdown with the new interval; it stays
            // enabled, and the tick checks the checkbox.
            timerRepeat.Enabled = false;
            timerRepeat.Enabled = true;

            // The period and the commands are locked while repeating, so they cannot change
            // between sends.
            numericRepeatEveryMsec.Enabled = !checkBoxRepeatEvery.Checked;
            textBoxCommands.Enabled = !checkBoxRepeatEvery.Checked;
        }

        private void timerRepeat_Tick(object sender, EventArgs e)
        {
            if (checkBoxRepeatEvery.Checked)
            {
                try
                {
                    // Reuses the Send handler, which catches its own errors and unticks Repeat
                    // every when one occurs.
                    buttonSend_Click(null, null);
                }
                catch (Exception ex)
                {
                    checkBoxRepeatEvery.Checked = false;
                    textBoxResponses.AppendText(ex.ToString());
                }

            }
        }
    }
}
