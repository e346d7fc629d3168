/*
 * Lets an operator inspect and change an Elmo drive's cogging compensation over a shared
 * ElmoCommSession. Each button handler first checks IsConnected, then reads or writes drive
 * variables by name and shows any exception in a message box. NF[3] holds the mode bits that Read
 * status decodes and that the enable and disable buttons write. NF[4] to NF[6] hold the sine
 * amplitude, harmonic and offset, and the 256 NT entries form the table that is plotted or zeroed.
 * No handler depends on another having run first.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using TalviRen.Hardware.Elmo;
using TalviRen.Datastruct;
using ZedGraph;
using AltaNix;

namespace AlraDex.ElmoTester
{
    public partial class CoggingCompensationForm : AltaNix.SingleInstanceForm
    {
        /// <summary>
        /// Session passed in by the caller and used by every handler, each of which checks
        /// IsConnected before touching the drive.
        /// </summary>
        private ElmoCommSession _elmo;
        private LabelTemplate _statusTemplate;
        //---------------------------------------------------------------
        public CoggingCompensationForm(ElmoCommSession elmo)
        {
            InitializeComponent();
            _elmo = elmo;
            // Status text goes through this template on labelStatus and stays at Unknown until
            // Read status succeeds.
            _statusTemplate = new LabelTemplate(labelStatus);
            _statusTemplate.Set("Unknown");
            SetupGraph();
        }
        /// <summary>
        /// Only titles and grids are set here; the curve itself is created on each click of Read
        /// table.
        /// </summary>
        private void SetupGraph()
        {
            GraphPane pane = this.graphCoggingTable.GraphPane;
            pane.Title.Text = "Cogging compensation table";

            pane.XAxis.MajorGrid.IsVisible = true;
            pane.XAxis.Title.Text = "Bin";

            pane.YAxis.MajorGrid.IsVisible = true;
            pane.YAxis.Title.Text = "Current offset (amps)";
        }

        private void buttonEnableTable_Click(object sender, EventArgs e)
        {
            if (!_elmo.IsConnected)
            {
                MessageBox.Show("Not connected");
                return;
            }
            try
            {
                // 6 sets bits 2 and 1 of NF[3], which Read status reports as Enabled via cogging
                // table.
                _elmo.SetValue("NF[3]", 6);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void buttonEnableSineCompensation_Click(object sender, EventArgs e)
        {
            if (!_elmo.IsConnected)
            {
                MessageBox.Show("Not connected");
                return;
            }
            try
            {
                // 5 sets bits 2 and 0 of NF[3], which Read status reports as Enabled via sinusoid.
                _elmo.SetValue("NF[3]", 5);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void buttonDisable_Click(object sender, EventArgs e)
        {
            if (!_elmo.IsConnected)
            {
                MessageBox.Show("Not connected");
                return;
            }
            try
            {
                // 0 clears all three bits that Read status checks, so it shows plain Disabled.
                _elmo.SetValue("NF[3]", 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void buttonReadTable_Click(object sender, EventArgs e)
        {
            if (!_elmo.IsConnected)
            {
                MessageBox.Show("Not connected");
                return;
            }
            GraphPane pane = graphCoggingTable.GraphPane;
            // The old curve is removed before any read, so a read that fails partway leaves a
            // partial curve in the list.
            pane.CurveList.Clear();
            var curve = pane.AddCurve(null, null, Color.Red, SymbolType.Circle);

            try
            {
                // WS[22] is read once and inverted; each NT entry is then multiplied by this
                // factor to plot amps instead of drive counts.
                double curAmpsPerCount = 1.0 / _elmo.GetDouble("WS[22]");
                for(int i=1; i<=256; i++) // NT[] in elmo is 1-based, not 0 based
                {
                    double elmoCount = _elmo.GetDouble("NT[" + i.ToString() + "]");
                    curve.AddPoint(i, elmoCount * curAmpsPerCount);
                }
            }
            catch (Exception ex)
            {
                // Returning here skips AxisChange and Invalidate, so the graph is not redrawn
                // after a failed read.
                MessageBox.Show(ex.Message);
                return;
            }
            // AxisChange rescales the axes to the new points, and Invalidate repaints the control.
            graphCoggingTable.AxisChange();
            graphCoggingTable.Invalidate();
        }
        private void buttonReadStatus_Click(object sender, EventArgs e)
        {
            if (!_elmo.IsConnected)
            {
                MessageBox.Show("Not connected");
                return;
            }
            try
            {
                // Bit 2 decides Enabled or Disabled, and bits 1 and 0 each append a source. For
                // example 6 gives Enabled via cogging table, 0 gives Disabled, and 7 gives Enabled
                // via cogging table via sinusoid.
                int nfVal = (int)_elmo.GetDouble("NF[3]");
                string s = "";
                if (BitfieldHelper.IsBitSet(2, nfVal))
                {
                    s = "Enabled";
                }
                else
                {
                    s = "Disabled";
                }
                if (BitfieldHelper.IsBitSet(1, nfVal))
                {
                    s += " via cogging table";
                }
                if (BitfieldHelper.IsBitSet(0, nfVal))
                {
                    s += " via sinusoid";
                }
                _statusTemplate.Set(s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }

        private void buttonGetSineSettings_Click(object sender, EventArgs e)
        {
            if (!_elmo.IsConnected)
            {
                MessageBox.Show("Not connected");
                return;
            }
            try
            {
                double ampsPeak = _elmo.GetDouble("NF[4]");
                int harm = (int)_elmo.GetDouble("NF[5]");
                int offsetCounts = (int)_elmo.GetDouble("NF[6]");
                // A full cycle is 512 counts here, so 128 counts gives 90 degrees and -256 gives
                // -180 degrees.
                double deg = (offsetCounts / 512.0) * 360.0;

                numericSineAmplitudeAmps.DoubleValue = ampsPeak;
                numericSineHarmonic.IntValue = harm;
                numericSineOffsetDegs.DoubleValue = deg;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }

        private void buttonSetSineSettings_Click(object sender, EventArgs e)
        {
            if (!_elmo.IsConnected)
            {
                MessageBox.Show("Not connected");
                return;
            }
            try
            {
                // The three values are written in order; if a later write throws, the earlier ones
                // are already on the drive.
                _elmo.SetValue("NF[4]", numericSineAmplitudeAmps.DoubleValue);
                _elmo.SetValue("NF[5]", numericSineHarmonic.IntValue);
                // Inverse of the conversion in Get sine settings: 90 degrees gives 128 counts. The
                // int cast truncates toward zero, so 45.1 degrees (64.14 counts) is sent as 64.
                double countsOffset = (numericSineOffsetDegs.DoubleValue / 360.0) * 512.0;
                _elmo.SetValue("NF[6]", (int)countsOffset);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonClearTable_Click(object sender, EventArgs e)
        {
            if (!_elmo.IsConnected)
            {
                MessageBox.Show("Not connected");
                return;
            }
            try
            {
                // NT is 1-based as in the read loop. Entries are written one at a time, so an
                // exception partway leaves the lower entries already zeroed and skips the
                // confirmation box.
                for(int i=1; i<=256; i++)
                {
                    _elmo.SetValue(string.Format("NT[{0}]", i), 0);
                }
                MessageBox.Show("Cogging table erased");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
