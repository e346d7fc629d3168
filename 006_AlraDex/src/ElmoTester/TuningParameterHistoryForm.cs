using System;
using System.Windows.Forms;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// Parameter sets of the graphical tuning form, kept while the program runs: store the grid's
    /// current values, put a stored set back into the grid, or drop it.
    /// </summary>
    public partial class TuningParameterHistoryForm : AltaNix.SingleInstanceForm
    {
        ElmoGraphicalTuningForm _graphicalTuningForm;

        public TuningParameterHistoryForm(ElmoGraphicalTuningForm graphicalTuningForm)
        {
            InitializeComponent();
            _graphicalTuningForm = graphicalTuningForm;
        }

        /// <summary>
        /// A stored set, listed by the time it was stored and its gains.
        /// </summary>
        class ParameterSet
        {
            public DateTime Time;
            public ElmoTuningParameters Parameters;

            public override string ToString()
            {
                return string.Format("{0:HH:mm:ss}  vel gain {1:g4}, vel integral {2:g4}, pos gain {3:g4}", Time,
                    Parameters.VelocityGain, Parameters.VelocityIntegral, Parameters.PositionGain);
            }
        }

        private void buttonStore_Click(object sender, EventArgs e)
        {
            listBoxSets.Items.Insert(0, new ParameterSet { Time = DateTime.Now, Parameters = _graphicalTuningForm.DataGridToTuningParameters() });
            listBoxSets.SelectedIndex = 0;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (listBoxSets.SelectedItem is ParameterSet set)
            {
                _graphicalTuningForm.TuningParametersToDataGrid(set.Parameters);
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listBoxSets.SelectedIndex >= 0)
            {
                listBoxSets.Items.RemoveAt(listBoxSets.SelectedIndex);
            }
        }
    }
}
