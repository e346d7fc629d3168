/*
 * Reads one MMCSingleAxis value by value through separate getter calls, times those reads, and
 * writes one labelled line per value into a multiline text box. GetStatus does the reading and
 * formatting. The Get status button calls it on demand. The load handler calls it too; it is also
 * wired to the always-enabled refresh timer, so it keeps reading while Auto is ticked. When the
 * axis throws, the text box shows the exception text instead of the status.
 */
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;
using TalviRen;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;

namespace AlraDex.MaestroTester
{
    public class MaestroGetIndividualStatusForm : Form
    {
        private CheckBox checkBoxAutoStatus;
        private TextBox textBoxStatus;
        private Button buttonGetStatus;
        private Timer timerRefresh;
        private IContainer components = null;
        readonly MMCSingleAxis _axis;

        public MaestroGetIndividualStatusForm(MMCSingleAxis axis)
        {
            InitializeComponent();
            _axis = axis;
            // This runs after InitializeComponent, which sets the base title, so the axis name is
            // appended to that title rather than overwritten by it.
            Text += " - " + axis.AxisName;
        }

        /// <summary>
        /// Holds the output builder and is passed by ref to gw for each line.
        /// </summary>
        private struct Stuff
        {
            public StringBuilder sb;
        }

        private void GetStatus()
        {
            Stuff x;
            // The stopwatch is started before the first read and stopped after the last getter
            // call, so Read time covers only those device reads; the Velocity, Acceleration and
            // other setting properties read later during formatting are not counted.
            var sw = Stopwatch.StartNew();
            double pos = _axis.GetActualPosition();
            double torque = _axis.GetActualTorque();
            double vel = _axis.GetActualVelocity();
            uint mode = _axis.GetAxisMode();
            ushort emcyErr = 0;
            ushort err = _axis.GetAxisError(ref emcyErr);
            uint inputs = _axis.GetDigInputs();
            // Bits 16 and 17 of the input word are shown as In1 and In2; for example, inputs =
            // 0x00030000 gives In1=True and In2=True, while 0x00000001 gives both False.
            bool in1 = (inputs & (1 << 16)) != 0;
            bool in2 = (inputs & (1 << 17)) != 0;
            OPM402 opMode = _axis.GetOpMode();
            uint status = 0;
            uint mcsLimit = 0;
            byte motionEndReason = 0;
            _axis.GetStatusRegister(ref status, ref mcsLimit, ref motionEndReason);
            ushort axisStatusErrorID = 0, statusWord = 0;
            uint state = _axis.ReadStatus(ref axisStatusErrorID, ref statusWord);

            double ui = _axis.GetParameter(MMC_PARAMETER_LIST_ENUM.UICMDVALUE, 0);
            double ticks = _axis.GetParameter(MMC_PARAMETER_LIST_ENUM.POSERR, 0);

            sw.Stop();

            // sb is the struct's only field, so assigning it makes x definitely assigned, which
            // passing x by ref requires; it must come before the first gw call.
            x.sb = new StringBuilder();
            gw(String.Format("Pos: {0}", pos), ref x);
            gw(String.Format("User Units: {0}", ui), ref x);
            gw(String.Format("Tracking error: {0}", ticks), ref x);
            gw(String.Format("Vel: {0}", vel), ref x);
            gw(String.Format("Torque: {0}", torque), ref x);
            gw(String.Format("Vel setting: {0}", _axis.Velocity), ref x);
            gw(String.Format("Accel setting: {0}", _axis.Acceleration), ref x);
            gw(String.Format("Decel setting: {0}", _axis.Deceleration), ref x);
            gw(String.Format("Jerk setting: {0}", _axis.Jerk), ref x);
            gw(String.Format("Direction setting: {0}", _axis.Direction), ref x);
            gw(String.Format("Mode: {0}", mode), ref x);
            gw(String.Format("Error code: {0}", err), ref x);
            gw(String.Format("Emcy error: {0}", emcyErr), ref x);
            // X8 pads to eight hex digits, so 65536 prints as 0x00010000.
            gw(String.Format("Inputs: 0x{0:X8} (In1={1}, In2={2})", inputs, in1, in2), ref x);
            gw(String.Format("Op mode: {0}", opMode), ref x);
            gw(String.Format("Status register: {0}", status), ref x);
            gw(String.Format("MCS Limit register: {0}", mcsLimit), ref x);
            gw(String.Format("End of motion reason: {0}", motionEndReason), ref x);
            gw(String.Format("Axis error ID: {0}", axisStatusErrorID), ref x);
            gw(String.Format("Status word: 0x{0:X4}", statusWord), ref x);
            gw(String.Format("State: 0x{0:X8}", state), ref x);
            // The same state value is shown a second time as MC_STATE_SINGLE names joined with ",
            // ", after the raw hex line above.
            gw("State: " + EnumUtil.ToFlagString((MC_STATE_SINGLE)(int)state, ", "), ref x);
            gw(string.Format("Read time: {0:0.0} ms", sw.Elapsed.TotalMilliseconds), ref x);
            // This line is reached only when every read succeeded; a throw anywhere above leaves
            // the text box to the caller's catch.
            textBoxStatus.Text = x.sb.ToString();
        }

