/*
 * Lets an operator check and apply absolute-encoder unwinding on an Elmo drive. Outside code
 * pushes in the latest position and CCW/CW sensor states through SetPos and SetSensors, or reports
 * them gone through PosMissing and SensorDataMissing; the form stays disabled until both are
 * present. The current unwinder comes from the chosen profile or from the Apply button. The
 * refresh timer runs it against the stored position and sensors to show the result and log
 * problems. The buttons send offsets and init-value commands to the drive through ElmoController.
 */
using System;
using System.Text;
using System.Windows.Forms;
using AltaNix;
using TalviRen.Hardware.Elmo;
using TalviRen.MotionControl;
using ComboBoxItems = TalviRen.ComboBoxItems;
using TalviRen;

namespace AlraDex.ElmoTester
{
    public partial class ElmoUnwindEncoderForm : SingleInstanceForm
    {
        /// <summary>
        /// Drive session given to the constructor; every drive command and the HF[2] read go
        /// through it.
        /// </summary>
        private ElmoCommSession _elmo;
        /// <summary>
        /// Null while the "None" profile is selected. The timer skips work when it is null, and the
        /// selection handler disables the panel that holds the Unwind button.
        /// </summary>
        private AbsoluteEncoderUnwinder _unwinder;
        /// <summary>
        /// Set by SetPos and cleared by PosMissing; UpdateGui needs both this and hasSensors to
        /// enable the form.
        /// </summary>
        private bool hasPos = false;
        private bool hasSensors = false;
        /// <summary>
        /// Last value read from HF[2]; _hasHf2 keeps it out of the status text until the first
        /// read.
        /// </summary>
        private double _hf2 = 0;
        private bool _hasHf2 = false;

        public ElmoUnwindEncoderForm(ElmoCommSession elmo)
        {
            // The controls must exist before PopulateProfiles. Its SelectedIndex = 0 raises the
            // selection handler, which sets _unwinder to null and disables the panel.
            InitializeComponent();
            this._elmo = elmo;

            this.PopulateProfiles();

            AltaNix.UpDownAdjust.EnableForAllNumericUpDowns(this);
            AltaNix.AutoTabOrder.Apply(this, 7);

            // Both data flags are still false here, so the form opens disabled with the warning
            // label shown.
            this.UpdateGui();
        }

        /// <summary>
        /// Keeps its last value after PosMissing, which only clears hasPos. The timer does not
        /// check that flag, so it keeps using this stored value.
        /// </summary>
        private double PosDegs { get; set; }
        private bool CcwSensor { get; set; }
        private bool CwSensor { get; set; }

        public void SetSensors(bool ccwSensor, bool cwSensor)
        {
            this.CcwSensor = ccwSensor;
            this.CwSensor = cwSensor;
            this.hasSensors = true;
            this.UpdateGui();
        }

        public void SensorDataMissing()
        {
            this.hasSensors = false;
            this.UpdateGui();
        }

        public void SetPos(double posDegs)
        {
            this.PosDegs = posDegs;
            this.hasPos = true;
            this.UpdateGui();
        }

        public void PosMissing()
        {
            this.hasPos = false;
            this.UpdateGui();
        }

        /// <summary>
        /// Enabled applies to the whole form, the profile combo box included, so nothing can be
        /// changed until position and sensor data have both arrived.
        /// </summary>
        private void UpdateGui()
        {
            if (this.hasPos && this.hasSensors)
            {
                this.Enabled = true;
                this.labelNoDataWarning.Visible = false;
            }
            else
            {
                this.Enabled = false;
                this.labelNoDataWarning.Visible = true;
            }
        }

        /// <summary>
        /// Set by outside code; while false the timer leaves the status and error boxes unchanged.
        /// </summary>
        public bool IsConnected { get; set; }

        private void PopulateProfiles()
        {
            // The "None" entry carries a null unwinder; it is index 0 and is selected at start.
            this.AddProfile("None", null);
            this.AddProfile("RC700 Azimuth", AbsoluteEncoderUnwinders.PW700Azimuth());
            this.AddProfile("PW1000 Azimuth", AbsoluteEncoderUnwinders.PW1000Azimuth());
            this.AddProfile("PW1000 Rotator", AbsoluteEncoderUnwinders.PW1000Rotator());
            this.AddProfile("T600 Azimuth", AbsoluteEncoderUnwinders.T600Azimuth());
            this.comboBoxAxisProfile.SelectedIndex = 0;
        }

        private void AddProfile(string name, AbsoluteEncoderUnwinder unwinder)
        {
            // The selection handler casts items back to this type, so every entry must be added
            // through this method.
            ComboBoxItems.ComboBoxItem<AbsoluteEncoderUnwinder> cbi = new ComboBoxItems.ComboBoxItem<AbsoluteEncoderUnwinder>(name);
            cbi.Value = unwinder;
            this.comboBoxAxisProfile.Items.Add(cbi);
        }

