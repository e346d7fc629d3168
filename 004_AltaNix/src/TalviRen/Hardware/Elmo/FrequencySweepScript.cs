/*
 * Runs a frequency sweep on one drive as a yield-based script. Run sets up the loops and the
 * signal generator, then calls Measure for each frequency. Measure drives a sine, records command
 * and response, and fits them, while CheckLimits polls velocity and position between recorder
 * polls. Each sample goes into SweepData, kept sorted by frequency, and is announced through the
 * events. Run must come first because it sets _countsPerDeg and the start position. Its finally
 * block stops the generator and recorder however the sweep ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TalviRen.ControlSystems;
using TalviRen.Scripting;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// Measures the drive's plant (velocity per amp of motor current) one frequency at a time:
    /// the signal generator adds a sine to the current reference, the recorder records the motor
    /// current and velocity, and a sine fit of both gives gain, phase and quality (how well a
    /// sine fits, 1 = exactly). The loops around the plant stay as ControlMode sets them; the
    /// velocity and position limits stop the sweep. The verifications measure a closed loop
    /// instead: a sine on the velocity (or position) command, velocity (position) per command.
    /// </summary>
    public class FrequencySweepScript : YieldScript
    {
        public enum ControlModeType { OpenLoop, VelocityClosedLoop, PositionClosedLoop }
        public enum CurrentLevelType { FixedCurrent, RampToVelocity }

        const int NumRecordedSamples = 500;
        /// <summary>
        /// These are the recorder variable numbers passed to BeginRecording. The command is
        /// recorded first and the response second, which makes Amplitude2 / Amplitude1 a
        /// response-per-command ratio.
        /// </summary>
        const int RecorderPosition = 1, RecorderVelocity = 2, RecorderCurrent = 3, RecorderPositionCommand = 6, RecorderVelocityCommand = 10;

        readonly ElmoCommSession _elmo;
        readonly ElmoRecorder _recorder;
        readonly ElmoSignalGenerator _generator;
        /// <summary>
        /// Set once at the start of Run from the drive's CA[18] value divided by 360. Every
        /// degree-to-count conversion in Measure and CheckLimits uses it.
        /// </summary>
        double _countsPerDeg;

        public FrequencySweepScript(ElmoCommSession elmo)
        {
            _elmo = elmo;
            _recorder = new ElmoRecorder(elmo);
            _generator = new ElmoSignalGenerator(elmo);
        }

        public event Action<string> ReportStatus;
        public event Action<PlantSample> SampleMeasured;

        public PlantSweep SweepData { get; } = new PlantSweep { Name = "Frequency sweep" };
        public List<double> Frequencies { get; set; } = new List<double>();

        public double FixedCurrentAmps { get; set; } = 0.5;
        public double RampMinCurrentAmps { get; set; } = 0.2;
        public double RampMaxCurrentAmps { get; set; } = 2;
        public double RampTargetVelDegsPerSec { get; set; } = 1;
        public double MaxAllowedVelocityDegsPerSec { get; set; } = 10;
        public double MaxAllowedPositionDriftDegs { get; set; } = 5;
        public CurrentLevelType CurrentLevelMethod { get; set; }
        public int LowQualityRetryCount { get; set; } = 2;
        public ControlModeType ControlMode { get; set; } = ControlModeType.VelocityClosedLoop;
        public bool UseExistingControllerTuning { get; set; } = true;
        public double VelocityLoopProportional { get; set; }
        public double VelocityLoopIntegral { get; set; }
        public double PositionLoopProportional { get; set; }
        public double VelocityLowPassHz { get; set; }
        /// <summary>After the sweep, measures again between neighbours that differ much (once, or until none do).</summary>
        public bool UseAdaptiveSampling { get; set; }
        public bool AdaptiveSamplingDoMultiSweep { get; set; }
        public bool UseDualFreq { get; set; }
        public bool MeasureGainRelativeToExcitationCurrentOnly { get; set; }
        public bool VerifyVelocityClosedLoop { get; set; }
        public double VerifyVelocityClosedLoopVelocityDegsPerSec { get; set; }
        public bool VerifyPositionClosedLoop { get; set; }
        public double VerifyPositionClosedLoopAmplitudeDegs { get; set; }
        public bool VerifyPositionClosedLoopReduceAmplitudeByFreqSquared { get; set; }

        public double LowQualityThreshold { get; set; } = 0.85;
        public int NumSampledPoints { get; private set; }
        public int CurrentPointIndex { get; private set; }
        public double CurrentFrequencyHz { get; private set; }
        public bool HasRampToVelocityCalculatedAmps { get; private set; }
        public double RampToVelocityCalculatedAmps { get; private set; }

        /// <summary>Settling (three periods, at least 0.5 s) plus recording (five periods, at least 0.25 s) per frequency, and the requests.</summary>
        static double SettleSec(double freqHz) { return Math.Max(0.5, 3 / freqHz); }
        /// <summary>
        /// Examples: at 0.1 Hz, settling takes 30 s and recording 50 s. At 10 Hz both hit their
        /// floors of 0.5 s.
        /// </summary>
        static double RecordSec(double freqHz) { return Math.Max(0.25, 5 / freqHz); }

        public static double EstimateTotalRunningTimeSec(List<double> freqs)
        {
            // Adds 0.3 s per frequency for the requests, so a single 10 Hz point is estimated at
            // 1.3 s; an empty list gives 0.
            return freqs.Sum(f => SettleSec(f) + RecordSec(f) + 0.3);
        }

        void Report(string message)
        {
            ReportStatus?.Invoke(message);
        }

        protected override IEnumerator Run()
        {
            _countsPerDeg = _elmo.GetDouble("CA[18]") / 360;
            if (!UseExistingControllerTuning && ControlMode != ControlModeType.OpenLoop)
            {
                // Reads the drive's current tuning first, so only the velocity and position gains
                // and the first velocity filter are replaced before it is sent back. A
                // VelocityLowPassHz of 0 or less disables that filter.
                var tuning = ElmoTuningParameters.FromController(_elmo);
                tuning.VelocityGain = VelocityLoopProportional;
                tuning.VelocityIntegral = VelocityLoopIntegral;
                tuning.PositionGain = PositionLoopProportional;
                tuning.VelFilter[0].FilterType = VelocityLowPassHz > 0 ? ElmoFilterType.LowPass : ElmoFilterType.Disabled;
                tuning.VelFilter[0].Param[0] = VelocityLowPassHz;
                tuning.VelFilter[0].Param[1] = 0.7;
                tuning.SendToController(_elmo);
            }
            // The generator mode follows ControlMode and injects current. The verify options below
            // replace both the mode and the units, and velocity verification wins if both are set.
            _generator.ControlMode = ControlMode == ControlModeType.OpenLoop ? ElmoSignalGenerator.ControlModeType.Current
                : ControlMode == ControlModeType.VelocityClosedLoop ? ElmoSignalGenerator.ControlModeType.Velocity : ElmoSignalGenerator.ControlModeType.Position;
            _generator.Units = ElmoSignalGenerator.UnitsType.Current;
            if (VerifyVelocityClosedLoop)
            {
                _generator.ControlMode = ElmoSignalGenerator.ControlModeType.Velocity;
                _generator.Units = ElmoSignalGenerator.UnitsType.Velocity;
            }
            else if (VerifyPositionClosedLoop)
            {
                _generator.ControlMode = ElmoSignalGenerator.ControlModeType.Position;
                _generator.Units = ElmoSignalGenerator.UnitsType.Position;
            }
            // This is the reference for the drift limit in CheckLimits, read before any
            // excitation.
            double startPos = _elmo.GetDouble("PX");
            // Seeds the ramp current with the minimum. Measure raises or lowers it after each
            // plant measurement, and the value carries over to the next frequency.
            RampToVelocityCalculatedAmps = RampMinCurrentAmps;
            Report($"Sweeping {Frequencies.Count} frequencies");
            try
            {
                List<double> freqs = Frequencies;
                // Pass 0 measures Frequencies. Later passes measure the undersampled frequencies
                // that adaptive sampling returns, and the loop ends when it returns none.
                for (int pass = 0; freqs.Count > 0; pass++)
                {
                    for (CurrentPointIndex = 0; CurrentPointIndex < freqs.Count; CurrentPointIndex++)
                    {
                        CurrentFrequencyHz = freqs[CurrentPointIndex];
                        PlantSample sample = null;
                        // Measures at most LowQualityRetryCount + 1 times (3 with the default of
                        // 2), stopping at the first sample whose quality reaches
                        // LowQualityThreshold. The last sample is kept even if its quality is
                        // still below the threshold.
                        for (int attempt = 0; attempt <= LowQualityRetryCount && (sample == null || sample.Quality < LowQualityThreshold); attempt++)
                        {
                            IEnumerator measure = Measure(CurrentFrequencyHz, startPos, s => sample = s);
                            while (measure.MoveNext())
                                yield return null;
                        }
                        SweepData.Samples.Add(sample);
                        // The samples are re-sorted after every add, so SweepData stays in
                        // ascending frequency even when adaptive passes add points between
                        // existing ones.
                        SweepData.Samples.Sort((a, b) => a.FreqHz.CompareTo(b.FreqHz));
                        NumSampledPoints++;
                        Report($"{sample.FreqHz:0.00} Hz: {sample.GainDb:0.0} dB, {sample.PhaseDegs:0.0} degs, quality {sample.Quality:0.000}");
                        SampleMeasured?.Invoke(sample);
                    }
                    // A second pass needs UseAdaptiveSampling, and further passes also need
                    // AdaptiveSamplingDoMultiSweep. The pass < 5 test caps the sweep at six
                    // passes.
                    bool again = UseAdaptiveSampling && (pass == 0 || AdaptiveSamplingDoMultiSweep) && pass < 5;
                    freqs = again ? SweepData.FindUndersampledFrequecies(5.0, 10.0, 1.01).Select(s => s.FreqHz).ToList() : new List<double>();
                    if (freqs.Count > 0)
                        Report($"Adaptive sampling: {freqs.Count} more frequencies");
                }
                Report("Sweep done");
            }
            finally
            {
                // The finally block runs on a normal end, on a limit or recorder exception, and
                // when the script's enumerator is disposed early. In open loop, the drive's MO is
                // also set to 0.
                _generator.Stop();
                _recorder.StopRecording();
                if (ControlMode == ControlModeType.OpenLoop)
                    _elmo.SetValue("MO", 0);
            }
        }

        /// <summary>One measurement at freqHz; hands the sample to done.</summary>
        IEnumerator Measure(double freqHz, double startPos, Action<PlantSample> done)
        {
            // In plant mode the excitation is current in amps, fixed or taken from the ramp. The
            // verify modes instead convert degrees to counts and change which recorder variables
            // serve as command and response.
            double amplitude = CurrentLevelMethod == CurrentLevelType.FixedCurrent ? FixedCurrentAmps : RampToVelocityCalculatedAmps;
            int command = RecorderCurrent, response = RecorderVelocity;
            if (VerifyVelocityClosedLoop)
            {
                amplitude = VerifyVelocityClosedLoopVelocityDegsPerSec * _countsPerDeg;
                command = RecorderVelocityCommand;
            }
            else if (VerifyPositionClosedLoop)
            {
                // Reduced by the square of the frequency, the acceleration stays that of the lowest frequency.
                double reduction = VerifyPositionClosedLoopReduceAmplitudeByFreqSquared ? Math.Pow(Frequencies.Min() / freqHz, 2) : 1;
                // Example: with a lowest frequency of 1 Hz and an amplitude of 2 degs, the
                // reduction at 4 Hz is (1/4)^2 = 1/16, so the amplitude is 0.125 degs in counts.
                amplitude = VerifyPositionClosedLoopAmplitudeDegs * _countsPerDeg * reduction;
                command = RecorderPositionCommand;
                response = RecorderPosition;
            }
            _generator.AmplitudeA = amplitude;
            _generator.FrequencyA = freqHz;
            _generator.SetupAndGenerateWave();
            Delay(1000 * SettleSec(freqHz));
            yield return null;

            double recordSec = RecordSec(freqHz);
            // The spacing argument is recordSec * 10000 / 500, rounded and at least 1: 0.25 s
            // gives 5 and 50 s gives 1000.
            _recorder.BeginRecording(command, response, -1, Math.Max(1, (int)Math.Round(recordSec * 10000 / NumRecordedSamples)), NumRecordedSamples);
            // Polls every 50 ms until the recorder reports DataReady, checking the limits on each
            // poll. A limit breach throws out of both Measure and Run.
            while (true)
            {
                Delay(50);
                yield return null;
                CheckLimits(startPos);
                if (_recorder.GetRecordedData(out _, out _) == ElmoRecorderStatus.DataReady)
                    break;
            }
            _generator.Stop();
            _recorder.GetSineWaveAnalysis();
            double gainRatio = _recorder.Amplitude2 / _recorder.Amplitude1;
            if (CurrentLevelMethod == CurrentLevelType.RampToVelocity && command == RecorderCurrent)
            {
                // The next frequency's current: what gives the target velocity at this gain.
                RampToVelocityCalculatedAmps = Math.Max(RampMinCurrentAmps, Math.Min(RampMaxCurrentAmps, RampTargetVelDegsPerSec * _countsPerDeg / gainRatio));
                HasRampToVelocityCalculatedAmps = true;
            }
            // Quality is the worse of the two fits, so a poor fit of either the command or the
            // response alone can trigger a retry.
            done(new PlantSample(freqHz, _recorder.GainDb, _recorder.RelativePhaseShiftDegs, Math.Min(_recorder.Quality1, _recorder.Quality2)));
        }

        void CheckLimits(double startPos)
        {
            // Queues VX and PX together and sends them in one exchange, then converts both to
            // degrees with _countsPerDeg.
            _elmo.ClearRequests();
            ElmoRequest vx = _elmo.AddRequest("VX"), px = _elmo.AddRequest("PX");
            _elmo.SendReceiveThrow();
            double velDegsPerSec = vx.ResponseAsDouble / _countsPerDeg, driftDegs = (px.ResponseAsDouble - startPos) / _countsPerDeg;
            // Either breach throws a plain Exception, which ends the sweep through Run's finally
            // block.
            if (Math.Abs(velDegsPerSec) > MaxAllowedVelocityDegsPerSec)
                throw new Exception($"Velocity {velDegsPerSec:0.00} degs/s is over the limit; sweep stopped");
            if (Math.Abs(driftDegs) > MaxAllowedPositionDriftDegs)
                throw new Exception($"Position drifted {driftDegs:0.00} degs, over the limit; sweep stopped");
        }
    }
}
