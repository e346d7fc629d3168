/*
 * A small motion-control form for one axis driven through an ElmoCommSession. Every handler first
 * converts the on-screen degree values into encoder counts using the counts-per-revolution
 * supplied by AxisCountsPerRevGetter. It then sends them to the drive either as a queued batch
 * (Goto, Jog, StopJog) or as single commands (Offset). Jog starts on mouse-down, and on mouse-up
 * it is stopped only if the check box is ticked. Here reads the axis position back from the drive
 * and converts it to degrees.
 */
using System;
using System.Windows.Forms;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;
using TalviRen.UserControls;

namespace AlraDex.ElmoTester {
    public partial class ElmoGotoForm : Form {
        private readonly ElmoCommSession _elmo;

        /// <summary>
        /// Must be assigned before any move, offset or Here button is used, because those handlers
        /// call it directly.
        /// </summary>
        public Func<int> AxisCountsPerRevGetter = null;

        public ElmoGotoForm(ElmoCommSession elmo) {
            InitializeComponent();

            _elmo = elmo;
            // Both combo boxes get a selected item here, which the counts conversions rely on when
            // they read SelectedItem.
            PopulateComboBoxes();
            EnableUpDownAdjustments();
        }

        private void PopulateComboBoxes() {
            comboBoxOffsetUnits.Items.Add(TalviRen.ComboBoxItems.SlewRateItem.Arcseconds);
            comboBoxOffsetUnits.Items.Add(TalviRen.ComboBoxItems.SlewRateItem.Arcminutes);
            comboBoxOffsetUnits.Items.Add(TalviRen.ComboBoxItems.SlewRateItem.Degrees);
            comboBoxOffsetUnits.SelectedItem = TalviRen.ComboBoxItems.SlewRateItem.Arcseconds;

            comboBoxVelUnits.Items.Add(TalviRen.ComboBoxItems.SlewRateItem.DegreesPerSec);
            comboBoxVelUnits.Items.Add(TalviRen.ComboBoxItems.SlewRateItem.ArcminutesPerSec);
            comboBoxVelUnits.Items.Add(TalviRen.ComboBoxItems.SlewRateItem.ArcsecondsPerSec);
            comboBoxVelUnits.SelectedItem = TalviRen.ComboBoxItems.SlewRateItem.DegreesPerSec;
        }

        private void EnableUpDownAdjustments() {
            ucDoubleUpDown[] numbs = new ucDoubleUpDown[] {
                numericGotoTargetDegs,
                numericJogAccelDegsPerSecSqr,
                numericJogVelocityDegsPerSec,
                numericOffset
            };

            foreach (ucDoubleUpDown numb in numbs) {
                AltaNix.UpDownAdjust.EnableUpDownNumberAdjustment(numb);
            }
        }

        /// <summary>
        /// Acceleration is always taken as degrees per second squared; the velocity units combo is
        /// not applied. For example, 20 degs/sec² at 360000 counts per rev gives 20 / 360 × 360000
        /// = 20000.
        /// </summary>
        private int GetAccelCountsPerSec(int axisCountsPerRev) {
            return MathUtil.RoundInt(numericJogAccelDegsPerSecSqr.DoubleValue / 360.0 * axisCountsPerRev);
        }

        /// <summary>
        /// The entered number is scaled by the chosen unit's DegreesPerUnit, then by counts per
        /// degree. For example, if DegreesPerUnit is 1 at 360000 counts per rev, 20 becomes 20 × 1
        /// × 1000 = 20000.
        /// </summary>
        private int GetVelCountsPerSec(int axisCountsPerRev) {
            double degsPerUnit = (comboBoxVelUnits.SelectedItem as TalviRen.ComboBoxItems.SlewRateItem).DegreesPerUnit;
            double countsPerDeg = axisCountsPerRev / 360.0;
            double countsPerSec = numericJogVelocityDegsPerSec.DoubleValue * degsPerUnit * countsPerDeg;
            return MathUtil.RoundInt(countsPerSec);
        }

        /// <summary>
        /// The target is always read as degrees, with no unit selector. For example, 45 degrees at
        /// 360000 counts per rev gives 45000 counts, an absolute position.
        /// </summary>
        private int GetTargetCounts(int axisCountsPerRev) {
            return MathUtil.RoundInt(numericGotoTargetDegs.DoubleValue / 360.0 * axisCountsPerRev);
        }

        /// <summary>
        /// Works like the velocity conversion, but uses the offset units combo. For example, if
        /// Arcseconds has DegreesPerUnit 1/3600, then 20 units at 1000 counts per degree is about
        /// 5.56 before RoundInt.
        /// </summary>
        private int GetOffsetCounts(int axisCountsPerRev) {
            double degPerUnit = (comboBoxOffsetUnits.SelectedItem as TalviRen.ComboBoxItems.SlewRateItem).DegreesPerUnit;
            double countsPerDeg = axisCountsPerRev / 360.0;
            double offsetCounts = numericOffset.DoubleValue * degPerUnit * countsPerDeg;
            int res = MathUtil.RoundInt(offsetCounts);
            return res;
        }

