/*
 * Drives a SimpleMaestroClient by hand. The buttons connect, switch to pre-op and disconnect, and
 * the client's logged messages and any exceptions go to one log box. Closing the form also
 * disconnects.
 */
using System;
using System.Windows.Forms;
using TalviRen.Hardware.Elmo;

namespace AlraDex.MaestroTester
{
    /// <summary>
    /// Tries SimpleMaestroClient by hand: connect, pre-op, disconnect.
    /// </summary>
    public partial class SimpleMaestroClientForm : Form
    {
        private readonly SimpleMaestroClient _client = new SimpleMaestroClient();

        public SimpleMaestroClientForm()
        {
            InitializeComponent();
            _client.MessageLogged += Log;
        }

        private void Log(string text) => textBoxLog.AppendText(text + Environment.NewLine);

        /// <summary>
        /// Turns any exception into an "ERROR:" log line, so a failing client call never escapes an
        /// event handler.
        /// </summary>
        private void Run(Action action)
        {
            try { action(); }
            catch (Exception ex) { Log("ERROR: " + ex.Message); }
        }

        /// <summary>
        /// The port is fixed at 4000, and the IP text is passed as typed.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e) => Run(() => _client.Connect(textBoxIP.Text, 4000));

        private void buttonPreOp_Click(object sender, EventArgs e) => Run(_client.BestEffortPreOpMode);

        private void buttonDisconnect_Click(object sender, EventArgs e) => Run(_client.Disconnect);

        /// <summary>
        /// Failures while disconnecting on close are only logged.
        /// </summary>
        private void SimpleMaestroClientForm_FormClosed(object sender, FormClosedEventArgs e) => Run(_client.Disconnect);
    }
}