        private void UnwinderToGui(AbsoluteEncoderUnwinder unwinder)
        {
            this.numericUnwinderMinPos.DoubleValue = unwinder.MinPosDegs;
            this.numericUnwinderMinPosIfCcwLow.DoubleValue = unwinder.MinPosDegsIfCcwLow;
            this.numericUnwinderMaxPosIfCcwHigh.DoubleValue = unwinder.MaxPosDegsIfCcwHigh;
            this.numericUnwinderMinPosIfCwHigh.DoubleValue = unwinder.MinPosDegsIfCwHigh;
            this.numericUnwinderMaxPosIfCwLow.DoubleValue = unwinder.MaxPosDegsIfCwLow;
            this.numericUnwinderMaxPos.DoubleValue = unwinder.MaxPosDegs;
            this.checkBoxUseCcwSensor.Checked = unwinder.UseCcwSensor;
            this.checkBoxUseCwSensor.Checked = unwinder.UseCwSensor;
        }

        /// <summary>
        /// Builds a new unwinder from the fields, so the profile object from the combo box is not
        /// changed by Apply.
        /// </summary>
        private AbsoluteEncoderUnwinder GuiToUnwinder()
        {
            AbsoluteEncoderUnwinder unwinder = new AbsoluteEncoderUnwinder();
            unwinder.MinPosDegs = this.numericUnwinderMinPos.DoubleValue;
            unwinder.MinPosDegsIfCcwLow = this.numericUnwinderMinPosIfCcwLow.DoubleValue;
            unwinder.MaxPosDegsIfCcwHigh = this.numericUnwinderMaxPosIfCcwHigh.DoubleValue;
            unwinder.MinPosDegsIfCwHigh = this.numericUnwinderMinPosIfCwHigh.DoubleValue;
            unwinder.MaxPosDegsIfCwLow = this.numericUnwinderMaxPosIfCwLow.DoubleValue;
            unwinder.MaxPosDegs = this.numericUnwinderMaxPos.DoubleValue;
            unwinder.UseCcwSensor = this.checkBoxUseCcwSensor.Checked;
            unwinder.UseCwSensor = this.checkBoxUseCwSensor.Checked;
            return unwinder;
        }

        private void buttonUnwind_Click(object sender, EventArgs e)
        {
            // Uses the stored position and sensors as they stand at the click, not the values
            // shown by the last timer tick.
            AbsoluteEncoderUnwinderResult unwinderResult = this._unwinder.Unwind(this.PosDegs, this.CcwSensor, this.CwSensor);
            DialogResult dr = MessageBox.Show(string.Format("Unwinding encoder by {0} revs. Continue?", unwinderResult.NumRevsToUnwind), "Unwind", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

            if (dr != DialogResult.OK) return;

            // With zero revs the encoder is not moved and 0 is recorded. Otherwise the recorded
            // value is whatever OffsetEncoderByDegs returns after shifting by NumDegsToUnwind.
            int newEncoderVal = 0;
            if (unwinderResult.NumRevsToUnwind != 0)
            {
                newEncoderVal = OffsetEncoderByDegs(unwinderResult.NumDegsToUnwind);
            }
            ElmoController.RecordEncoderInitValue(_elmo, newEncoderVal);
        }

        private int OffsetEncoderByDegs(double numDegs)
        {
            // Returns the new encoder value from ElmoController; only buttonUnwind_Click uses it.
            return ElmoController.OffsetEncoderDegs(this._elmo, numDegs);
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            if (!this.IsConnected) return;
            if (this._unwinder == null) return;

            // Runs once per timer tick, 200 ms as set in the designer, so the status follows live
            // position and sensor changes.
            AbsoluteEncoderUnwinderResult unwinderResult = this._unwinder.Unwind(this.PosDegs, this.CcwSensor, this.CwSensor);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("{0:0.00000} -> {1:0.00000}", unwinderResult.InputPosDegs, unwinderResult.UnwoundPosDegs));

            sb.AppendLine(string.Format("Offset encoder by {0} revs", unwinderResult.NumRevsToUnwind));
            sb.AppendLine(string.Format("Passes constraints: {0}", unwinderResult.PassesConstraints));
            // FailedConstraintInfo may be null; it is shown as an empty line.
            sb.AppendLine(unwinderResult.FailedConstraintInfo ?? "");
            sb.AppendLine(string.Format("HasSameValue: {0}", unwinderResult.OutputMatchesInput));
            // HF[2] is not re-read here; the shown value changes only when the Get IsInitialized
            // button is pressed again.
            if (this._hasHf2 == true)
            {
                sb.AppendLine(string.Format("HF[2] (IsInitialized) = {0}", this._hf2));
            }
            sb.AppendLine();
            sb.AppendLine(string.Format("CCW Sensor: {0}", this.CcwSensor));
            sb.AppendLine(string.Format("CW Sensor: {0}", this.CwSensor));
            sb.AppendLine();
            sb.AppendLine(string.Format("MinPosDegs: {0}", this._unwinder.MinPosDegs));
            sb.AppendLine(string.Format("MaxPosDegs: {0}", this._unwinder.MaxPosDegs));
            sb.AppendLine(string.Format("MinPosDegsIfCcwLow: {0}", this._unwinder.MinPosDegsIfCcwLow));
            sb.AppendLine(string.Format("MaxPosDegsIfCcwHigh: {0}", this._unwinder.MaxPosDegsIfCcwHigh));
            sb.AppendLine(string.Format("MinPosDegsIfCwHigh: {0}", this._unwinder.MinPosDegsIfCwHigh));
            sb.AppendLine(string.Format("MaxPosDegsIfCwLow: {0}", this._unwinder.MaxPosDegsIfCwLow));

            string timestamp = TalviRen.Timestamp.Now.HourToMillisecond() + " LT";

            // These appends happen on every tick while the condition holds, so a lasting failure
            // adds about five lines per second until Clear is pressed.
            if (!unwinderResult.PassesConstraints && this.checkBoxLogErrors.Checked)
            {
                this.textBoxErrors.AppendText(string.Format("{0}: {1} ; Pos={2}, CCW={3}, CW={4}", timestamp, unwinderResult.FailedConstraintInfo, this.PosDegs, this.CcwSensor, this.CwSensor) +Environment.NewLine);
            }

            if (unwinderResult.NumRevsToUnwind != 0 && this.checkBoxLogRevsNotZero.Checked)
            {
                this.textBoxErrors.AppendText(string.Format("{0}: Need to unwind {1} revs; Pos={2}, CCW={3}, CW={4}", timestamp, unwinderResult.NumRevsToUnwind, this.PosDegs, this.CcwSensor, this.CwSensor) + Environment.NewLine);
            }

            // The status text is replaced on every tick, unlike the error box, which only grows.
            this.textBoxStatus.Text = sb.ToString();
        }