        private static void gw(string text, ref Stuff x)
        {
            x.sb.AppendLine(text);
        }

        private void buttonGetStatus_Click(object sender, EventArgs e)
        {
            try
            {
                GetStatus();
            }
            catch (Exception ex)
            {
                // Unlike the load and timer path, a failure here leaves the Auto check box as it
                // is.
                textBoxStatus.Text = ex.ToString();
            }
        }

        /// <summary>
        /// Reads at load and on every timer tick, only when Auto is ticked. On failure Auto is
        /// cleared and the exception text is shown.
        /// </summary>
        private void MaestroGetIndividuaStatusForm_Load(object sender, EventArgs e)
        {
            if (checkBoxAutoStatus.Checked)
            {
                try
                {
                    GetStatus();
                }
                catch (Exception ex)
                {
                    // The timer keeps firing after this, but clearing Auto makes each later tick
                    // skip the read.
                    checkBoxAutoStatus.Checked = false;
                    textBoxStatus.Text = ex.ToString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns the refresh timer, so disposing it here also stops its ticks.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            checkBoxAutoStatus = new CheckBox();
            textBoxStatus = new TextBox();
            buttonGetStatus = new Button();
            timerRefresh = new Timer(components);
            SuspendLayout();
            // 
            // checkBoxAutoStatus
            // 
            checkBoxAutoStatus.AutoSize = true;
            checkBoxAutoStatus.Location = new Point(93, 16);
            checkBoxAutoStatus.Name = "checkBoxAutoStatus";
            checkBoxAutoStatus.Size = new Size(48, 17);
            checkBoxAutoStatus.TabIndex = 12;
            checkBoxAutoStatus.Text = "Auto";
            checkBoxAutoStatus.UseVisualStyleBackColor = true;
            // 
            // textBoxStatus
            // 
            textBoxStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxStatus.Location = new Point(12, 41);
            textBoxStatus.Multiline = true;
            textBoxStatus.Name = "textBoxStatus";
            textBoxStatus.ScrollBars = ScrollBars.Both;
            textBoxStatus.Size = new Size(339, 338);
            textBoxStatus.TabIndex = 11;
            textBoxStatus.WordWrap = false;
            // 
            // buttonGetStatus
            // 
            buttonGetStatus.Location = new Point(12, 12);
            buttonGetStatus.Name = "buttonGetStatus";
            buttonGetStatus.Size = new Size(75, 23);
            buttonGetStatus.TabIndex = 10;
            buttonGetStatus.Text = "Get status";
            buttonGetStatus.UseVisualStyleBackColor = true;
            buttonGetStatus.Click += new EventHandler(buttonGetStatus_Click);
            // 
            // timerRefresh
            // 
            timerRefresh.Enabled = true;
            timerRefresh.Tick += new EventHandler(MaestroGetIndividuaStatusForm_Load);
            // 
            // MaestroGetIndividuaStatusForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(363, 391);
            Controls.Add(checkBoxAutoStatus);
            Controls.Add(textBoxStatus);
            Controls.Add(buttonGetStatus);
            Name = "MaestroGetIndividuaStatusForm";
            Text = "Get status from individual values";
            Load += new EventHandler(MaestroGetIndividuaStatusForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
