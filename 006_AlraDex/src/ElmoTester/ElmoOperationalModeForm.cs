/*
 * Checks and changes the EtherCAT state of two kinds of controller. The Maestro state is read
 * through the shared Elmo session. Pre-operational mode is requested through a SimpleMaestroClient
 * connected to the address typed in the form. The PWECat buttons each create their own
 * PWECatClient, connect, detect endianness, then query or set the state. Each handler writes its
 * progress and errors to the log box. ShowIfInOperationalMode lets a caller open the form only
 * when the Maestro check reports a state that needs attention.
 */
using System;
using System.Windows.Forms;

using AltaNix;
using TalviRen.Hardware.Elmo;
using TalviRen.Hardware.PWECat;

namespace AlraDex.ElmoTester
{
    
    public partial class ElmoOperationalModeForm : SingleInstanceForm
    {
        /// <summary>
        /// Used only for the Maestro state check; the set and PWECat actions open their own
        /// connections.
        /// </summary>
        private ElmoCommSession _elmo;

        public ElmoOperationalModeForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _elmo = elmo;
        }

        /// <summary>
        /// The check also returns true for unknown modes and for errors, so the form appears
        /// whenever the state isn't confirmed as basic Ethernet or pre-operational.
        /// </summary>
        public void ShowIfInOperationalMode()
        {
            bool isInOp = CheckMaestroOperationalMode();

            if (isInOp)
            {
                Show();
            }
        }

        /// <summary>
        /// Also subscribed to SimpleMaestroClient.MessageLogged, so its signature must stay
        /// compatible with that event.
        /// </summary>
        private void Log(string text)
        {
            textBoxLog.AppendText(text + Environment.NewLine);
        }

        private void buttonMaestroCheckOpMode_Click(object sender, EventArgs e)
        {
            CheckMaestroOperationalMode();
        }

        private bool CheckMaestroOperationalModeOLD()
        {
            _elmo.SendCommand("CW=CW|0x80");
            int cw = _elmo.GetInt("CW");
            return (cw & 0x80) != 0;
        }

        /// <summary>
        /// Returns true when the user needs to act. 1 and 2 return false; 4, 8 and any other value
        /// return true. For example, 8 logs the OPERATIONAL message and returns true, so
        /// ShowIfInOperationalMode shows the form.
        /// </summary>
        private bool CheckMaestroOperationalMode()
        {
            try
            {
                int opMode = ElmoController.GetEcatOperationalMode(_elmo);

                if (opMode == 1)
                {
                    Log("In basic Ethernet mode");
                    return false;
                }

                if (opMode == 2)
                {
                    Log("In pre-operational mode (ok to control motor)");
                    return false;
                }

                if (opMode == 4)
                {
                    Log("In SAFE-OP mode (switch to pre-operational to control motor)");
                    return true;
                }

                if (opMode == 8)
                {
                    Log("In OPERATIONAL mode (switch to pre-operational to control motor)");
                    return true;
                }

                Log("Unknown OP mode: " + opMode);
                return true;
            }
            catch (Exception ex)
            {
                // Errors go to a message box rather than the log, and returning true still makes
                // the form appear.
                MessageBox.Show("Error checking Maestro operational mode: " + ex.Message);
                return true;
            }
        }

        private void buttonMaestroSetPreOpMode_Click(object sender, EventArgs e)
        {
            // A new client is made per click, and Log is subscribed before Connect so anything it
            // reports during the attempt reaches the box.
            var maestro = new SimpleMaestroClient();
        	maestro.MessageLogged += Log;
        	
            try
            {
                maestro.Connect(textBoxMaestroIP.Text, 4000);
                maestro.BestEffortPreOpMode();
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
            finally
            {
                // Runs even when Connect failed, and a Disconnect error is swallowed so it can't
                // replace the error already logged.
                try { maestro.Disconnect(); } catch { }
            }
        }

        private void buttonPweCheckOpMode_Click(object sender, EventArgs e)
        {
            // Each click builds a fresh client, so no connection is kept between clicks.
            var comm = new PWECatClient(null);
            try
            {
                string ip = textBoxPweIP.Text;
                Log("Connecting to " + ip);
                comm.Connect(ip);

                Log("Detecting endianness");
                // The byte order is detected and set on the client before any status is read.
                var endianness = comm.DetectAndSetEndianness();
                Log(endianness.ToString());

                // Axes 0 and 1 are queried and logged one after the other.
                TalviRen.Hardware.PWECat.PWECatALStatus alStatus = comm.GetALStatus(0);
                Log("Axis0: " + alStatus);

                alStatus = comm.GetALStatus(1);
                Log("Axis1: " + alStatus);
            }
            catch (Exception ex)
            {
                Log("Error: " + ex.Message);
            }
            finally
            {
                try
                {
                    // Disconnect is called only when Connect succeeded, and its errors are
                    // ignored.
                    if (comm.IsConnected)
                    {
                        comm.Disconnect();
                    }
                }
                catch { }
            }
        }

        private void buttonPweSetPreOpMode_Click(object sender, EventArgs e)
        {
            var comm = new PWECatClient(null);
            try
            {
                string ip = textBoxPweIP.Text;
                Log("Connecting to " + ip);
                comm.Connect(ip);

                Log("Detecting endianness");
                var endianness = comm.DetectAndSetEndianness();
                Log(endianness.ToString());

                Log("Setting pre-operational mode");
                // false is the value used here to request pre-operational mode, as the log line
                // before it says.
                comm.SetOpMode(false);

                Log("Finished");
            }
            catch (Exception ex)
            {
                Log("Error: " + ex.Message);
            }
            finally
            {
                try
                {
                    if (comm.IsConnected)
                    {
                        comm.Disconnect();
                    }
                }
                catch { }
            }
        }
    }
}
