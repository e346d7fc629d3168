/*
 * Drives and monitors port selection on an Elmo controller through the ElmoCommSession handed to
 * the constructor. Buttons write commands or user variables directly: UI[2] takes the requested
 * target (1, 2, or 0 for stop) and UI[1] takes the timeout. A 200 ms timer polls UI[3] and inputs
 * IB[19] and IB[20], shows them as text, and advances an optional exercise script that alternates
 * between the two ports. The script reads only the port flags that UpdateStatus caches, so it
 * relies on the timer calling UpdateStatus before each step.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using AltaNix;
using TalviRen.Hardware.Elmo;
using TalviRen.Scripting;
using TalviRen.UserControls;

namespace AlraDex.ElmoTester
{
 	/// <summary>
	/// M3 port control for the CDK700
	/// </summary>
	public class ElmoM3ControlForm : SingleInstanceForm
	{
		#region Private Member Variables

		/// <summary>
		/// Session supplied by the caller; this form never opens, closes or disposes it.
		/// </summary>
		private ElmoCommSession _elmo;

        // building status
        private bool _isAtPort1 = false;
        /// <summary>
        /// Cached copies of the two port inputs, refreshed only by UpdateStatus and read by the
        /// exercise script.
        /// </summary>
        private bool _isAtPort2 = false;

        /// <summary>
        /// Non-null only while an exercise is active; set when the checkbox is ticked and cleared
        /// by the timer once Step returns false.
        /// </summary>
        private YieldScript _exerciseM3Script;
        private Stopwatch _exerciseM3WaitingTime = new Stopwatch();

        #endregion Private Member Variables

        #region Public Properties

        /// <summary>
        /// Only read here, to colour the start and stop buttons; nothing in this form sets it, so
        /// the owner must keep it current.
        /// </summary>
        public bool IsUserProgramRunning { get; set; }

        #endregion Public Properties

        #region Construction and Finalization

        public ElmoM3ControlForm(ElmoCommSession elmo)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            _elmo = elmo;
		}

        #endregion Construction and Finalization

        #region Methods and Event Handlers

        /// <summary>
        /// Reads three drive values per call, stores the port flags in fields, and rewrites the
        /// whole status box, so it runs on the UI thread from the timer.
        /// </summary>
        private void UpdateStatus()
        {
            // status
            int status = _elmo.GetInt("UI[3]");

            // inputs
            _isAtPort1 = (_elmo.GetInt("IB[19]") != 0);
            _isAtPort2 = (_elmo.GetInt("IB[20]") != 0);

            // set status
            string statusString;
            // Maps the UI[3] code to text; for example, 3 shows "Timed out" and 7 shows "UNKNOWN
            // 7".
            if (status == 0)
            {
                statusString = "Stopped";
            }
            else if (status == 1)
            {
                statusString = "In progress";
            }
            else if (status == 2)
            {
                statusString = "Complete";
            }
            else if (status == 3)
            {
                statusString = "Timed out";
            }
            else
            {
                statusString = String.Format("UNKNOWN {0}", status);
            }

            // set at ports
            string isAtPort1String = _isAtPort1 ? "yes" : "no";
            string isAtPort2String = _isAtPort2 ? "yes" : "no";

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Status: " + statusString);
            sb.AppendLine("At Port 1: " + isAtPort1String);
            sb.AppendLine("At Port 2: " + isAtPort2String);

            textBoxStatus.Text = sb.ToString();
        }

        /// <summary>
        /// Endless coroutine stepped once per timer tick; it ends only through cancellation, whose
        /// handler writes 0 to UI[2] to send the stop value.
        /// </summary>
        private IEnumerator ExerciseM3Script()
        {
            // Registered on the first step, before any yield, so cancelling at any later point
            // sends the stop value.
            _exerciseM3Script.AddCancelHandler(() =>
                {
                    buttonStop_Click(null, null);
                });
            while(true)
            {
                // go to port 1
                buttonGotoPort1_Click(null, null);
                // wait for something else to happen 
                yield return 0;
                // The single yield before this loop lets at least one more tick run UpdateStatus
                // before the flag is tested.
                while (!_isAtPort1)
                {
                    yield return 0;
                }
                // Delay(1000) is called before the next yield; the flag loops above are plain
                // polls with no timeout of their own.
                _exerciseM3Script.Delay(1000);
                // yield control to the application 
                yield return 0;

                // go to port 2
                buttonGotoPort2_Click(null, null);
                // wait for something else to happen 
                yield return 0;
                while (!_isAtPort2)
                {
                    yield return 0;
                }
                _exerciseM3Script.Delay(1000);
                // yield control to the application 
                yield return 0;
            }
        }

        /// <summary>
        /// Runs every 200 ms; does nothing while the form is hidden or the session is disconnected,
        /// so the exercise script pauses rather than advances then.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }

            if (!_elmo.IsConnected)
            {
                return;
            }

            if (IsUserProgramRunning)
            {
                buttonStartUserProgram.BackColor = Color.Lime;
                buttonStopUserProgram.BackColor = Control.DefaultBackColor;
            }
            else
            {
                buttonStartUserProgram.BackColor = Control.DefaultBackColor;
                buttonStopUserProgram.BackColor = Color.Salmon;
            }

            // Must precede Step so the script sees port flags read in this same tick.
            UpdateStatus();

            if (_exerciseM3Script != null)
            {
                bool running = _exerciseM3Script.Step();
                // Dropping the reference here stops further Step calls on a finished or cancelled
                // script.
                if (!running)
                {
                    _exerciseM3Script = null;
                }
            }
        }

        #region Button Event Handlers

        private void buttonStartUserProgram_Click(object sender, EventArgs e)
        {
            // Sends a raw command string to the drive; the text is passed as is.
            _elmo.SendCommand("XQ##main");
        }

        private void buttonStopUserProgram_Click(object sender, EventArgs e)
        {
            _elmo.SendCommand("KL");
        }

        private void buttonGotoPort1_Click(object sender, EventArgs e)
        {
            _elmo.SetValue("UI[2]", 1);
        }

        private void buttonGotoPort2_Click(object sender, EventArgs e)
        {
            _elmo.SetValue("UI[2]", 2);
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            _elmo.SetValue("UI[2]", 0);
        }

        private void buttonSetTimeout_Click(object sender, EventArgs e)
        {
            // The value entered, in milliseconds, is written to UI[1] unchanged; the control
            // allows 0 to 9999999.
            int timeoutMsec = (int)numericTimeoutMsec.IntValue;

            _elmo.SetValue("UI[1]", timeoutMsec);
        }

        private void buttonGetTimeout_Click(object sender, EventArgs e)
        {
            numericTimeoutMsec.IntValue = _elmo.GetInt("UI[1]");
        }

        /// <summary>
        /// Ticking builds a new script that first runs at the next timer tick; unticking asks the
        /// current script to cancel, which runs its stop handler.
        /// </summary>
        private void checkBoxExercise_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxExercise.Checked)
            {
                _exerciseM3Script = new YieldScript(ExerciseM3Script);
            }
            else
            {
                if (_exerciseM3Script != null)
                {
                    _exerciseM3Script.Cancel();
                }
            }
        }

        #endregion Button Event Handlers

        #endregion Methods and Event Handlers

        #region Component Designer generated code

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonStartUserProgram;
        private System.Windows.Forms.Button buttonStopUserProgram;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Button buttonGotoPort1;
        private System.Windows.Forms.Button buttonGotoPort2;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.Button buttonSetTimeout;
        private TalviRen.UserControls.ucDoubleUpDown numericTimeoutMsec;
        private System.Windows.Forms.Button buttonGetTimeout;
        private System.Windows.Forms.CheckBox checkBoxExercise;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonStartUserProgram = new System.Windows.Forms.Button();
            this.buttonStopUserProgram = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonGotoPort1 = new System.Windows.Forms.Button();
            this.buttonGotoPort2 = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.buttonSetTimeout = new System.Windows.Forms.Button();
            this.numericTimeoutMsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonGetTimeout = new System.Windows.Forms.Button();
            this.checkBoxExercise = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericTimeoutMsec)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(171, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Note: LORRENO CDK700 ONLY";
            // 
            // buttonStartUserProgram
            // 
            this.buttonStartUserProgram.Location = new System.Drawing.Point(15, 36);
            this.buttonStartUserProgram.Name = "buttonStartUserProgram";
            this.buttonStartUserProgram.Size = new System.Drawing.Size(132, 23);
            this.buttonStartUserProgram.TabIndex = 4;
            this.buttonStartUserProgram.Text = "Start User Program";
            this.buttonStartUserProgram.UseVisualStyleBackColor = true;
            this.buttonStartUserProgram.Click += new System.EventHandler(this.buttonStartUserProgram_Click);
            // 
            // buttonStopUserProgram
            // 
            this.buttonStopUserProgram.Location = new System.Drawing.Point(153, 36);
            this.buttonStopUserProgram.Name = "buttonStopUserProgram";
            this.buttonStopUserProgram.Size = new System.Drawing.Size(132, 23);
            this.buttonStopUserProgram.TabIndex = 4;
            this.buttonStopUserProgram.Text = "Stop User Program";
            this.buttonStopUserProgram.UseVisualStyleBackColor = true;
            this.buttonStopUserProgram.Click += new System.EventHandler(this.buttonStopUserProgram_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonGotoPort1
            // 
            this.buttonGotoPort1.Location = new System.Drawing.Point(15, 76);
            this.buttonGotoPort1.Name = "buttonGotoPort1";
            this.buttonGotoPort1.Size = new System.Drawing.Size(132, 23);
            this.buttonGotoPort1.TabIndex = 4;
            this.buttonGotoPort1.Text = "Goto Port 1";
            this.buttonGotoPort1.UseVisualStyleBackColor = true;
            this.buttonGotoPort1.Click += new System.EventHandler(this.buttonGotoPort1_Click);
            // 
            // buttonGotoPort2
            // 
            this.buttonGotoPort2.Location = new System.Drawing.Point(153, 76);
            this.buttonGotoPort2.Name = "buttonGotoPort2";
            this.buttonGotoPort2.Size = new System.Drawing.Size(132, 23);
            this.buttonGotoPort2.TabIndex = 4;
            this.buttonGotoPort2.Text = "Goto Port 2";
            this.buttonGotoPort2.UseVisualStyleBackColor = true;
            this.buttonGotoPort2.Click += new System.EventHandler(this.buttonGotoPort2_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(15, 105);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(132, 23);
            this.buttonStop.TabIndex = 4;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Location = new System.Drawing.Point(15, 134);
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.Size = new System.Drawing.Size(408, 175);
            this.textBoxStatus.TabIndex = 5;
            // 
            // buttonSetTimeout
            // 
            this.buttonSetTimeout.Location = new System.Drawing.Point(153, 105);
            this.buttonSetTimeout.Name = "buttonSetTimeout";
            this.buttonSetTimeout.Size = new System.Drawing.Size(132, 23);
            this.buttonSetTimeout.TabIndex = 6;
            this.buttonSetTimeout.Text = "Set timeout";
            this.buttonSetTimeout.UseVisualStyleBackColor = true;
            this.buttonSetTimeout.Click += new System.EventHandler(this.buttonSetTimeout_Click);
            // 
            // numericTimeoutMsec
            // 
            this.numericTimeoutMsec.DoubleValue = 0D;
            this.numericTimeoutMsec.IntValue = 0;
            this.numericTimeoutMsec.Location = new System.Drawing.Point(291, 108);
            this.numericTimeoutMsec.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericTimeoutMsec.Name = "numericTimeoutMsec";
            this.numericTimeoutMsec.Size = new System.Drawing.Size(77, 20);
            this.numericTimeoutMsec.TabIndex = 7;
            this.numericTimeoutMsec.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // buttonGetTimeout
            // 
            this.buttonGetTimeout.Location = new System.Drawing.Point(374, 105);
            this.buttonGetTimeout.Name = "buttonGetTimeout";
            this.buttonGetTimeout.Size = new System.Drawing.Size(49, 23);
            this.buttonGetTimeout.TabIndex = 6;
            this.buttonGetTimeout.Text = "Get";
            this.buttonGetTimeout.UseVisualStyleBackColor = true;
            this.buttonGetTimeout.Click += new System.EventHandler(this.buttonGetTimeout_Click);
            // 
            // checkBoxExercise
            // 
            this.checkBoxExercise.AutoSize = true;
            this.checkBoxExercise.Location = new System.Drawing.Point(291, 80);
            this.checkBoxExercise.Name = "checkBoxExercise";
            this.checkBoxExercise.Size = new System.Drawing.Size(66, 17);
            this.checkBoxExercise.TabIndex = 8;
            this.checkBoxExercise.Text = "Exercise";
            this.checkBoxExercise.UseVisualStyleBackColor = true;
            this.checkBoxExercise.CheckedChanged += new System.EventHandler(this.checkBoxExercise_CheckedChanged);
            // 
            // ElmoM3ControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 321);
            this.Controls.Add(this.checkBoxExercise);
            this.Controls.Add(this.numericTimeoutMsec);
            this.Controls.Add(this.buttonGetTimeout);
            this.Controls.Add(this.buttonSetTimeout);
            this.Controls.Add(this.textBoxStatus);
            this.Controls.Add(this.buttonStopUserProgram);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonGotoPort2);
            this.Controls.Add(this.buttonGotoPort1);
            this.Controls.Add(this.buttonStartUserProgram);
            this.Controls.Add(this.label5);
            this.Name = "ElmoM3ControlForm";
            this.Text = "M3 Control";
            ((System.ComponentModel.ISupportInitialize)(this.numericTimeoutMsec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
		#endregion Component Designer generated code

    }
}
