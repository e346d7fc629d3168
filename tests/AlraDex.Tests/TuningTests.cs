/*
 * Tests check graphical tuning's transfer functions, sweep file readers and gain optimizer against
 * a synthetic plant whose response is known in closed form. ResonantPlant builds that plant as a
 * sweep, and the evaluator and optimizer tests share it. Element, Matrix and Doubles assemble MAT
 * level 5 data elements byte by byte, so WriteMatWV can produce a file with a compressed scalar
 * and a struct array without MATLAB. File tests write temporary files and delete them in finally
 * blocks, even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using AlraDex.ElmoTester;
using TalviRen.ControlSystems;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;
using Xunit;

namespace AlraDex.Tests
{
    /// <summary>Graphical tuning's control-systems math, sweep files and optimizer.</summary>
    public class TuningTests
    {
        static Complex S(double freqHz) { return new Complex(0, 2 * Math.PI * freqHz); }

        /// <summary>A motor and load on a spring: current to velocity, resonant at 300 Hz.</summary>
        internal static PlantSweep ResonantPlant()
        {
            var sweep = new PlantSweep { Name = "resonant" };
            foreach (double f in FreqSpacing.GetFreqs(200, 1, 1000))
            {
                // 2e5 / s integrates current into velocity, and the low-pass with 0.02 as its
                // third argument adds the sharp peak and phase drop at 300 Hz.
                Complex g = 2e5 / S(f) * TransferFunction.LowPass(S(f), 300, 0.02);
                // Quality 0.99 gives every sample a quality reading, unlike the -1 used below.
                sweep.Samples.Add(new PlantSample(f, TransferFunction.RatioToDb(g.Magnitude), MathUtil.RadsToDegs(g.Phase), 0.99));
            }
            return sweep;
        }

        [Fact]
        public void TransferFunctionsEvaluate()
        {
            // At its own corner a first-order low-pass is 1 / (1 + j): magnitude 1/√2, which is
            // -3.0103 dB, and phase -45°.
            Complex lp = TransferFunction.LowPass(S(100), 100);
            Assert.Equal(-3.0103, TransferFunction.RatioToDb(lp.Magnitude), 3);
            Assert.Equal(-45, MathUtil.RadsToDegs(lp.Phase), 6);
            // A notch evaluated at its own centre frequency has zero gain, checked to nine places.
            Assert.Equal(0, TransferFunction.ElmoNotch(S(200), 200, 1, 5).Magnitude, 9);
            // At 0.001 Hz, far below both 50 Hz and 400 Hz, the biquad's gain is 1.
            Assert.Equal(1, TransferFunction.Biquad(S(0.001), 50, 0.1, 400, 0.7).Magnitude, 4);
            // The integral term (1e9) dominates at 1 Hz, so the phase is that of 1/s, -90°.
            Assert.Equal(-90, MathUtil.RadsToDegs(TransferFunction.PI(S(1), 2, 1e9).Phase), 3);
            // Forward 3 with feedback 1 gives 3 / (1 + 3·1) = 0.75, a purely real value.
            Complex closed = TransferFunction.ClosedLoop(S(1), s => 3, s => 1);
            Assert.Equal(0.75, closed.Real, 9);

            // The evaluator's velocity loop is the plant times PI and filters, closed through 4 kHz.
            var p = new ElmoTuningParameters { VelocityGain = 1e-4, VelocityIntegral = 10, PositionGain = 5 };
            // Param 400 and 0.5 on a Biquad2LowPass are expected to match LowPass(s, 400, 0.5) in
            // the hand-built open loop below.
            p.VelFilter[1].FilterType = ElmoFilterType.Biquad2LowPass;
            p.VelFilter[1].Param[0] = 400;
            p.VelFilter[1].Param[1] = 0.5;
            var ev = new TransferFuncEvaluator { Parameters = p, PlantSamples = ResonantPlant().Samples };
            ev.Evaluate();
            // Sample 50 is a mid-sweep point, and each evaluated sample keeps the plant sample it
            // came from.
            TransferFuncEvaluatorSample e = ev.EvaluatedSamples[50];
            Complex s50 = S(e.PlantSample.FreqHz);
            Complex l = e.PlantSample.AsComplex * TransferFunction.PI(s50, 1e-4, 10) * TransferFunction.LowPass(s50, 400, 0.5);
            Assert.Equal(0, (e.VelOpenLoop - l).Magnitude, 9);
            Assert.Equal(0, (e.VelLoopSensitivity - 1 / (1 + l)).Magnitude, 9);
            // The position loop wraps the closed velocity loop: it multiplies by position gain 5
            // and by 1/s, which turns velocity into position.
            Assert.Equal(0, (e.PosOpenLoop - e.VelClosedLoop * 5 / s50).Magnitude, 9);
            // Converting the closed velocity loop back gives the plant.
            PlantSample raw = ev.ConvertVelClosedLoopToRawPlantSample(new PlantSample(e.PlantSample.FreqHz,
                TransferFunction.RatioToDb(e.VelClosedLoop.Magnitude), MathUtil.RadsToDegs(e.VelClosedLoop.Phase), -1));
            Assert.Equal(e.PlantSample.GainDb, raw.GainDb, 6);
        }

        [Fact]
        public void PlantSweepCsvRoundTrip()
        {
            PlantSweep sweep = ResonantPlant();
            // -1/3 checks that values survive the text form at full precision; quality -1 is the
            // no-reading case asserted at 77.
            sweep.Samples.Add(new PlantSample(1234.5, -1.0 / 3, 179.9, -1));
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, sweep.ToCsvString());
                PlantSweep read = PlantSweep.FromCsv(file);
                // A sweep read from CSV is named after its file path.
                Assert.Equal(file, read.Name);
                Assert.Equal(sweep.Samples.Select(s => new[] { s.FreqHz, s.GainDb, s.PhaseDegs, s.Quality }),
                    read.Samples.Select(s => new[] { s.FreqHz, s.GainDb, s.PhaseDegs, s.Quality }));
                Assert.False(read.Samples.Last().HasQualityReading);
                // A plain three-column CSV reads without quality; a short line is an error.
                File.WriteAllText(file, "f,g,p\n10,-3,-90\n");
                // The non-numeric header line is passed over, so the first sample is the 10 Hz
                // row.
                Assert.False(PlantSweep.FromCsv(file).Samples[0].HasQualityReading);
                File.WriteAllText(file, "10,-3\n");
                Assert.Throws<FormatException>(() => PlantSweep.FromCsv(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// A MAT level 5 data element is a 32-bit type, a 32-bit byte count, then the data
        /// zero-padded to 8 bytes; an 18-byte name gets 6 padding bytes.
        /// </summary>
        static byte[] Element(int type, byte[] data)
        {
            var bytes = new List<byte>(BitConverter.GetBytes(type));
            bytes.AddRange(BitConverter.GetBytes(data.Length));
            bytes.AddRange(data);
            // The outer % 8 keeps an already aligned length, such as 16, from getting 8 extra
            // bytes.
            bytes.AddRange(new byte[(8 - data.Length % 8) % 8]);
            return bytes.ToArray();
        }

        static byte[] Matrix(string name, int mxClass, int[] dims, params byte[][] body)
        {
            // A matrix element (type 14) holds array flags (type 6, the class in the first word
            // and a zero second word), dimensions (type 5) and the name (type 1), followed by the
            // body elements.
            var parts = new List<byte[]> { Element(6, BitConverter.GetBytes(mxClass).Concat(new byte[4]).ToArray()),
                Element(5, dims.SelectMany(BitConverter.GetBytes).ToArray()), Element(1, Encoding.ASCII.GetBytes(name)) };
            parts.AddRange(body);
            return Element(14, parts.SelectMany(b => b).ToArray());
        }

        static byte[] Doubles(params double[] values)
        {
            // An unnamed 1×n row of double class 6, with its values as a type 9 element.
            return Matrix("", 6, new[] { 1, values.Length }, Element(9, values.SelectMany(BitConverter.GetBytes).ToArray()));
        }

        /// <summary>A MAT 5 file as MATLAB writes it: the plant count compressed, the plants a struct.</summary>
        internal static void WriteMatWV(string path)
        {
            string[] fields = { "Freqs", "Magnitude", "Phase", "PlantSize" };
            byte[] names = fields.SelectMany(f => Encoding.ASCII.GetBytes(f.PadRight(32, '\0'))).ToArray();
            // The struct (class 2, 1×2) declares 32-byte field names, then lists field values
            // element by element: the first plant's four fields, then the second's, so the plants
            // have 2 and 3 samples.
            byte[] plants = Matrix("VelPosPlants", 2, new[] { 1, 2 }, Element(5, BitConverter.GetBytes(32)), Element(1, names),
                Doubles(10, 20), Doubles(-3, -6), Doubles(-90, -95), Doubles(2),
                Doubles(5, 50, 500), Doubles(1, 2, 3), Doubles(-100, -110, -120), Doubles(3));
            var zipped = new MemoryStream();
            // 0x78 0x9C is a zlib header, written by hand because DeflateStream produces only raw
            // deflate data.
            zipped.Write(new byte[] { 0x78, 0x9C }, 0, 2);
            // leaveOpen keeps zipped usable, and disposing the deflate stream before ToArray
            // flushes its final block.
            using (var deflate = new DeflateStream(zipped, CompressionMode.Compress, true))
            {
                byte[] number = Matrix("VelPosPlantsNumber", 6, new[] { 1, 1 }, Element(9, BitConverter.GetBytes(2.0)));
                deflate.Write(number, 0, number.Length);
            }
            byte[] compressed = zipped.ToArray();
            var header = new byte[128];
            Encoding.ASCII.GetBytes("MATLAB 5.0 MAT-file").CopyTo(header, 0);
            // Bytes 124–127 hold the version and the "IM" endian mark of a little-endian writer;
            // BitConverter uses machine byte order, so the rest of the file agrees with the mark
            // only on little-endian machines.
            header[124] = 0; header[125] = 1; header[126] = (byte)'I'; header[127] = (byte)'M';
            var file = new List<byte>(header);
            // Type 15 marks a compressed element, whose byte count is the compressed length.
            file.AddRange(BitConverter.GetBytes(15));
            file.AddRange(BitConverter.GetBytes(compressed.Length));
            file.AddRange(compressed);
            file.AddRange(plants);

            File.WriteAllBytes(path, file.ToArray());
        }

        [Fact]
        public void ReadsMatWVFile()
        {
            string path = Path.GetTempFileName();
            try
            {
                WriteMatWV(path);
                PlantSweep[] sweeps = MatWVFileReader.ReadFile(path);
                Assert.Equal(2, sweeps.Length);
                // Each struct element becomes its own sweep, and the second one is named with the
                // suffix " #2".
                Assert.Equal(path + " #2", sweeps[1].Name);
                Assert.Equal(new[] { 10.0, 20 }, sweeps[0].Samples.Select(s => s.FreqHz));
                Assert.Equal(new[] { 1.0, 2, 3 }, sweeps[1].Samples.Select(s => s.GainDb));
                Assert.Equal(-120, sweeps[1].Samples[2].PhaseDegs);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RandomFilterSearchRaisesTheStableGain()
        {
            List<PlantSample> samples = ResonantPlant().Samples;
            var p = new ElmoTuningParameters { VelocityIntegral = 1 };
            // This gain margin puts the circle's bottom exactly at -gainMarginDb.
            double r = NicholsStabilityBoundary.PhaseMarginToMCircleRadius(45), gm = -TransferFunction.RatioToDb(1 - r);
            double plainGain = TuningOptimizer.CalculateGainThatTouchesInstabilityRegion(false, p, samples, 45, gm, 0);
            // The resonance keeps the stable gain below 1.
            Assert.True(plainGain > 0 && plainGain < 1);

            // At that gain the open loop touches the phase margin's circle around -1 and stays out of it.
            p.VelocityGain = plainGain;
            var ev = new TransferFuncEvaluator { Parameters = p, PlantSamples = samples };
            ev.Evaluate();
            // |1 + L| is the distance from -1 to the open loop. Its minimum equals the radius only
            // to two places because the sweep is sampled.
            double closest = ev.EvaluatedSamples.Min(e => (1 + e.VelOpenLoop).Magnitude);
            Assert.Equal(r, closest, 2);

            // A low-pass over the resonance allows more gain (a lower cost, 1 / gain).
            p.VelFilter[0].FilterType = ElmoFilterType.LowPass;
            // A fixed seed makes the 50 random filters the same on every run, so the 1.5× check is
            // reproducible.
            var random = new Random(0);
            double best = plainGain;
            for (int i = 0; i < 50; i++)
            {
                TuningOptimizer.RandomizeFilterParameters(FreqSpacing.GetFreqs(100, 10, 1000), random, p.VelFilter[0]);
                // best is passed in and kept through Math.Max, so it never falls across trials.
                best = Math.Max(best, TuningOptimizer.CalculateGainThatTouchesInstabilityRegion(false, p, samples, 45, gm, best));
            }
            Assert.True(best > 1.5 * plainGain, $"{best} vs {plainGain}");
            // Calculating gains leaves VelocityGain as it was set at 171.
            Assert.Equal(plainGain, p.VelocityGain);
        }
    }
}