        private void buttonGoto_Click(object sender, EventArgs e) {
            int axisCountsPerRev = AxisCountsPerRevGetter();

            int velCountsPerSec = GetVelCountsPerSec(axisCountsPerRev);
            int accelCountsPerSec = GetAccelCountsPerSec(axisCountsPerRev);
            int targetCounts = GetTargetCounts(axisCountsPerRev);

            // Clearing first keeps requests left over from an earlier batch from being sent with
            // this one. The same acceleration value goes to AC, DC and SD.
            _elmo.ClearRequests();
            _elmo.AddSetValueRequest("AC", accelCountsPerSec);
            _elmo.AddSetValueRequest("DC", accelCountsPerSec);
            _elmo.AddSetValueRequest("SD", accelCountsPerSec);
            _elmo.AddSetValueRequest("SP", velCountsPerSec);
            _elmo.AddSetValueRequest("PA", targetCounts);
            _elmo.AddCommandRequest("BG");
            try {
                _elmo.SendReceiveThrow();
            } catch (Exception ex) {
                // A failed exchange is reported to the user instead of escaping the click handler.
                TalviRen.Notification.Error(ex.Message, "", ex);
            }
        }

        private void buttonStop_Click(object sender, EventArgs e) {
            try {
                _elmo.SendCommand("ST");
            } catch (Exception ex) {
                TalviRen.Notification.Error(ex.Message, "", ex);
            }
        }

        private void buttonMoveNegative_MouseDown(object sender, MouseEventArgs e) {
            Jog(-1);
        }

        private void buttonMoveNegative_MouseUp(object sender, MouseEventArgs e) {
            if (!checkBoxStopWhenJogReleased.Checked) return;
            StopJog();
        }

        private void buttonMovePositive_MouseDown(object sender, MouseEventArgs e) {
            Jog(1);
        }

        /// <summary>
        /// A direction of -1 or 1 sets the sign of the JP value, so only the speed's sign differs
        /// between the two jog buttons.
        /// </summary>
        private void Jog(int direction) {
            int axisCountsPerRev = AxisCountsPerRevGetter();

            int velCountsPerSec = GetVelCountsPerSec(axisCountsPerRev);
            int accelCountsPerSec = GetAccelCountsPerSec(axisCountsPerRev);
            _elmo.ClearRequests();
            _elmo.AddRequest($"AC={accelCountsPerSec}", ElmoRequest.ResponseType.Incremental);
            _elmo.AddRequest($"DC={accelCountsPerSec}", ElmoRequest.ResponseType.Incremental);
            _elmo.AddRequest($"SD={accelCountsPerSec}", ElmoRequest.ResponseType.Incremental);
            _elmo.AddRequest($"JP={direction * velCountsPerSec}", ElmoRequest.ResponseType.Incremental);
            _elmo.AddRequest("BG", ElmoRequest.ResponseType.Incremental);
            try {
                _elmo.SendReceiveThrow();
            } catch (Exception ex) {
                TalviRen.Notification.Error(ex.Message, "", ex);
            }
        }

        private void buttonMovePositive_MouseUp(object sender, MouseEventArgs e) {
            if (!checkBoxStopWhenJogReleased.Checked) return;
            StopJog();
        }

        /// <summary>
        /// Halts the jog by queuing JP=0 followed by BG, not by sending ST as the STOP button does.
        /// </summary>
        private void StopJog() {
            _elmo.ClearRequests();
            _elmo.AddRequest($"JP=0", ElmoRequest.ResponseType.Incremental);
            _elmo.AddRequest("BG", ElmoRequest.ResponseType.Incremental);
            try {
                _elmo.SendReceiveThrow();
            } catch (Exception ex) {
                TalviRen.Notification.Error(ex.Message, "", ex);
            }
        }

        private void Offset(int direction) {
            int axisCountsPerRev = AxisCountsPerRevGetter();

            int offsetCounts = GetOffsetCounts(axisCountsPerRev);
            // Math.Sign reduces direction to -1, 0 or 1, so only its sign scales the offset.
            offsetCounts *= Math.Sign(direction);
            int velCountsPerSec = GetVelCountsPerSec(axisCountsPerRev);
            int accelCountsPerSec = GetAccelCountsPerSec(axisCountsPerRev);
            _elmo.SendCommand($"AC={accelCountsPerSec}");
            _elmo.SendCommand($"DC={accelCountsPerSec}");
            _elmo.SendCommand($"SD={accelCountsPerSec}");
            _elmo.SendCommand($"SP={velCountsPerSec}");
            // The target is written as an expression relative to PX, so the offset is applied to
            // the current position rather than to a fixed number.
            _elmo.SendCommand($"PA=PX+({offsetCounts})");
            _elmo.SendCommand($"BG");
        }

        private void buttonOffsetNegative_Click(object sender, EventArgs e) {
            Offset(-1);
        }

        private void buttonOffsetPositive_Click(object sender, EventArgs e) {
            Offset(1);
        }

        private void buttonHere_Click(object sender, EventArgs e) {
            int counts = _elmo.GetInt("PX");
            int axisCountsPerRev = AxisCountsPerRevGetter();
            // Converts counts back to degrees, the inverse of GetTargetCounts. For example, 90000
            // counts at 360000 counts per rev gives 90. The result goes into the Goto target
            // field.
            numericGotoTargetDegs.DoubleValue = 360.0 * counts / axisCountsPerRev;
        }
    }
}
