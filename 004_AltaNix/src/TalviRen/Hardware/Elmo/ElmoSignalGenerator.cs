using System;
using System.Globalization;
using System.Threading;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// The drive's signal generator: a wave injected into the current, velocity or position
    /// reference while the drive runs in ControlMode. Its settings are SG[1] wave, SG[2] units,
    /// SG[3]/SG[4] amplitude and frequency A, SG[5]/SG[6] B, SG[7] DC value, SG[8] DC slope
    /// (per second), SG[9..11] a chirp (start Hz, end Hz, seconds; 0 seconds = no chirp), and
    /// SG[13] = 1 turns it on, 0 off.
    /// </summary>
    public class ElmoSignalGenerator
    {
        public enum ControlModeType
        {
            Current = 1,
            Velocity = 2,
            Position = 5,
        }

        public enum UnitsType
        {
            Current = 1,
            Velocity = 2,
            Position = 3,
        }

        public enum WaveType
        {
            Sine = 0,
            Square = 1,
        }

        private readonly ElmoCommSession _elmo;

        public ElmoSignalGenerator(ElmoCommSession elmo)
        {
            _elmo = elmo;
        }

        public ControlModeType ControlMode { get; set; } = ControlModeType.Position;
        public UnitsType Units { get; set; } = UnitsType.Current;
        public WaveType Wave { get; set; }
        public double AmplitudeA { get; set; }
        public double FrequencyA { get; set; }
        public double AmplitudeB { get; set; }
        public double FrequencyB { get; set; }
        public double DCValue { get; set; }
        public double DCSlope { get; set; }

        private static string Number(double value) => value.ToString("R", CultureInfo.InvariantCulture);

        /// <summary>Puts the drive in ControlMode (motor on) and loads the wave, generator off.</summary>
        public void SetupWave()
        {
            Stop();
            if (_elmo.GetInt("UM") != (int)ControlMode || _elmo.GetInt("MO") != 1)
            {
                _elmo.SetValue("MO", 0);
                _elmo.SetValue("UM", (int)ControlMode);
                _elmo.SetValue("MO", 1);
            }
            Send("SG[1]=" + (int)Wave, "SG[2]=" + (int)Units, "SG[3]=" + Number(AmplitudeA), "SG[4]=" + Number(FrequencyA),
                "SG[5]=" + Number(AmplitudeB), "SG[6]=" + Number(FrequencyB), "SG[7]=" + Number(DCValue), "SG[8]=" + Number(DCSlope), "SG[11]=0");
        }

        public void SetupAndGenerateWave()
        {
            SetupWave();
            Activate();
        }

        public void Activate()
        {
            _elmo.SetValue("SG[13]", 1);
        }

        /// <summary>
        /// Turns the generator on at utc (this computer's clock); req is when the command went out,
        /// ack when the drive's reply came.
        /// </summary>
        public void TimedActivate(DateTime utc, out DateTime req, out DateTime ack)
        {
            TimeSpan wait = utc - DateTime.UtcNow;
            if (wait > TimeSpan.Zero)
                Thread.Sleep(wait);
            req = DateTime.UtcNow;
            Activate();
            ack = DateTime.UtcNow;
        }

        public void Stop()
        {
            _elmo.SetValue("SG[13]", 0);
        }

        /// <summary>A sine sweeping from startHz to endHz in seconds, at AmplitudeA.</summary>
        public void Chirp(double startHz, double endHz, double seconds)
        {
            Stop();
            Send("SG[1]=0", "SG[3]=" + Number(AmplitudeA), "SG[9]=" + Number(startHz), "SG[10]=" + Number(endHz), "SG[11]=" + Number(seconds));
            Activate();
        }

        public void ChangeAmplitude(double amplitude)
        {
            AmplitudeA = amplitude;
            _elmo.SendCommand("SG[3]=" + Number(amplitude));
        }

        public void ChangeFrequency(double frequencyHz)
        {
            FrequencyA = frequencyHz;
            _elmo.SendCommand("SG[4]=" + Number(frequencyHz));
        }

        private void Send(params string[] commands)
        {
            foreach (string command in commands)
                _elmo.SendCommand(command);
        }
    }
}
