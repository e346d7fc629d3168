/*
 * Shows the server's timing values next to this PC's clock, as aligned text lines built from a
 * single status reply. A designer timer ticks every 500 ms and refreshes only while the form is
 * visible and auto refresh is checked. The Refresh button refreshes unconditionally. Each refresh
 * shows "Not connected" when the client is disconnected, or shows an exception's message in place
 * of the values, so a failing read never escapes a tick or a click.
 */
using System;
using System.Text;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Hardware.PWECat;

namespace AlraDex.PWECatTester
{
    /// <summary>
    /// The server's clocks (DC time, master receive time, cycle and loop counters) beside this PC's
    /// clock, refreshed while shown. A user's close hides it; the tester shows it again.
    /// </summary>
    public partial class PWECatTimeInfoForm : AltaNix.SingleInstanceForm
    {
        PWECatClient _client;

        public PWECatTimeInfoForm(PWECatClient client)
        {
            InitializeComponent();
            _client = client;
        }

        /// <summary>
        /// The time information as text, one value per line.
        /// </summary>
        public string ReadTimeInfo()
        {
            const string fmt = "yyyy-MM-dd HH:mm:ss.ffffff";
            // One call supplies every line, so all values below come from the same reply.
            PWECatStatus status = _client.GetStatus(1);
            var sb = new StringBuilder();
            sb.AppendLine("Local PC time (UTC):        " + status.LocalReceiveDateTimeUtc.ToString(fmt));
            sb.AppendLine("DC time (nsec):             " + status.DCTimeNanoseconds);
            sb.AppendLine("DC datetime (UTC):          " + status.DCDateTime.ToString(fmt));
            sb.AppendLine("Master recv time (usec):    " + status.MasterReceiveTimeUsec);
            sb.AppendLine("Master recv datetime (UTC): " + status.MasterReceiveDateTime.ToString(fmt));
            // This difference is printed to four decimals, while the other millisecond values use
            // three.
            sb.AppendLine("DC - Master recv (msec):    " + status.DcMinusMasterReceiveMsec.ToString("0.0000"));
            sb.AppendLine("Local - Master recv (msec): " + status.LocalReceiveMinusMasterReceiveMsec.ToString("0.000"));
            sb.AppendLine("TCP round trip (msec):      " + status.TcpStatusRoundTripMsec.ToString("0.000"));
            sb.AppendLine("PDO round trip (msec):      " + status.PDORoundTripMsec.ToString("0.000"));
            // Any nonzero state reads "On".
            sb.AppendLine("Cyclic mode:                " + (status.CyclicModeState != 0 ? "On" : "Off"));
            sb.AppendLine("Last cycle time (usec):     " + status.LastCycleTimeUsec);
            sb.AppendLine("Total loops:                " + status.TotalLoops);
            return sb.ToString();
        }

        void RefreshInfo()
        {
            try
            {
                // The connection is checked first, so ReadTimeInfo runs only while connected.
                // Exceptions it throws land in the catch below.
                textBoxInfo.Text = _client.IsConnected ? ReadTimeInfo() : "Not connected";
            }
            catch (Exception ex)
            {
                textBoxInfo.Text = "Error reading time info: " + ex.Message;
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // The timer is enabled from construction and is never stopped in this form. This check
            // keeps a hidden form, or one with auto refresh cleared, from querying the client.
            if (Visible && checkBoxAutoRefresh.Checked)
            {
                RefreshInfo();
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // A manual refresh ignores both the auto refresh box and visibility.
            RefreshInfo();
        }
    }
}
