/*
 * Opens an AuxCommSession on a serial port, wraps it in an LMountAuxInterface and hands that to
 * the embedded controller control, whose exceptions are shown in a message box. Both fields are
 * set by Connect and cleared by Disconnect. The AUX buttons act through _lMountBoard. A refresh
 * timer re-reads the connection state on every tick to enable the buttons, and disposing the form
 * also disconnects the session.
 */
using System;
using System.Windows.Forms;
using AltaNix;
using TalviRen.Hardware.Efa;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
    public partial class AuxCommandForm : SingleInstanceForm
    {
        /// <summary>
        /// Null whenever no session is open; the timer treats null as disconnected.
        /// </summary>
        private AuxCommSession _auxComm;
        private LMountAuxInterface _lMountBoard;

        public AuxCommandForm()
        {
            InitializeComponent();
            ucWelteRiaBaseControllerInterface.ExceptionOccurred += ex => MessageBox.Show("Error: " + ex.Message);
        }

        private void ButtonConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxAutoDetectPort.Checked)
                {
                    // With auto-detect on, the found azimuth port replaces the selector's choice;
                    // the elevation port is discarded.
                    ElmoUsb.FindSerialPorts(out var AxisAzimuth, out var AxisElevation);
                    comPortSelectorAxis0.SelectedPort = AxisAzimuth;
                }
                _auxComm = new AuxCommSession(true, -1, "");
                _auxComm.Connect(comPortSelectorAxis0.SelectedPort);
                _lMountBoard = new LMountAuxInterface(_auxComm);
                ucWelteRiaBaseControllerInterface.Controller = _lMountBoard;
            }
            catch (Exception ex)
            {
                // A failed connect disconnects the partly opened session and nulls it, so the next
                // timer tick re-enables Connect.
                if (_auxComm != null)
                    _auxComm.Disconnect();
                _auxComm = null;
                MessageBox.Show(ex.ToString());
            }
        }

        private void ButtonDisconnect_Click(object sender, EventArgs e)
        {
            if (_auxComm != null)
                _auxComm.Disconnect();
            _auxComm = null;
            _lMountBoard = null;
        }

        private void ButtonEnterAux_Click(object sender, EventArgs e)
        {
            // Does nothing without a successful Connect first, because _lMountBoard is null otherwise.
            _lMountBoard?.EnterAuxMode();
        }

        private void ButtonExitAux_Click(object sender, EventArgs e)
        {
            _lMountBoard?.ExitAuxMode();
        }

        private void EnableDisableControls()
        {
            // Both a non-null session and IsConnected are needed; the port selector is editable
            // only while disconnected and with auto-detect off.
            bool connected = _auxComm != null && _auxComm.IsConnected;
            buttonDisconnect.Enabled = connected;
            buttonConnect.Enabled = !connected;
            comPortSelectorAxis0.Enabled = !connected && !checkBoxAutoDetectPort.Checked;
        }

        /// <summary>
        /// The timer is enabled in the designer with the default 100 ms interval, so button states
        /// lag a real connection change by at most one tick.
        /// </summary>
        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void ButtonDetectAuxMode_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not yet implemented");
        }
    }
}
