using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TalviRen.Hardware.Elmo
{
    public enum ElmoRecorderStatus
    {
        Idle,
        WaitingForTrigger,
        Recording,
        DataReady,
    }

    /// <summary>
    /// The drive's data recorder: RV[1], RV[2] the recorded variables (0 = none), RG the sampling
    /// gap in TS units, RL the number of samples, RP[1..5] the trigger (variable, positive level,
    /// negative level, mode bits 1 = rising above, 2 = falling below, pre-trigger percent), RR=1
    /// starts and RR=0 stops (RR reads 0 idle, 1 waiting for trigger, 2 finished, 3 recording).
    /// The data is read as RB[channel], RN values from index RI, separated by commas.
    /// </summary>
    public class ElmoRecorder
    {
        private readonly ElmoCommSession _elmo;
        private int _tsMicrosec;
        private int _gap;
        private bool _hasSecondVariable;
        private double[] _values1, _values2;
        private double _sinFreqHz;
        private double[] _fit1;

        public ElmoRecorder(ElmoCommSession elmo)
        {
            _elmo = elmo;
        }

        public int PreTriggerPercent { get; set; }
        public bool TriggerPositive { get; set; }
        public bool TriggerNegative { get; set; }
        public double TriggerLevelPositive { get; set; }
        public double TriggerLevelNegative { get; set; }
        public int MaxSamplesToRetrievePerRequest { get; set; } = 100;
        public int NumRequestedSamples { get; private set; }

        /// <summary>True from BeginRecording until the data has been read or recording stopped.</summary>
        public bool WaitingForData { get; private set; }

        public double Amplitude1 { get; private set; }
        public double Amplitude2 { get; private set; }
        public double PhaseShiftDegs1 { get; private set; }
        public double PhaseShiftDegs2 { get; private set; }
        public double Quality1 { get; private set; }
        public double Quality2 { get; private set; }
        public double GainDb => 20 * Math.Log10(Amplitude2 / Amplitude1);
        public double RelativePhaseShiftDegs => Math.IEEERemainder(PhaseShiftDegs2 - PhaseShiftDegs1, 360);

        /// <summary>Reads the drive's sampling time TS again on the next recording.</summary>
        public void ForceReadTS()
        {
            _tsMicrosec = 0;
        }

        /// <param name="variable2">-1 for none</param>
        /// <param name="triggerVariable">-1 to start at once</param>
        /// <param name="period_x_10_ms">the sampling period in 0.1 ms</param>
        public void BeginRecording(int variable1, int variable2, int triggerVariable, int period_x_10_ms, int numSamples)
        {
            if (_tsMicrosec == 0)
                _tsMicrosec = _elmo.GetInt("TS");
            _gap = Math.Max(1, (int)Math.Round(period_x_10_ms * 100.0 / _tsMicrosec));
            _hasSecondVariable = variable2 > 0;
            NumRequestedSamples = numSamples;
            int mode = (TriggerPositive ? 1 : 0) | (TriggerNegative ? 2 : 0);

            _elmo.ClearRequests();
            Send(new[]
            {
                _elmo.AddSetValueRequest("RR", 0),
                _elmo.AddSetValueRequest("RV[1]", variable1),
                _elmo.AddSetValueRequest("RV[2]", Math.Max(0, variable2)),
                _elmo.AddSetValueRequest("RG", _gap),
                _elmo.AddSetValueRequest("RL", numSamples),
                _elmo.AddSetValueRequest("RP[1]", Math.Max(0, triggerVariable)),
                _elmo.AddRequest("RP[2]=" + TriggerLevelPositive.ToString(CultureInfo.InvariantCulture)),
                _elmo.AddRequest("RP[3]=" + TriggerLevelNegative.ToString(CultureInfo.InvariantCulture)),
                _elmo.AddSetValueRequest("RP[4]", triggerVariable > 0 ? mode : 0),
                _elmo.AddSetValueRequest("RP[5]", PreTriggerPercent),
                _elmo.AddSetValueRequest("RR", 1),
            });
            WaitingForData = true;
        }

        /// <summary>Sends the queued requests; throws the first drive error among them.</summary>
        private void Send(IEnumerable<ElmoRequest> requests)
        {
            _elmo.SendReceiveThrow();
            var failed = requests.FirstOrDefault(r => r.HasError);
            if (failed != null)
                throw new ElmoException(failed.ErrorCode, failed.Command);
        }

        /// <summary>
        /// The recorder's state; once it has finished, reads the data (second is null without a
        /// second variable) and returns DataReady.
        /// </summary>
        public ElmoRecorderStatus GetRecordedData(out ElmoRecorderResponse first, out ElmoRecorderResponse second)
        {
            first = second = null;
            int state = _elmo.GetInt("RR");
            if (state == 1)
                return ElmoRecorderStatus.WaitingForTrigger;
            if (state == 3)
                return ElmoRecorderStatus.Recording;
            if (state != 2)
                return ElmoRecorderStatus.Idle;

            _values1 = ReadChannel(1);
            first = Response(_values1);
            if (_hasSecondVariable)
            {
                _values2 = ReadChannel(2);
                second = Response(_values2);
            }
            else
            {
                _values2 = null;
            }
            WaitingForData = false;
            return ElmoRecorderStatus.DataReady;
        }

        private ElmoRecorderResponse Response(double[] values)
        {
            return new ElmoRecorderResponse(_tsMicrosec, _gap) { Values = values };
        }

        private double SamplePeriodMsec => _gap * _tsMicrosec / 1000.0;

        private double[] ReadChannel(int channel)
        {
            var values = new List<double>();
            int step = Math.Max(1, MaxSamplesToRetrievePerRequest);
            _elmo.ClearRequests();
            var sent = new List<ElmoRequest>();
            var blocks = new List<ElmoRequest>();
            for (int start = 0; start < NumRequestedSamples; start += step)
            {
                sent.Add(_elmo.AddSetValueRequest("RI", start));
                sent.Add(_elmo.AddSetValueRequest("RN", Math.Min(step, NumRequestedSamples - start)));
                var block = _elmo.AddRequest($"RB[{channel}]", ElmoRequest.ResponseType.AsciiString);
                sent.Add(block);
                blocks.Add(block);
            }
            Send(sent);
            foreach (var block in blocks)
            {
                values.AddRange(block.ResponseAsString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(v => double.Parse(v, NumberStyles.Float, CultureInfo.InvariantCulture)));
            }
            return values.ToArray();
        }

        public void StopRecording()
        {
            WaitingForData = false;
            _elmo.SetValue("RR", 0);
        }

        /// <summary>Forgets a recording in progress (after a communication error), sending nothing.</summary>
        public void Reset()
        {
            WaitingForData = false;
        }

        #region Sine fit
        /// <summary>
        /// Fits a sine at the strongest frequency of the first recording to both recordings
        /// (least squares with an offset), for their amplitudes, phases, fit quality (1 = exact)
        /// and the gain and phase from the first to the second.
        /// </summary>
        public void GetSineWaveAnalysis()
        {
            if (_values1 == null || _values1.Length < 4)
                throw new InvalidOperationException("No recording to analyze");
            var samples = _values1.Select((v, i) => new Maths.SpectrumAnalyzer.DataSample { TimeSeconds = TimeSec(i), Value = v }).ToList();
            var spectrum = Maths.SpectrumAnalyzer.Fft(samples, 0, samples.Count, true, true);
            int peak = Enumerable.Range(1, spectrum.Length / 2).OrderByDescending(i => spectrum.Power[i]).First();
            _sinFreqHz = spectrum.IndexToFreq(peak);
            // refine the frequency: the one whose fit leaves the least residual near the peak
            double best = double.MaxValue, bestFreq = _sinFreqHz, binHz = spectrum.IndexToFreq(1);
            for (double f = _sinFreqHz - binHz; f <= _sinFreqHz + binHz; f += binHz / 50)
            {
                FitSine(_values1, f, out _, out _, out double quality, out _);
                if (1 - quality < best)
                {
                    best = 1 - quality;
                    bestFreq = f;
                }
            }
            _sinFreqHz = bestFreq;
            FitSine(_values1, _sinFreqHz, out double a1, out double p1, out double q1, out _fit1);
            Amplitude1 = a1;
            PhaseShiftDegs1 = p1;
            Quality1 = q1;
            if (_values2 != null)
            {
                FitSine(_values2, _sinFreqHz, out double a2, out double p2, out double q2, out _);
                Amplitude2 = a2;
                PhaseShiftDegs2 = p2;
                Quality2 = q2;
            }
        }

        private double TimeSec(int i) => i * SamplePeriodMsec / 1000.0;

        private void FitSine(double[] values, double freqHz, out double amplitude, out double phaseDegs, out double quality, out double[] fit)
        {
            // normal equations for v = a sin(wt) + b cos(wt) + c
            var m = new double[3, 4];
            for (int i = 0; i < values.Length; i++)
            {
                double w = 2 * Math.PI * freqHz * TimeSec(i);
                double[] row = { Math.Sin(w), Math.Cos(w), 1 };
                for (int r = 0; r < 3; r++)
                {
                    for (int c = 0; c < 3; c++)
                        m[r, c] += row[r] * row[c];
                    m[r, 3] += row[r] * values[i];
                }
            }
            var x = Solve(m);
            amplitude = Math.Sqrt(x[0] * x[0] + x[1] * x[1]);
            phaseDegs = Math.Atan2(x[1], x[0]) * 180 / Math.PI;
            fit = new double[values.Length];
            double mean = values.Average(), residual = 0, total = 0;
            for (int i = 0; i < values.Length; i++)
            {
                double w = 2 * Math.PI * freqHz * TimeSec(i);
                fit[i] = x[0] * Math.Sin(w) + x[1] * Math.Cos(w) + x[2];
                residual += (values[i] - fit[i]) * (values[i] - fit[i]);
                total += (values[i] - mean) * (values[i] - mean);
            }
            quality = total > 0 ? 1 - residual / total : 0;
        }

        private static double[] Solve(double[,] m)
        {
            for (int p = 0; p < 3; p++)
            {
                int pivot = Enumerable.Range(p, 3 - p).OrderByDescending(r => Math.Abs(m[r, p])).First();
                for (int c = 0; c < 4; c++)
                    (m[p, c], m[pivot, c]) = (m[pivot, c], m[p, c]);
                for (int r = 0; r < 3; r++)
                {
                    if (r == p || m[p, p] == 0)
                        continue;
                    double f = m[r, p] / m[p, p];
                    for (int c = 0; c < 4; c++)
                        m[r, c] -= f * m[p, c];
                }
            }
            return Enumerable.Range(0, 3).Select(r => m[r, r] == 0 ? 0 : m[r, 3] / m[r, r]).ToArray();
        }

        /// <summary>The fitted sine of the first recording at sample i.</summary>
        public void GetSin1Point(int i, out double timeMsec, out double value)
        {
            timeMsec = i * SamplePeriodMsec;
            value = _fit1 != null && i < _fit1.Length ? _fit1[i] : double.NaN;
        }
        #endregion
    }
}
