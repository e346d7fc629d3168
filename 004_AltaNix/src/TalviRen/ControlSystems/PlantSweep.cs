using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TalviRen.ControlSystems
{
    /// <summary>
    /// A frequency response: samples in rising frequency. Stored as CSV text (.fswp): a header
    /// line, then "frequency Hz,gain dB,phase degs,quality" per sample.
    /// </summary>
    public class PlantSweep
    {
        const string CsvHeader = "FreqHz,GainDb,PhaseDegs,Quality";

        public string Name { get; set; } = "";
        public List<PlantSample> Samples { get; set; } = new List<PlantSample>();

        /// <summary>
        /// Reads a .fswp or a plain CSV of frequency, gain, phase and optionally quality; lines
        /// that do not start with a number (headers) are skipped.
        /// </summary>
        public static PlantSweep FromCsv(string path)
        {
            var sweep = new PlantSweep { Name = path };
            int lineNum = 0;
            foreach (string line in File.ReadAllLines(path))
            {
                lineNum++;
                string[] fields = line.Split(',');
                if (line.Trim() == "" || !StringUtil.TryParseDoubleStrict(fields[0], out double freqHz))
                    continue;
                if (fields.Length < 3)
                    throw new FormatException($"Line {lineNum}: expected frequency, gain and phase");
                double quality = fields.Length > 3 ? StringUtil.ParseDoubleStrict(fields[3]) : -1;
                sweep.Samples.Add(new PlantSample(freqHz, StringUtil.ParseDoubleStrict(fields[1]), StringUtil.ParseDoubleStrict(fields[2]), quality));
            }
            return sweep;
        }

        public string ToCsvString()
        {
            var sb = new StringBuilder();
            sb.AppendLine(CsvHeader);
            foreach (PlantSample s in Samples)
            {
                sb.AppendLine(string.Join(",", StringUtil.FormatDoubleStrict(s.FreqHz), StringUtil.FormatDoubleStrict(s.GainDb),
                    StringUtil.FormatDoubleStrict(s.PhaseDegs), StringUtil.FormatDoubleStrict(s.Quality)));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Where neighbouring samples differ by more than maxPhaseStepDegs or maxGainStepDb, and
        /// are more than minFreqRatio apart, a sample halfway between them (on the log frequency
        /// axis, values interpolated, no quality): the frequencies worth measuring next.
        /// </summary>
        public List<PlantSample> FindUndersampledFrequecies(double maxPhaseStepDegs, double maxGainStepDb, double minFreqRatio)
        {
            var found = new List<PlantSample>();
            for (int i = 1; i < Samples.Count; i++)
            {
                PlantSample a = Samples[i - 1], b = Samples[i];
                double phaseStepDegs = Maths.MathUtil.Rerange(b.PhaseDegs - a.PhaseDegs, -180, 180);
                bool bigStep = Math.Abs(phaseStepDegs) > maxPhaseStepDegs || Math.Abs(b.GainDb - a.GainDb) > maxGainStepDb;
                if (bigStep && b.FreqHz > a.FreqHz * minFreqRatio)
                {
                    found.Add(new PlantSample(Math.Sqrt(a.FreqHz * b.FreqHz), (a.GainDb + b.GainDb) / 2, a.PhaseDegs + phaseStepDegs / 2, -1));
                }
            }
            return found;
        }
    }
}
