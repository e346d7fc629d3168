/*
 * Collects time/value samples into the spectrum control, either from callers or from a
 * space-separated text file, and redraws whenever the data, bin count or window option changes.
 * Plot copies the form's settings into the control, plots the raw samples, then runs the FFT over
 * the most recent window.
 */
using TalviRen;
using TalviRen.Maths;
using System;
using System.Linq;
using System.Windows.Forms;
using static TalviRen.Maths.SpectrumAnalyzer;

namespace AltaNix.Forms
{
	public partial class SpectrumAnalyzerForm : Form
	{
		public SpectrumAnalyzerForm()
		{
			InitializeComponent();
		}

		public void AddSample(double timeSec, double value)
		{
			var sample = new DataSample { TimeSeconds = timeSec, Value = value };
			ucSpectrumAnalyzer.Samples.Add(sample);

			labelNumSamples.Text = $"{ucSpectrumAnalyzer.Samples.Count} samples";
		}

		public void ClearSamples()
		{
			ucSpectrumAnalyzer.Samples.Clear();
		}

		public void Plot()
		{
			ucSpectrumAnalyzer.NumSamplesPerFft = numericNumBins.IntValue;
			// The window ends one sample before the last: 1000 samples with 128 bins gives start
			// index 871, covering samples 871 to 998.
			ucSpectrumAnalyzer.SampleStartIndex = ucSpectrumAnalyzer.Samples.Count - ucSpectrumAnalyzer.NumSamplesPerFft - 1;
			ucSpectrumAnalyzer.ApplySineWindow = checkBoxApplySineWindow.Checked;

			ucSpectrumAnalyzer.PlotSamples();

			if(ucSpectrumAnalyzer.SampleStartIndex + ucSpectrumAnalyzer.NumSamplesPerFft <= ucSpectrumAnalyzer.Samples.Count)
				ucSpectrumAnalyzer.CalcAndPlotFft();
		}

		private void buttonDoubleNumBins_Click(object sender, EventArgs e)
		{
			numericNumBins.IntValue *= 2;
			Plot();
		}
		private void buttonHalveNumBins_Click(object sender, EventArgs e)
		{
			// Integer division, so 1 becomes 0 and 7 becomes 3.
			numericNumBins.IntValue /= 2;
			Plot();
		}

		private void checkBoxApplySineWindow_CheckedChanged(object sender, EventArgs e)
		{
			Plot();
		}

		private void openSamplesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (var dlg = new OpenFileDialog())
			{
				if (dlg.ShowDialog() != DialogResult.OK)
					return;

				// Samples are cleared only after the dialog returns OK, so cancelling keeps the
				// current data.
				ClearSamples();

				var lines = System.IO.File.ReadAllLines(dlg.FileName);

				foreach(var l in lines)
				{
					// Lines split on single spaces; the first two fields are time and value, extra
					// fields are ignored, and lines with fewer fields or unparsable numbers are
					// skipped.
					var components = l.Split(' ');

					if (components.Length < 2)
						continue;
					
					double time, value;
					try
					{
						time = StringUtil.ParseDoubleStrict(components[0]);
						value = StringUtil.ParseDoubleStrict(components[1]);
					}
					catch (Exception)
					{
						continue;
					}

					AddSample(time, value);
				}

				Plot();
			}
		}

		private void saveSamplesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Not yet implemented");
		}
	}
}
