/*
 * Handles the tuning form's commands that act on loaded frequency sweeps (plants) and on the
 * tuning parameters in the data grid. Sweeps are kept in the shared _plants list and shown in
 * listViewCurves, where each item's Tag holds its PlantSweep. Most handlers read those Tags
 * through GetSelectedPlants, then build a derived sweep (merged, undersampled or converted) and
 * pass it to AddPlant, or remove sweeps and replot with PlotLoadedPlants. Parameters are read from
 * the grid with DataGridToTuningParameters and go to a TransferFuncEvaluator or a file, and
 * OptimizeIntegralTerm writes its result back to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using TalviRen.Hardware.Elmo;
using TalviRen.ControlSystems;
using ZedGraph;
using AltaNix;
using TalviRen;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// Utility program for visualizing and tuning Elmo parameters.
    /// </summary>
    public partial class ElmoGraphicalTuningForm : SingleInstanceForm
    {

        /// <summary>
        /// Brute-force search for the largest VelocityIntegral that keeps every evaluated
        /// closed-loop velocity sample of all plotted plants at or below the gain limit. Candidates
        /// run 0.00, 0.05, 0.10 and so on, up to just under 100. At the first candidate where any
        /// sample's magnitude exceeds the limit, the previous candidate is written back. For
        /// example, if 0.35 passes and 0.40 fails, 0.35 is written. If 0.00 already fails, 0.0 is
        /// written. If no candidate fails, the loop ends without updating the grid.
        /// </summary>
        private void OptimizeIntegralTerm(bool replotAfterSetting, double closedLoopMaxGainDb)
        {
            TransferFuncEvaluator evaluator = new TransferFuncEvaluator();
            evaluator.PlantSamples = this.GetSamplesToPlotFromAllPlants();
            ElmoTuningParameters prms = this.DataGridToTuningParameters();
            evaluator.Parameters = prms;

            // The limit is given in dB, but samples are compared by Magnitude, so it is converted
            // once before the sweep.
            double maxGain = TransferFunction.DbToRatio(closedLoopMaxGainDb);

            // Iterate over many values to make this brute-force simple
            double lastValue = 0.0;

            for (double val = 0.00; val < 100.0; val += 0.05)
            {
                // Each candidate is written into prms before Evaluate, so the evaluation reflects
                // that integral value.
                prms.VelocityIntegral = val;
                evaluator.Evaluate();

                foreach (TransferFuncEvaluatorSample sample in evaluator.EvaluatedSamples)
                {
                    if (sample.VelClosedLoop.Magnitude > maxGain)
                    {
                        // Reduce to last value and re-plot
                        prms.VelocityIntegral = lastValue;
                        // The grid gets the last passing value. replotAfterSetting decides whether
                        // the graph is redrawn here.
                        this.TuningParametersToDataGrid(prms, replotAfterSetting);
                        return;
                    }
                }
                // All points were lower for this value. Record and check next value.
                lastValue = val;
            }
        }


        private void linkLabelSelectAllPlants_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The check-event flag is cleared while checkboxes change in bulk. It is restored
            // before the single explicit replot that follows.
            _listViewItemCheckEventEnabled = false;
            foreach (ListViewItem item in listViewCurves.Items)
            {
                item.Checked = true;
            }
            _listViewItemCheckEventEnabled = true;
            this.PlotLoadedPlants();
        }

        private void linkLabelDeselectAllPlants_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _listViewItemCheckEventEnabled = false;
            foreach (ListViewItem item in listViewCurves.Items)
            {
                item.Checked = false;
            }
            _listViewItemCheckEventEnabled = true;
            this.PlotLoadedPlants();
        }

        private void linkLabelSelectHighlightedPlant_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _listViewItemCheckEventEnabled = false;
            foreach (ListViewItem item in listViewCurves.Items)
            {
                // Checks exactly the highlighted rows and unchecks every other row.
                item.Checked = item.Selected;
            }
            _listViewItemCheckEventEnabled = true;
            this.PlotLoadedPlants();
        }

        /// <summary>
        /// Reads the grid values before the dialog opens. Cancelling saves nothing, and a failed
        /// save is reported in an error box instead of being thrown.
        /// </summary>
        private void saveParametersToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ElmoTuningParameters prms = DataGridToTuningParameters();

            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Tuning Parameter files (*.tprm;*.gprm)|*.tprm;*.gprm|All files (*.*)|*.*";
                dlg.DefaultExt = "tprm";

                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                try
                {
                    prms.Save(dlg.FileName);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Error saving parameters: " + ex.Message, "Error",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// This handler and the next two do nothing but redraw the loaded plants.
        /// </summary>
        private void sensitivityRegionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.PlotLoadedPlants();
        }

        private void overlayRawPlantDataForSelectedSweepsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlotLoadedPlants();
        }

        private void DisplayPhase180_Click(object sender, EventArgs e)
        {
            PlotLoadedPlants();
        }

        /// <summary>
        /// Needs one target sweep. It uses the only loaded plant, or else exactly one highlighted
        /// row, and refuses any other case with a message.
        /// </summary>
        private void FindUndersampledRegionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_plants.Count == 0)
            {
                MessageBox.Show("Please load at least one plant");
                return;
            }

            PlantSweep plant;
            if (_plants.Count == 1)
            {
                plant = _plants[0];
            }
            else
            {
                System.Windows.Forms.ListView.SelectedListViewItemCollection selections = listViewCurves.SelectedItems;
                if (selections.Count != 1)
                {
                    MessageBox.Show("Multiple plants loaded -- please select exactly one plant");
                    return;
                }
                plant = (PlantSweep)selections[0].Tag;
            }

            // The found samples become a new sweep named "Undersampled points", and their
            // frequencies are also copied to the clipboard.
            List<PlantSample> newSamples = plant.FindUndersampledFrequecies(5.0, 10.0, 1.01);
            PlantSweep newPlant = new PlantSweep();
            newPlant.Name = "Undersampled points";
            newPlant.Samples = newSamples;
            AddPlant(newPlant, true);

            var newFreqsHz = from sample in newSamples
                             select sample.FreqHz;
            StringBuilder sb = new StringBuilder();
            foreach (double val in newFreqsHz)
            {
                // Each frequency goes on its own line with three decimals; for example, 12.5
                // becomes 12.500.
                sb.AppendLine(StringUtil.FormatDoubleStrict(val, "0.000"));
            }
            System.Windows.Forms.Clipboard.SetText(sb.ToString());
            MessageBox.Show("New frequencies copied to clipboard");
        }

        /// <summary>
        /// Merging requires exactly two highlighted sweeps and adds the result as a new plant.
        /// </summary>
        private void MergeSelectedSweepsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<PlantSweep> selectedPlants = this.GetSelectedPlants();
            if (selectedPlants.Count != 2)
            {
                MessageBox.Show("Please select exactly two plants to merge");
            }
            else
            {
                PlantSweep mergedPlant = MergePlants(selectedPlants[0], selectedPlants[1]);
                AddPlant(mergedPlant, true);
            }
        }

        /// <summary>
        /// Returns the PlantSweep objects from the highlighted rows' Tags, in SelectedItems order.
        /// The list is empty when nothing is highlighted.
        /// </summary>
        private List<PlantSweep> GetSelectedPlants()
        {
            System.Windows.Forms.ListView.SelectedListViewItemCollection selections = listViewCurves.SelectedItems;
            List<PlantSweep> plants = new List<PlantSweep>();
            foreach (ListViewItem item in selections)
            {
                PlantSweep plant = (PlantSweep)item.Tag;
                plants.Add(plant);
            }

            return plants;
        }

        /// <summary>
        /// Concatenates both sample lists into a new list and sorts it by ascending FreqHz. For
        /// example, samples at 1 and 10 Hz merged with one at 5 Hz give 1, 5, 10 Hz. Samples at the
        /// same frequency are all kept. The name is taken only from the first sweep.
        /// </summary>
        private PlantSweep MergePlants(PlantSweep plant1, PlantSweep plant2)
        {
            PlantSweep plant = new PlantSweep();
            plant.Name = "MERGED " + plant1.Name;
            plant.Samples = new List<PlantSample>(plant1.Samples);
            plant.Samples.AddRange(plant2.Samples);
            plant.Samples.Sort(delegate(PlantSample a, PlantSample b) { return a.FreqHz.CompareTo(b.FreqHz); });
            return plant;
        }

        /// <summary>
        /// Removes each highlighted sweep from _plants, then replots. With nothing highlighted, it
        /// only replots.
        /// </summary>
        private void RemoveSelectedSweepsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<PlantSweep> selectedPlants = this.GetSelectedPlants();
            foreach (PlantSweep plant in selectedPlants)
            {
                this._plants.Remove(plant);
            }
            this.PlotLoadedPlants();
        }

        /// <summary>
        /// Saves one highlighted sweep as the text produced by its ToCsvString, under the .fswp
        /// extension.
        /// </summary>
        private void SaveSelectedPlantAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<PlantSweep> selectedPlants = this.GetSelectedPlants();
            if (selectedPlants.Count != 1)
            {
                MessageBox.Show("Please select one plant to save");
            }
            else
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.DefaultExt = "fswp";
                    dlg.Filter = "Frequency sweeps|*.fswp";

                    if (dlg.ShowDialog() != DialogResult.OK)
                        return;

                    string fileText = selectedPlants[0].ToCsvString();
                    try
                    {
                        // Write errors are shown in a message box and end the command.
                        File.WriteAllText(dlg.FileName, fileText);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error saving file: " + ex.Message);
                        return;
                    }
                }
            }
        }

        private void CreateArtificialSweepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the artificial-sweep form held in a field rather than creating a new one.
            _artificalFreqSweepForm.Show();
        }


        /// <summary>
        /// Treats the highlighted sweep as closed-loop velocity data. Using the grid's current
        /// parameters, each sample is converted through the evaluator into a new sweep prefixed
        /// "VelToRaw". The source sweep stays loaded.
        /// </summary>
        private void convertSelectedPlantFromVelClosedLoopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<PlantSweep> selectedPlants = this.GetSelectedPlants();
            if (selectedPlants.Count != 1)
            {
                MessageBox.Show("Please select exactly one plant", "Select one plant");
            }
            else
            {
                PlantSweep plant = selectedPlants[0];
                ElmoTuningParameters prms = DataGridToTuningParameters();

                TransferFuncEvaluator evaluator = new TransferFuncEvaluator();
                evaluator.Parameters = prms;

                PlantSweep newPlant = new PlantSweep();
                newPlant.Name = "VelToRaw " + plant.Name;

                foreach (PlantSample s in plant.Samples)
                {
                    PlantSample converted = evaluator.ConvertVelClosedLoopToRawPlantSample(s);
                    newPlant.Samples.Add(converted);
                }
                AddPlant(newPlant, true);
            }
        }

        private void parameterSetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the parameter-history form held in a field.
            _tuningParameterHistoryForm.Show();
        }

        private void ElmoGraphicalTuningForm_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, as a copy. Any other dragged data is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Opens every dropped file, then replots once. A missing or empty file list does nothing.
        /// </summary>
        private void ElmoGraphicalTuningForm_DragDrop(object sender, DragEventArgs e)
        {
            string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (fileNames == null)
                return;

            if (fileNames.Length == 0)
                return;

            foreach (string fileName in fileNames)
            {
                // The extension test is case-sensitive, so a name ending in .FSWP is passed to
                // OpenParameters instead of being opened as a sweep.
                if (fileName.EndsWith(".fswp"))
                {
                    this.OpenFswp(fileName);
                }
                else
                {
                    this.OpenParameters(fileName);
                }
            }

            this.PlotLoadedPlants();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
