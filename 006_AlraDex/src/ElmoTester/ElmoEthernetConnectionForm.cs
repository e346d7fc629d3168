/*
 * Holds the connection settings for an Ethernet link and exposes them as properties; the form does
 * not connect by itself. Preset menu handlers fill in the address, transport and port. Each
 * quick-connect button runs one preset handler and then ConnectAndClose. ConnectAndClose raises
 * ConnectClicked so the subscriber can read the properties and try the link. Changing the
 * transport re-enables the TCP-only options and resets the port, so presets must pick the
 * transport before they set the port.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace AlraDex.ElmoTester
{
    public partial class ElmoEthernetConnectionForm : AltaNix.SingleInstanceForm
    {
        public ElmoEthernetConnectionForm()
        {
            // The designer checks the TCP button before it attaches the CheckedChanged handlers,
            // so no handler runs during InitializeComponent; this call sets the starting enabled
            // state of the TCP-only options.
            InitializeComponent();
            EnableDisableControls();
        }

        public string IpAddress
        {
            get => textBoxIpAddress.Text;
            set => textBoxIpAddress.Text = value;
        }

        /// <summary>
        /// The port box allows 0 to 99999. Setting a value outside that range makes the
        /// NumericUpDown throw.
        /// </summary>
        public int Port
        {
            get => (int)numericPort.Value;
            set => numericPort.Value = value;
        }

        /// <summary>
        /// Setting this to true unchecks the TCP button, because both buttons share one panel.
        /// Setting it to false does not check the TCP button, so both buttons can end up unchecked.
        /// </summary>
        public bool UseUdp
        {
            get => radioButtonUdp.Checked;
            set => radioButtonUdp.Checked = value;
        }

        public bool UseTcp
        {
            get => radioButtonTcp.Checked;
            set => radioButtonTcp.Checked = value;
        }

        /// <summary>
        /// The box has a minimum of 1 and keeps the control's default maximum of 100. It starts at
        /// 99, and setting a value outside that range throws.
        /// </summary>
        public int NumRequestsToBundle
        {
            get => (int)numericNumRequestsToBundle.Value;
            set => numericNumRequestsToBundle.Value = value;
        }

        /// <summary>
        /// Bundled requests go in one send and one receive, except over UDP (the bundle count is
        /// enabled for TCP alone).
        /// </summary>
        public bool DoSingleSendReceive => !radioButtonUdp.Checked;

        public bool TcpDisableDelayedAck
        {
            get => checkBoxDisableDelayedAck.Checked;
            set => checkBoxDisableDelayedAck.Checked = value;
        }

        public bool TcpNoDelay
        {
            get => checkBoxDisableNaglesAlgorithm.Checked;
            set => checkBoxDisableNaglesAlgorithm.Checked = value;
        }

        /// <summary>
        /// Returns the status of the checkbox that when checked requests
        /// Maestro's operational mode.
        /// </summary>
        public bool CheckMaestroOperationalMode
        {
            get => checkBoxCheckOperationalMode.Checked;
        }

        /// <summary>
        /// If no handler is attached, the result is treated as not connected. With several
        /// handlers, the return value of the last one decides.
        /// </summary>
        public event Func<bool> ConnectClicked;

        private void buttonConnectAzimuthUdp_Click(object sender, EventArgs e)
        {
            // Pressing the button reuses the preset, so the address, UDP and port 5001 are visible
            // in the custom fields when ConnectClicked reads the properties.
            udpAxis0MaestroGatewayToolStripMenuItem_Click(null, null);
            ConnectAndClose();
        }

        private void buttonConnectAltitudeUdp_Click(object sender, EventArgs e)
        {
            udpAxis1MaestroGatewayToolStripMenuItem_Click(null, null);
            ConnectAndClose();
        }

        private void buttonConnectAzimuthTcp_Click(object sender, EventArgs e)
        {
            tcpAxis0LMountFirmware19xxxToolStripMenuItem_Click(null, null);
            ConnectAndClose();
        }

        private void buttonConnectAltitudeTcp_Click(object sender, EventArgs e)
        {
            tcpAxis1LMountFirmware19xxxToolStripMenuItem_Click(null, null);
            ConnectAndClose();
        }

        private void buttonConnectCustom_Click(object sender, EventArgs e)
        {
            ConnectAndClose();
        }

        private void ConnectAndClose()
        {
            // A null result from an empty event, or false, leaves the form open with the chosen
            // settings so the user can change them and retry.
            bool connected = ConnectClicked?.Invoke() == true;
            if (connected) { Close(); }
        }

        private void radioButtonTcp_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// Bundling, delayed ACK and Nagle options apply only to TCP. They are disabled whenever
        /// the TCP button is unchecked, including when neither button is checked.
        /// </summary>
        private void EnableDisableControls()
        {
            var enable = radioButtonTcp.Checked;
            numericNumRequestsToBundle.Enabled = enable;
            checkBoxDisableDelayedAck.Enabled = enable;
            checkBoxDisableNaglesAlgorithm.Enabled = enable;
        }

        private void tcpAxis0LMountFirmware17xxxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.1.42";
            // This order matters: checking TCP can fire the UDP handler, which resets the port to
            // 2242, and the next line then sets the preset port. For example, switching from UDP
            // with this preset gives 2242 first and then 2142; with the lines swapped, the port
            // would stay at 2242.
            radioButtonTcp.Checked = true;
            numericPort.Value = 2242;
        }

        private void tcpAxis1LMountFirmware17xxxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.1.42";
            radioButtonTcp.Checked = true;
            numericPort.Value = 2142;
        }

        private void tcpAxis0LMountFirmware19xxxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.30.42";
            radioButtonTcp.Checked = true;
            numericPort.Value = 2242;
        }

        private void tcpAxis1LMountFirmware19xxxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.30.42";
            radioButtonTcp.Checked = true;
            numericPort.Value = 2142;
        }

        private void udpAxis0BassoonDirectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.10.41";
            // Checking UDP already sets the port to 5001 through its change handler if UDP was not
            // checked before. Setting it again keeps 5001 when UDP was already checked and the
            // user had typed another port.
            radioButtonUdp.Checked = true;
            numericPort.Value = 5001;
        }

        private void udpAxis1BassoonDirectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.10.42";
            radioButtonUdp.Checked = true;
            numericPort.Value = 5001;
        }

        private void udpAxis2BassoonDirectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.10.43";
            radioButtonUdp.Checked = true;
            numericPort.Value = 5001;
        }

        private void udpAxis0MaestroGatewayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.10.51";
            radioButtonUdp.Checked = true;
            numericPort.Value = 5001;
        }

        private void udpAxis1MaestroGatewayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.10.52";
            radioButtonUdp.Checked = true;
            numericPort.Value = 5001;
        }

        private void udpAxis2MaestroGatewayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.10.53";
            radioButtonUdp.Checked = true;
            numericPort.Value = 5001;
        }

        private void udpAxis3MaestroGatewayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.10.54";
            radioButtonUdp.Checked = true;
            numericPort.Value = 5001;
        }

        private void udpAxis4MaestroGatewayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.10.55";
            radioButtonUdp.Checked = true;
            numericPort.Value = 5001;
        }

        private void udpAxis5MaestroGatewayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBoxIpAddress.Text = "192.168.10.56";
            radioButtonUdp.Checked = true;
            numericPort.Value = 5001;
        }

        private void buttonConnectAxis2Udp_Click(object sender, EventArgs e)
        {
            // This is the same pattern as the azimuth and altitude buttons: the gateway preset
            // fills the fields, then ConnectAndClose runs.
            udpAxis2MaestroGatewayToolStripMenuItem_Click(null, null);
            ConnectAndClose();
        }

        private void buttonConnectAxis3Udp_Click(object sender, EventArgs e)
        {
            udpAxis3MaestroGatewayToolStripMenuItem_Click(null, null);
            ConnectAndClose();
        }

        private void buttonConnectAxis4Udp_Click(object sender, EventArgs e)
        {
            udpAxis4MaestroGatewayToolStripMenuItem_Click(null, null);
            ConnectAndClose();
        }

        private void buttonConnectAxis5Udp_Click(object sender, EventArgs e)
        {
            udpAxis5MaestroGatewayToolStripMenuItem_Click(null, null);
            ConnectAndClose();
        }

        private void radioButtonUdp_CheckedChanged(object sender, EventArgs e)
        {
            // This runs for both checking and unchecking, so any switch of transport overwrites a
            // port the user typed: UDP gives 5001 and leaving UDP gives 2242.
            if (radioButtonUdp.Checked) { numericPort.Value = 5001; }
            else { numericPort.Value = 2242; }
        }
    }
}
