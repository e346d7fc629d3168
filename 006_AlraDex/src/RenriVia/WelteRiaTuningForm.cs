/*
 * Lets a user tune four axis parameters, three velocity PID gains and a position proportional
 * gain, each edited on its own adjuster. Read values fetches them from the axis client, and Send
 * values writes all four. With Auto-send checked, each adjustment is written at once. Stash saves
 * the current four values as a named row in the list view, and Load copies the selected row back
 * into the adjusters without sending it. Errors from the axis client are shown in a message box
 * rather than thrown.
 */
using System;
using System.Windows.Forms;
using TalviRen;
using AltaNix;
using TalviRen.Hardware.Efa;
using AltaNix.Controls;

namespace AlraDex.RenriVia
{
    public partial class WelteRiaTuningForm : SingleInstanceForm
    {
        /// <summary>
        /// Client for every read and write; it is given by the constructor and not replaced.
        /// </summary>
        private WelteRiaAxisClient _axis;
        private ucAdjustableValue adjusterVelP;
        private Label label1;
        private ucAdjustableValue adjusterVelI;
        private Label label2;
        private ucAdjustableValue adjusterVelD;
        private Label label3;
        private ucAdjustableValue adjusterPosP;
        private Label label4;
        private Button buttonReadValues;
        private Button buttonSendValues;
        private CheckBox checkBoxAutoSend;
        private ListView listViewSavedValues;
        private Button buttonStash;
        private Button buttonLoad;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;

        public WelteRiaTuningForm(WelteRiaAxisClient axis)
        {
            InitializeComponent();
            _axis = axis;

            EnableLiveAdjustment(adjusterVelP, WelteRiaAxisValue.VelPidP);
            EnableLiveAdjustment(adjusterVelI, WelteRiaAxisValue.VelPidI);
            EnableLiveAdjustment(adjusterVelD, WelteRiaAxisValue.VelPidD);
            EnableLiveAdjustment(adjusterPosP, WelteRiaAxisValue.PosProportional);
        }

        private void EnableLiveAdjustment(ucAdjustableValue adjuster, WelteRiaAxisValue valueID)
        {
            // The closure captures this adjuster and valueID, so each adjuster writes only its own
            // parameter. With Auto-send off, the adjustment stays local until Send values.
            adjuster.AdjustValue += (double newValue) =>
            {
                if (!checkBoxAutoSend.Checked)
                    return;

                try { _axis.SetFloatValue(valueID, adjuster.Value); }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            };
        }

        private void adjusterVelP_AdjustValue(double value)
        {
        }

        private void buttonReadValues_Click(object sender, EventArgs e)
        {
            try
            {
                var values = _axis.GetValues(new WelteRiaAxisValue[]
                {
                    WelteRiaAxisValue.VelPidP,
                    WelteRiaAxisValue.VelPidI,
                    WelteRiaAxisValue.VelPidD,
                    WelteRiaAxisValue.PosProportional
                });

                // Results are indexed by position in the request array, so both lists must keep
                // the same order.
                adjusterVelP.Value = (float)values[0];
                adjusterVelI.Value = (float)values[1];
                adjusterVelD.Value = (float)values[2];
                adjusterPosP.Value = (float)values[3];
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }

        private void buttonSendValues_Click(object sender, EventArgs e)
        {
            try
            {
                // Values are sent one by one: if a write throws, the ones after it are skipped,
                // while earlier ones stay applied on the axis.
                _axis.SetFloatValue(WelteRiaAxisValue.VelPidP, adjusterVelP.Value);
                _axis.SetFloatValue(WelteRiaAxisValue.VelPidI, adjusterVelI.Value);
                _axis.SetFloatValue(WelteRiaAxisValue.VelPidD, adjusterVelD.Value);
                _axis.SetFloatValue(WelteRiaAxisValue.PosProportional, adjusterPosP.Value);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void buttonStash_Click(object sender, EventArgs e)
        {
            var name = AltaNix.InputPromptDialog.GetSingleInput("Name of parameter set", "Set1");
            // Null means the prompt was cancelled, so nothing is stashed. Names are not checked,
            // so a repeated name adds another row.
            if (name == null)
                return;

            double velP = adjusterVelP.Value;
            double velI = adjusterVelI.Value;
            double velD = adjusterVelD.Value;
            double posP = adjusterPosP.Value;

            // The column order Name, Vel P, Vel I, Vel D, Pos P matches the SubItems indices 1 to
            // 4 that Load parses with ParseDoubleStrict.
            var item = new ListViewItem(
                new string[] {
                name,
                velP.FormatDoubleStrict(),
                velI.FormatDoubleStrict(),
                velD.FormatDoubleStrict(),
                posP.FormatDoubleStrict()
            });
            listViewSavedValues.Items.Add(item);
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            if (listViewSavedValues.SelectedItems.Count == 0)
                return;

            var item = listViewSavedValues.SelectedItems[0];
            // All four are parsed before any adjuster changes, so if parsing throws, the adjusters
            // keep their values.
            double velP = item.SubItems[1].Text.ParseDoubleStrict();
            double velI = item.SubItems[2].Text.ParseDoubleStrict();
            double velD = item.SubItems[3].Text.ParseDoubleStrict();
            double posP = item.SubItems[4].Text.ParseDoubleStrict();

            adjusterVelP.Value = velP;
            adjusterVelI.Value = velI;
            adjusterVelD.Value = velD;
            adjusterPosP.Value = posP;
        }
    }
}
