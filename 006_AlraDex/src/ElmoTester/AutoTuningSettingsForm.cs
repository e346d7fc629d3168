/*
 * Exposes the auto-tuning options chosen on this window as properties and signals a run through
 * the StartClicked event. The two start buttons differ only in the OnlyAcceptImprovements flag
 * they set before raising the event. Stop only sets StopRequested, so the event's handler has to
 * poll that flag itself. Progress writes straight to the status label, and checking "Use custom
 * filters" disables the notch-filter count.
 */
using System;
using System.Windows.Forms;

namespace AlraDex.ElmoTester
{
    public partial class AutoTuningSettingsForm : AltaNix.SingleInstanceForm
    {
        public AutoTuningSettingsForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the notch-filter controls start in the state that
            // matches the checkbox, which is unchecked by default and so leaves them enabled.
            EnableDisableControls();
        }

        /// <summary>
        /// Set false by either start button and true by Stop; nothing on this form acts on it
        /// beyond storing it.
        /// </summary>
        public bool StopRequested
        {
            get;
            private set;
        }
        public string Progress
        {
            get { return labelProgress.Text; }
            set { labelProgress.Text = value; }
        }

        /// <summary>
        /// The designer range of 0 to 999999999 fits in an int. Setting a value outside the range
        /// makes NumericUpDown throw ArgumentOutOfRangeException.
        /// </summary>
        public int NumIterationsToRun
        {
            get { return (int)numericIterations.Value; }
            set { numericIterations.Value = value; }
        }

        public bool OnlyAcceptImprovements { get; private set; }

        public bool OptimizePositionGain
        {
            get { return checkBoxOptimizePositionGain.Checked; }
        }

        public bool UseSelectedFilters
        {
            get { return checkBoxUseSelectedFilters.Checked; }
        }

        /// <summary>
        /// The designer range is 0 to 3 with a default of 1; a setter value outside that range
        /// throws.
        /// </summary>
        public int NumNotchFilters
        {
            get { return (int)numericNumNotchFilters.Value; }
            set { numericNumNotchFilters.Value = value; }
        }

        public bool IncreasePhaseMarginBeforeSolving
        {
            get { return checkBoxIncreasePhaseMargin.Checked; }
        }

        public bool OptimizeIntegral
        {
            get { return checkBoxOptimizeIntegral.Checked; }
        }

        public bool OptimizePositionFiltersOnly
        {
            get { return checkBoxOptimizePositionFiltersOnly.Checked; }
        }

        public bool UseSameRandomNumberGeneratorSeed
        {
            get { return checkBoxUseSameRandomNumberGeneratorSeed.Checked; }
        }

        public bool OptimizeLowFreqSensitivity { get { return checkBoxOptimizeLowFreqSensitivity.Checked;  } }

        public event Action StartClicked;
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Both flags are reset before the event is raised, so a handler reading them sees the
            // mode of this click, not of an earlier one.
            StopRequested = false;
            OnlyAcceptImprovements = false;
            // Raising the event is skipped when no handler is subscribed.
            if (StartClicked != null)
                StartClicked();
        }

        private void buttonFindBetterSolution_Click(object sender, EventArgs e)
        {
            StopRequested = false;
            OnlyAcceptImprovements = true;
            if (StartClicked != null)
                StartClicked();
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            StopRequested = true;
        }

        private void checkBoxUseSelectedFilters_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void EnableDisableControls()
        {
            bool useCustomFilters = checkBoxUseSelectedFilters.Checked;
            labelNumVelNotchFilters.Enabled = !useCustomFilters;
            numericNumNotchFilters.Enabled = !useCustomFilters;
        }
    }
}
