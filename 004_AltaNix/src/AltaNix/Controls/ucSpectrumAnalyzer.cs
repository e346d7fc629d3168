/*
 * Shows a window of time-series samples and its spectrum in two ZedGraph panes. SetupGraphs
 * creates one curve per pane, once, at construction. PlotSamples and CalcAndPlotFft each clear and
 * refill their own curve from the same window of the public Samples list. That window starts at
 * SampleStartIndex and spans NumSamplesPerFft samples. Callers fill Samples, then call PlotAll, or
 * either method alone, to redraw.
 */
using TalviRen.Maths;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace AltaNix.Controls
{
    public partial class ucSpectrumAnalyzer : UserControl
    {
        LineItem _dataLine;
        LineItem _spectrumLine;

        public List<SpectrumAnalyzer.DataSample> Samples = new List<SpectrumAnalyzer.DataSample>();

        /// <summary>
        /// Stored as given; the getter clamps negative values to 0, so a negative start reads back
        /// as the first sample.
        /// </summary>
        private int _sampleStartIndexRaw = 0;
        public int NumSamplesPerFft { get; set; } = 1024;
        public int SampleStartIndex
        {
            get { if (_sampleStartIndexRaw < 0) return 0; else return _sampleStartIndexRaw; }
            set { _sampleStartIndexRaw = value; }
        }

        public bool ApplySineWindow { get; set; } = true;

        public ucSpectrumAnalyzer()
        {
            InitializeComponent();
            SetupGraphs();

        }

        public void PlotAll()
        {
            PlotSamples();
            CalcAndPlotFft();
        }

        private void SetupGraphs()
        {
            GraphPane paneData = graphData.GraphPane;
            paneData.Title.Text = "Time-series data";
            paneData.Legend.IsVisible = false;
            paneData.XAxis.Title.Text = "Time (seconds)";
            paneData.XAxis.MajorGrid.IsVisible = true;
            paneData.YAxis.Title.Text = "Value";
            paneData.YAxis.MajorGrid.IsVisible = true;
            _dataLine = paneData.AddCurve("Data", null, Color.Red);
            _dataLine.Symbol.IsVisible = false;




            GraphPane paneSpectrum = graphSpectrum.GraphPane;
            paneSpectrum.Legend.IsVisible = false;
            paneSpectrum.Title.Text = "Spectrum";
            paneSpectrum.XAxis.Title.Text = "Freq (hz)";
            paneSpectrum.XAxis.Scale.IsUseTenPower = false;
            paneSpectrum.XAxis.MajorGrid.IsVisible = true;
            paneSpectrum.XAxis.Type = AxisType.Log;
            paneSpectrum.YAxis.Title.Text = "Power (dB) or Amplitude";
            paneSpectrum.YAxis.MajorGrid.IsVisible = true;
            _spectrumLine = paneSpectrum.AddCurve("Spectrum", null, Color.Red);
            _spectrumLine.Symbol.IsVisible = false;
        }

        public void PlotSamples()
        {
            _dataLine.Clear();

            // A start at or past the end of the list plots nothing and leaves the previous axis
            // range in place.
            if (SampleStartIndex < Samples.Count)
            {
                for (int i = 0; i < NumSamplesPerFft && SampleStartIndex + i < Samples.Count; i++)
                {
                    int sampleIndex = SampleStartIndex + i;
                    SpectrumAnalyzer.DataSample sample = Samples[sampleIndex];
                    _dataLine.AddPoint(sample.TimeSeconds, sample.Value);
                }

                // Last index of the window, clipped to the list; e.g. start 1000, 1024 per FFT and
                // 1500 samples gives 2023, clipped to 1499.
                int maxIndex =SampleStartIndex + NumSamplesPerFft - 1;
                if (maxIndex >= Samples.Count)
                    maxIndex = Samples.Count - 1;

                // SampleStartIndex is within the list here, so both indices are valid.
                double minX = Samples[SampleStartIndex].TimeSeconds;
                double maxX = Samples[maxIndex].TimeSeconds;

                graphData.GraphPane.XAxis.Scale.Min = minX;
                graphData.GraphPane.XAxis.Scale.Max = maxX;
            }

            // AxisChange recomputes the scales after the curve changes and Invalidate schedules a
            // repaint; both run even when nothing was plotted.
            graphData.AxisChange();
            graphData.Invalidate();
        }

        public void CalcAndPlotFft()
        {



            // Uses the same start index and length as PlotSamples, so both panes describe the same
            // window of samples.
            Spectrum spec = SpectrumAnalyzer.Fft(Samples, SampleStartIndex, NumSamplesPerFft, ApplySineWindow, false);
            _spectrumLine.Clear();
            double maxX = 0d;
            // Only bins 0 through Length/2 are plotted, e.g. a Length of 1024 gives 513 points;
            // maxX ends as the frequency of the last plotted bin and becomes the axis maximum.
            for (int i = 0; i < spec.Length / 2 + 1; i++)
            {
                maxX = spec.IndexToFreq(i);
                _spectrumLine.AddPoint(maxX, spec.Power[i]);

            }
            graphSpectrum.GraphPane.XAxis.Scale.Min = 0d;
            graphSpectrum.GraphPane.XAxis.Scale.Max = maxX;
            graphSpectrum.AxisChange();
            graphSpectrum.Invalidate();
        }
    }
}