        private void buttonGetInitialized_Click(object sender, EventArgs e)
        {
            this._hf2 = this._elmo.GetDouble("HF[2]");
            this._hasHf2 = true;
        }

        private void buttonSetIsInitialized_Click(object sender, EventArgs e)
        {
            // Records 0 as the init value without moving the encoder, the same call Unwind makes
            // when no revs are needed.
            ElmoController.RecordEncoderInitValue(this._elmo, 0);
        }

        private void buttonClearIsInitialized_Click(object sender, EventArgs e)
        {
            ElmoController.ClearEncoderInitValue(this._elmo);
        }

        private void buttonMinus360_Click(object sender, EventArgs e)
        {
            // The offset buttons ignore the returned encoder value and do not record an init
            // value.
            this.OffsetEncoderByDegs(-360);
        }

        private void buttonPlus360_Click(object sender, EventArgs e)
        {
            this.OffsetEncoderByDegs(360);
        }

        private void buttonPlusCustom_Click(object sender, EventArgs e)
        {
            this.OffsetEncoderByDegs(this.numericCustomOffsetDegs.DoubleValue);
        }

        private void buttonMinusCustom_Click(object sender, EventArgs e)
        {
            // The field value is negated, so a field of -5 with this button gives an offset of +5
            // degrees.
            this.OffsetEncoderByDegs(-this.numericCustomOffsetDegs.DoubleValue);
        }

        private void comboBoxAxisProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxItems.ComboBoxItem<AbsoluteEncoderUnwinder> cbi = (ComboBoxItems.ComboBoxItem<AbsoluteEncoderUnwinder>)this.comboBoxAxisProfile.SelectedItem;
            this._unwinder = cbi.Value;
            // Disabling the panel for "None" also blocks Unwind and all offset buttons, which
            // would otherwise act with no unwinder.
            this.panelMainControls.Enabled = (this._unwinder != null);
            if (this._unwinder != null)
            {
                // Overwrites any edited, unapplied field values with the selected profile's
                // settings.
                this.UnwinderToGui(this._unwinder);
            }
        }

        private void buttonClearErrors_Click(object sender, EventArgs e)
        {
            this.textBoxErrors.Clear();
        }

        private void buttonApplyUnwinderSettings_Click(object sender, EventArgs e)
        {
            // Replaces the current unwinder without changing the combo selection; picking a
            // profile again discards these settings.
            this._unwinder = this.GuiToUnwinder();
        }
    }
}
