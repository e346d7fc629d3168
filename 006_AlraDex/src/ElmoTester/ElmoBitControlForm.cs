/*
 * Provides a small I/O panel for a drive reached through an ElmoCommSession, polled by a 200 ms
 * timer. Each poll reads "IP" and "OP". Input bits 16 to 19 colour the four input labels, and
 * output bits 0 to 3 are copied into the four checkboxes. Ticking a checkbox writes that output
 * back as "OB[n]", where n runs from 1 to 4. The Goto Port buttons set the outputs in sequence and
 * record a target port, which each poll checks against its limit input. The
 * _respondToCheckboxChange flag is shared by the poll and SetOutput so that checkbox changes made
 * by the poll are not sent back to the drive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TalviRen.Datastruct;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
    public partial class ElmoBitControlForm : AltaNix.SingleInstanceForm
    {
        private ElmoCommSession _elmo;

        /// <summary>
        /// While false, SetOutput returns without writing, so CheckedChanged events raised by the
        /// poll cause no traffic.
        /// </summary>
        private bool _respondToCheckboxChange = true;

        // active when moving to port being selected; stops when reaching port
        private int _targetM3Port = 0;

        /// <summary>
        /// Every later use of the session first checks IsConnected, so the form can be built while
        /// it is disconnected.
        /// </summary>
        public ElmoBitControlForm(ElmoCommSession elmo)
        {
            InitializeComponent();

            _elmo = elmo;
        }

        /// <summary>
        /// A set bit shows as yellow and a clear bit as the default control colour.
        /// </summary>
        private void SetInputLabel(Label label, bool isBitSet)
        {
            if (isBitSet)
            {
                label.BackColor = Color.Yellow;
            }
            else
            {
                label.BackColor = Control.DefaultBackColor;
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // A hidden or disconnected form sends nothing; any exception inside the try ends that
            // tick silently, and the next tick tries again.
            if (!this.Visible)
                return;

            if (!_elmo.IsConnected)
                return;

            try
            {
                // requires this model: R3=IP R4=OP
                int inputs = _elmo.GetInt("IP");

                // In1 to In4 are taken from bit positions 16 to 19 of the "IP" value.
                bool input1 = BitfieldHelper.IsBitSet(16, inputs);
                bool input2 = BitfieldHelper.IsBitSet(17, inputs);
                bool input3 = BitfieldHelper.IsBitSet(18, inputs);
                bool input4 = BitfieldHelper.IsBitSet(19, inputs);

                SetInputLabel(labelInput1, input1);
                SetInputLabel(labelInput2, input2);
                SetInputLabel(labelInput3, input3);
                SetInputLabel(labelInput4, input4);

                // Runs before the flag is cleared, so its SetOutput(1, false) is not suppressed.
                CheckM3Movement(input3, input4);

                int outputs = _elmo.GetInt("OP");
                try
                {
                    // Setting Checked below raises CheckedChanged; the flag turns those handlers
                    // into no-ops.
                    _respondToCheckboxChange = false;

                    bool output1 = BitfieldHelper.IsBitSet(0, outputs);
                    bool output2 = BitfieldHelper.IsBitSet(1, outputs);
                    bool output3 = BitfieldHelper.IsBitSet(2, outputs);
                    bool output4 = BitfieldHelper.IsBitSet(3, outputs);

                    // update checkboxes
                    checkBoxOut1.Checked = output1;
                    checkBoxOut2.Checked = output2;
                    checkBoxOut3.Checked = output3;
                    checkBoxOut4.Checked = output4;
                }
                finally
                {
                    // Restored in finally so a failure partway through cannot leave every user
                    // click ignored.
                    _respondToCheckboxChange = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void SetOutput(int output, CheckBox checkbox)
        {
            SetOutput(output, checkbox.Checked);
        }

        private void SetOutput(int output, bool value)
        {
            if (!_elmo.IsConnected)
                return;

            // Gates every write, including the ones from GotoPort and CheckM3Movement.
            if (!_respondToCheckboxChange)
                return;

            try
            {
                var value2 = value ? 1 : 0;

                // Output 3 with true, for example, sends "OB[3]" with value 1; a failure is shown
                // in a message box rather than thrown.
                _elmo.SetValue(string.Format("OB[{0}]", output), value2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error setting output bit: " + ex.ToString());
            }
        }

        private void checkBoxOut1_CheckedChanged(object sender, EventArgs e)
        {
            SetOutput(1, checkBoxOut1);
        }

        private void checkBoxOut2_CheckedChanged(object sender, EventArgs e)
        {
            SetOutput(2, checkBoxOut2);
        }

        private void checkBoxOut3_CheckedChanged(object sender, EventArgs e)
        {
            SetOutput(3, checkBoxOut3);
        }

        private void checkBoxOut4_CheckedChanged(object sender, EventArgs e)
        {
            SetOutput(4, checkBoxOut4);
        }

        private void buttonPort1_Click(object sender, EventArgs e)
        {
            GotoPort(1);
        }

        private void buttonPort2_Click(object sender, EventArgs e)
        {
            GotoPort(2);
        }

        /// <summary>
        /// Clears output 1, sets output 2, then sets output 3 to select the port (off for port 1,
        /// on for port 2), and only then sets output 1 again. A port other than 1 or 2 leaves
        /// output 3 unchanged.
        /// </summary>
        private void GotoPort(int port)
        {
            SetOutput(1, false);
            SetOutput(2, true);
            
            if (port == 1)
            {
                SetOutput(3, false);
            }
            else if (port == 2)
            {
                SetOutput(3, true);
            }

            SetOutput(1, true);

            // The stored port tells each poll which limit input ends the move.
            _targetM3Port = port;
        }

        private void CheckM3Movement(bool atPort1Limit, bool atPort2Limit)
        {
            // Port 1 finishes on In3 and port 2 on In4; a target of 0 never finishes, so no output
            // is touched.
            bool movementIsDonePort1 = (_targetM3Port == 1) && atPort1Limit;
            bool movementIsDonePort2 = (_targetM3Port == 2) && atPort2Limit;

            bool movementIsDone = movementIsDonePort1 || movementIsDonePort2;

            // clear movement status
            if (movementIsDone)
            {
                // Clears output 1 and resets the target, so later ticks stop acting even while the
                // limit input stays set.
                SetOutput(1, false);
                _targetM3Port = 0;
            }
        }
    }
}
