/*
 * A Windows Forms panel drives one Elmo motor axis between positions. It turns degree-based
 * entries into encoder counts and sends controller commands through the session given to the
 * constructor. Each motion handler first reads counts per revolution from AxisCountsPerRevGetter,
 * then converts velocity, acceleration, target or offset using the selected units. Goto, jog and
 * jog-stop clear the session's request queue, queue a batch, send it, and report failures as an
 * error notification. Offset sends each command singly without catching failures.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TalviRen.Maths;
using AltaNix;
using TalviRen;
using TalviRen.Hardware.Elmo;
using TalviRen.ComboBoxItems;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// Simple control for an enclosure shutter, i.e. it goes between two positions
    /// </summary>
    public class ElmoEnclosureShutterForm : Form
    {
        /// <summary>
        /// Session supplied by the caller; Dispose does not dispose it, so the caller keeps
        /// ownership.
        /// </summary>
        private ElmoCommSession _elmo;
        private Label label4;private Label label2;private Label label6;
        private Label label3;private CheckBox checkBoxStopWhenJogReleased;
        private Button buttonGoto;private Button buttonJogPositive;
        private Button buttonJogNegative;private Button buttonStop;
        private TalviRen.UserControls.ucDoubleUpDown numericGotoTargetDegs;
        private TalviRen.UserControls.ucDoubleUpDown numericJogAccelDegsPerSecSqr;
        private TalviRen.UserControls.ucDoubleUpDown numericJogVelocityDegsPerSec;
        private Label label5;
        private Button buttonOffsetNegative;
        private Button buttonOffsetPositive;
        private TalviRen.UserControls.ucDoubleUpDown numericOffset;
        private ComboBox comboBoxOffsetUnits;
        private ComboBox comboBoxVelUnits;
        private Button buttonHere;
        /// <summary>
        /// Starts null and is invoked by every move handler and by Here, so it must be assigned
        /// before any of those buttons is pressed. It is read on each click, so a changed value
        /// applies to the next press.
        /// </summary>
        public System.Func<int> AxisCountsPerRevGetter = null;
        private System.ComponentModel.IContainer components = null;
        
        public ElmoEnclosureShutterForm(ElmoCommSession elmo)
        {
            InitializeComponent();
            _elmo = elmo;
            // The conversion methods cast SelectedItem from these combo boxes, so the default
            // selections made here must exist before any handler runs.
            PopulateComboBoxes();
            EnableUpDownAdjustments();

        }

        private void PopulateComboBoxes()
        {
            // Offset units are angles only, and the default is arcseconds, so the initial offset
            // of 20 is read in arcseconds.
            comboBoxOffsetUnits.Items.Add(SlewRateItem.Arcseconds);
            comboBoxOffsetUnits.Items.Add(SlewRateItem.Arcminutes);
            comboBoxOffsetUnits.Items.Add(SlewRateItem.Degrees);
            comboBoxOffsetUnits.SelectedItem = SlewRateItem.Arcseconds;

            comboBoxVelUnits.Items.Add(SlewRateItem.DegreesPerSec);
            comboBoxVelUnits.Items.Add(SlewRateItem.ArcminutesPerSec);
            comboBoxVelUnits.Items.Add(SlewRateItem.ArcsecondsPerSec);
            comboBoxVelUnits.SelectedItem = SlewRateItem.DegreesPerSec;
        }

        
        private void EnableUpDownAdjustments()
        {
            UpDownAdjust.EnableUpDownNumberAdjustment(numericGotoTargetDegs);
            UpDownAdjust.EnableUpDownNumberAdjustment(numericJogAccelDegsPerSecSqr);
            UpDownAdjust.EnableUpDownNumberAdjustment(numericJogVelocityDegsPerSec);
            UpDownAdjust.EnableUpDownNumberAdjustment(numericOffset);
        }

        /// <summary>
        /// Acceleration in counts/sec from current <see cref="numericJogAccelDegsPerSecSqr"/> setting
        /// </summary>
        private int GetAccelCountsPerSec(int axisCountsPerRev)
        {
            // The unit combo is ignored here, so acceleration is always taken as degrees/sec². For
            // example, 20 degs/sec² at 36000 counts per rev gives 20 / 360 * 36000 = 2000.
            return MathUtil.RoundInt(numericJogAccelDegsPerSecSqr.DoubleValue / 360 * axisCountsPerRev);
        }

        /// <summary>
        /// Velocity in counts/second from current <see cref="numericJogVelocityDegsPerSec"/> setting
        /// </summary>
        private int GetVelCountsPerSec(int axisCountsPerRev)
        {
            // The entry is scaled by the selected unit's DegreesPerUnit before converting to
            // counts. For example, 20 in a unit of 1 degree per unit at 36000 counts per rev gives
            // 100 counts/deg, so 2000 counts/sec.
            var velUnits = comboBoxVelUnits.SelectedItem as SlewRateItem;
            double velDegsPerUnit = velUnits.DegreesPerUnit;

            double velCountsPerDeg = axisCountsPerRev / 360.0;
            double velCountsPerSec = numericJogVelocityDegsPerSec.DoubleValue * velDegsPerUnit *velCountsPerDeg;
            return MathUtil.RoundInt(velCountsPerSec);
        }

        /// <summary>
        /// Gets <see cref="numericGotoTargetDegs"/> as actual counts
        /// </summary>
        private int GetTargetCounts(int axisCountsPerRev)
        {
            // Absolute target: 45 degs at 36000 counts per rev gives 4500 counts.
            return MathUtil.RoundInt(numericGotoTargetDegs.DoubleValue / 360 * axisCountsPerRev);
        }

        private int GetOffsetCounts(int axisCountsPerRev)
        {
            var offsetItem = comboBoxOffsetUnits.SelectedItem as SlewRateItem;
            double offsetDegsPerUnit = offsetItem.DegreesPerUnit;

            double offsetCountsPerDeg = axisCountsPerRev / 360.0;
            // Same scaling as velocity, but using the offset unit. The result is an unsigned step
            // size; Offset applies the sign.
            double offsetCounts = numericOffset.DoubleValue * offsetDegsPerUnit * offsetCountsPerDeg;
            int counts = MathUtil.RoundInt(offsetCounts);
            return counts;
        }

        private void buttonGoto_Click(object sender, EventArgs e)
        {
            int axisCountsPerRev = AxisCountsPerRevGetter.Invoke();
            int velCountsPerSec = GetVelCountsPerSec(axisCountsPerRev);
            int accelCountsPerSec = GetAccelCountsPerSec(axisCountsPerRev);
            int targetCounts = GetTargetCounts(axisCountsPerRev);

            // Dropping earlier queued requests ensures only this batch is sent.
            _elmo.ClearRequests();
            // The one acceleration value is used for acceleration, deceleration and stop
            // deceleration. The motion parameters and absolute target are queued before BG so the
            // move starts with them.
            _elmo.AddSetValueRequest("AC", accelCountsPerSec);
            _elmo.AddSetValueRequest("DC", accelCountsPerSec);
            _elmo.AddSetValueRequest("SD", accelCountsPerSec);
            _elmo.AddSetValueRequest("SP", velCountsPerSec);
            _elmo.AddSetValueRequest("PA", targetCounts);
            _elmo.AddCommandRequest("BG");

            try
            {
                _elmo.SendReceiveThrow();
            }
            catch (Exception ex)
            {
                Notification.Error(ex.Message, "", ex);
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Sent directly rather than through the request queue.
                _elmo.SendCommand("ST");
            }
            catch (Exception ex)
            {
                Notification.Error(ex.Message, "", ex);
            }
        }

        private void buttonMoveNegative_MouseDown(object sender, MouseEventArgs e)
        {
            Jog(-1);
        }

        private void buttonMoveNegative_MouseUp(object sender, MouseEventArgs e)
        {
            // When the checkbox is unticked, releasing the button leaves the jog running until
            // STOP is pressed.
            if (!checkBoxStopWhenJogReleased.Checked) return;
            StopJog();
        }

        private void buttonMovePositive_MouseDown(object sender, MouseEventArgs e)
        {
            Jog(1);
        }

        /// <summary>
        /// The direction (+1 or -1) multiplies the velocity, so the sign of JP selects the
        /// direction. Negative is wired to "Jog Open" and positive to "Jog Closed".
        /// </summary>
        private void Jog(int direction)
        {
            int axisCountsPerRev = AxisCountsPerRevGetter.Invoke();
            int velCountsPerSec = GetVelCountsPerSec(axisCountsPerRev);
            int accelCountsPerSec = GetAccelCountsPerSec(axisCountsPerRev);

            _elmo.ClearRequests();
            _elmo.AddRequest(string.Format("AC={0}", accelCountsPerSec), ElmoRequest.ResponseType.Nothing);
            _elmo.AddRequest(string.Format("DC={0}", accelCountsPerSec), ElmoRequest.ResponseType.Nothing);
            _elmo.AddRequest(string.Format("SD={0}", accelCountsPerSec), ElmoRequest.ResponseType.Nothing);
            _elmo.AddRequest(string.Format("JP={0}", direction * velCountsPerSec), ElmoRequest.ResponseType.Nothing);
            _elmo.AddRequest("BG", ElmoRequest.ResponseType.Nothing);

            try
            {
                _elmo.SendReceiveThrow();
            }
            catch (Exception ex)
            {
                Notification.Error(ex.Message, "", ex);
            }
        }

        private void buttonMovePositive_MouseUp(object sender, MouseEventArgs e)
        {
            if (!checkBoxStopWhenJogReleased.Checked)
                return;
            StopJog();
        }

        private void StopJog()
        {
            _elmo.ClearRequests();
            // Ends the jog by restarting it at zero jog velocity, instead of using the ST command
            // that buttonStop sends.
            _elmo.AddRequest("JP=0", ElmoRequest.ResponseType.Nothing);
            _elmo.AddRequest("BG", ElmoRequest.ResponseType.Nothing);
            try
            {
                _elmo.SendReceiveThrow();
            }
            catch (Exception ex)
            {
                Notification.Error(ex.Message, "", ex);
            }
        }

        private void Offset(int direction)
        {
            int axisCountsPerRev = AxisCountsPerRevGetter.Invoke();
            int counts = GetOffsetCounts(axisCountsPerRev);
            // Math.Sign limits the factor to -1, 0 or 1, so a direction of 0 gives a zero offset.
            counts = counts * Math.Sign(direction);
            int velCountsPerSec = GetVelCountsPerSec(axisCountsPerRev);
            int accelCountsPerSec = GetAccelCountsPerSec(axisCountsPerRev);

            // Each command is sent on its own and nothing is caught, so a send failure propagates
            // out of the click handler.
            _elmo.SendCommand(string.Format("AC={0}", accelCountsPerSec));
            _elmo.SendCommand(string.Format("DC={0}", accelCountsPerSec));
            _elmo.SendCommand(string.Format("SD={0}", accelCountsPerSec));
            _elmo.SendCommand(string.Format("SP={0}", velCountsPerSec));

            // The controller resolves the target relative to its current position. The parentheses
            // keep a negative step well formed, as in PX+(-20).
            _elmo.SendCommand(string.Format("PA=PX+({0})", counts));
            _elmo.SendCommand("BG");
        }

        private void buttonOffsetNegative_Click(object sender, EventArgs e)
        {
            Offset(-1);
        }

        private void buttonOffsetPositive_Click(object sender, EventArgs e)
        {
            Offset(1);
        }

        private void buttonHere_Click(object sender, EventArgs e)
        {
            // Set the goto position to the present position
            int posCounts = _elmo.GetInt("PX");
            int axisCountPerRev = AxisCountsPerRevGetter.Invoke();
            // Placing 360.0 first forces double arithmetic, so fractions are kept. For example, PX
            // 4500 at 36000 counts per rev gives 45.0 degs.
            numericGotoTargetDegs.DoubleValue = 360.0 * posCounts / axisCountPerRev;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer components are released; the Elmo session is left to its owner.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with their defaults: velocity 20, acceleration 20, target 45 degs,
        /// offset 20, and stop-on-release ticked. The mouse down/up handlers are wired to the jog
        /// buttons and the click handlers to the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new Label();
            this.label2 = new Label();
            this.label6 = new Label();
            this.label3 = new Label();
            this.checkBoxStopWhenJogReleased = new CheckBox();
            this.buttonGoto = new Button();
            this.buttonJogPositive = new Button();
            this.buttonJogNegative = new Button();
            this.buttonStop = new Button();
            this.numericGotoTargetDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericJogAccelDegsPerSecSqr = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericJogVelocityDegsPerSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label5 = new Label();
            this.buttonOffsetNegative = new Button();
            this.buttonOffsetPositive = new Button();
            this.numericOffset = new TalviRen.UserControls.ucDoubleUpDown();
            this.comboBoxOffsetUnits = new ComboBox();
            this.comboBoxVelUnits = new ComboBox();
            this.buttonHere = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoTargetDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogAccelDegsPerSecSqr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogVelocityDegsPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(171, 43);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Acc:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(294, 43);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "degs/sec²";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(294, 72);
            this.label6.Name = "label6";
            this.label6.Size = new Size(30, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "degs";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(171, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(25, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Vel:";
            // 
            // checkBoxStopWhenJogReleased
            // 
            this.checkBoxStopWhenJogReleased.AutoSize = true;
            this.checkBoxStopWhenJogReleased.Checked = true;
            this.checkBoxStopWhenJogReleased.CheckState = CheckState.Checked;
            this.checkBoxStopWhenJogReleased.Location = new Point(12, 42);
            this.checkBoxStopWhenJogReleased.Name = "checkBoxStopWhenJogReleased";
            this.checkBoxStopWhenJogReleased.Size = new Size(137, 17);
            this.checkBoxStopWhenJogReleased.TabIndex = 20;
            this.checkBoxStopWhenJogReleased.Text = "Stop when jog released";
            this.checkBoxStopWhenJogReleased.UseVisualStyleBackColor = true;
            // 
            // buttonGoto
            // 
            this.buttonGoto.Location = new Point(12, 67);
            this.buttonGoto.Name = "buttonGoto";
            this.buttonGoto.Size = new Size(156, 23);
            this.buttonGoto.TabIndex = 16;
            this.buttonGoto.Text = "&Goto";
            this.buttonGoto.UseVisualStyleBackColor = true;
            this.buttonGoto.Click += new EventHandler(this.buttonGoto_Click);
            // 
            // buttonJogPositive
            // 
            this.buttonJogPositive.Location = new Point(93, 12);
            this.buttonJogPositive.Name = "buttonJogPositive";
            this.buttonJogPositive.Size = new Size(75, 23);
            this.buttonJogPositive.TabIndex = 17;
            this.buttonJogPositive.Text = "Jog Closed";
            this.buttonJogPositive.UseVisualStyleBackColor = true;
            this.buttonJogPositive.MouseDown += new MouseEventHandler(this.buttonMovePositive_MouseDown);
            this.buttonJogPositive.MouseUp += new MouseEventHandler(this.buttonMovePositive_MouseUp);
            // 
            // buttonJogNegative
            // 
            this.buttonJogNegative.Location = new Point(12, 12);
            this.buttonJogNegative.Name = "buttonJogNegative";
            this.buttonJogNegative.Size = new Size(75, 23);
            this.buttonJogNegative.TabIndex = 18;
            this.buttonJogNegative.Text = "Jog Open";
            this.buttonJogNegative.UseVisualStyleBackColor = true;
            this.buttonJogNegative.MouseDown += new MouseEventHandler(this.buttonMoveNegative_MouseDown);
            this.buttonJogNegative.MouseUp += new MouseEventHandler(this.buttonMoveNegative_MouseUp);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new Point(12, 154);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new Size(359, 49);
            this.buttonStop.TabIndex = 19;
            this.buttonStop.Text = "&STOP";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new EventHandler(this.buttonStop_Click);
            // 
            // numericGotoTargetDegs
            // 
            this.numericGotoTargetDegs.DecimalPlaces = 6;
            this.numericGotoTargetDegs.DoubleValue = 45D;
            this.numericGotoTargetDegs.IntValue = 45;
            this.numericGotoTargetDegs.Location = new Point(218, 70);
            this.numericGotoTargetDegs.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericGotoTargetDegs.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.numericGotoTargetDegs.Name = "numericGotoTargetDegs";
            this.numericGotoTargetDegs.Size = new Size(70, 20);
            this.numericGotoTargetDegs.TabIndex = 13;
            this.numericGotoTargetDegs.Value = new decimal(new int[] { 45, 0, 0, 0 });
            // 
            // numericJogAccelDegsPerSecSqr
            // 
            this.numericJogAccelDegsPerSecSqr.DecimalPlaces = 3;
            this.numericJogAccelDegsPerSecSqr.DoubleValue = 20D;
            this.numericJogAccelDegsPerSecSqr.IntValue = 20;
            this.numericJogAccelDegsPerSecSqr.Location = new Point(218, 41);
            this.numericJogAccelDegsPerSecSqr.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericJogAccelDegsPerSecSqr.Name = "numericJogAccelDegsPerSecSqr";
            this.numericJogAccelDegsPerSecSqr.Size = new Size(70, 20);
            this.numericJogAccelDegsPerSecSqr.TabIndex = 14;
            this.numericJogAccelDegsPerSecSqr.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // numericJogVelocityDegsPerSec
            // 
            this.numericJogVelocityDegsPerSec.DecimalPlaces = 4;
            this.numericJogVelocityDegsPerSec.DoubleValue = 20D;
            this.numericJogVelocityDegsPerSec.IntValue = 20;
            this.numericJogVelocityDegsPerSec.Location = new Point(218, 15);
            this.numericJogVelocityDegsPerSec.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericJogVelocityDegsPerSec.Name = "numericJogVelocityDegsPerSec";
            this.numericJogVelocityDegsPerSec.Size = new Size(70, 20);
            this.numericJogVelocityDegsPerSec.TabIndex = 15;
            this.numericJogVelocityDegsPerSec.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(171, 72);
            this.label5.Name = "label5";
            this.label5.Size = new Size(41, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Target:";
            // 
            // buttonOffsetNegative
            // 
            this.buttonOffsetNegative.Location = new Point(12, 96);
            this.buttonOffsetNegative.Name = "buttonOffsetNegative";
            this.buttonOffsetNegative.Size = new Size(100, 23);
            this.buttonOffsetNegative.TabIndex = 18;
            this.buttonOffsetNegative.Text = "Nudge Open";
            this.buttonOffsetNegative.UseVisualStyleBackColor = true;
            this.buttonOffsetNegative.Click += new EventHandler(this.buttonOffsetNegative_Click);
            // 
            // buttonOffsetPositive
            // 
            this.buttonOffsetPositive.Location = new Point(12, 125);
            this.buttonOffsetPositive.Name = "buttonOffsetPositive";
            this.buttonOffsetPositive.Size = new Size(100, 23);
            this.buttonOffsetPositive.TabIndex = 17;
            this.buttonOffsetPositive.Text = "Nudge Closed";
            this.buttonOffsetPositive.UseVisualStyleBackColor = true;
            this.buttonOffsetPositive.Click += new EventHandler(this.buttonOffsetPositive_Click);
            // 
            // numericOffset
            // 
            this.numericOffset.DecimalPlaces = 4;
            this.numericOffset.DoubleValue = 20D;
            this.numericOffset.IntValue = 20;
            this.numericOffset.Location = new Point(118, 113);
            this.numericOffset.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numericOffset.Name = "numericOffset";
            this.numericOffset.Size = new Size(70, 20);
            this.numericOffset.TabIndex = 15;
            this.numericOffset.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // comboBoxOffsetUnits
            // 
            this.comboBoxOffsetUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxOffsetUnits.FormattingEnabled = true;
            this.comboBoxOffsetUnits.Location = new Point(194, 113);
            this.comboBoxOffsetUnits.Name = "comboBoxOffsetUnits";
            this.comboBoxOffsetUnits.Size = new Size(121, 21);
            this.comboBoxOffsetUnits.TabIndex = 26;
            // 
            // comboBoxVelUnits
            // 
            this.comboBoxVelUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxVelUnits.FormattingEnabled = true;
            this.comboBoxVelUnits.Location = new Point(294, 14);
            this.comboBoxVelUnits.Name = "comboBoxVelUnits";
            this.comboBoxVelUnits.Size = new Size(77, 21);
            this.comboBoxVelUnits.TabIndex = 26;
            // 
            // buttonHere
            // 
            this.buttonHere.Location = new Point(330, 67);
            this.buttonHere.Name = "buttonHere";
            this.buttonHere.Size = new Size(41, 23);
            this.buttonHere.TabIndex = 16;
            this.buttonHere.Text = "Here";
            this.buttonHere.UseVisualStyleBackColor = true;
            this.buttonHere.Click += new EventHandler(this.buttonHere_Click);
            // 
            // ElmoEnclosureShutterForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(604, 450);
            this.Controls.Add(this.comboBoxVelUnits);
            this.Controls.Add(this.comboBoxOffsetUnits);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBoxStopWhenJogReleased);
            this.Controls.Add(this.buttonHere);
            this.Controls.Add(this.buttonGoto);
            this.Controls.Add(this.buttonOffsetPositive);
            this.Controls.Add(this.buttonOffsetNegative);
            this.Controls.Add(this.buttonJogPositive);
            this.Controls.Add(this.buttonJogNegative);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.numericGotoTargetDegs);
            this.Controls.Add(this.numericJogAccelDegsPerSecSqr);
            this.Controls.Add(this.numericOffset);
            this.Controls.Add(this.numericJogVelocityDegsPerSec);
            this.Name = "ElmoEnclosureShutterForm";
            this.Text = "Enclosure control";
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoTargetDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogAccelDegsPerSecSqr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogVelocityDegsPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOffset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
