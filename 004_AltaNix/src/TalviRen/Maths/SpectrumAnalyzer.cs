using System;
using System.Collections.Generic;
using System.Linq;

namespace TalviRen.Maths
{
    /// <summary>
    /// The spectrum of evenly sampled data: a radix-2 FFT of the samples, zero-padded to a power
    /// of two, optionally through a sine window.
    /// </summary>
    public static class SpectrumAnalyzer
    {
        public class DataSample
        {
            public double TimeSeconds;
            public double Value;
        }

        /// <summary>
        /// The spectrum of count samples from start (fewer near the end of the list). Power is in
        /// dB of the amplitude, or the amplitude itself when returnAmplitude is set.
        /// </summary>
        public static Spectrum Fft(List<DataSample> samples, int start, int count, bool applySineWindow, bool returnAmplitude)
        {
            var window = samples.Skip(start).Take(count).ToList();
            int n = window.Count;
            int length = 1;
            while (length < n)
                length *= 2;
            double sampleRateHz = n > 1 ? (n - 1) / (window[n - 1].TimeSeconds - window[0].TimeSeconds) : 1;

            var re = new double[length];
            var im = new double[length];
            double mean = n > 0 ? window.Average(s => s.Value) : 0;
            for (int i = 0; i < n; i++)
                re[i] = (window[i].Value - mean) * (applySineWindow ? Math.Sin(Math.PI * (i + 0.5) / n) : 1);
            Transform(re, im);

            var power = new double[length];
            for (int i = 0; i < length; i++)
            {
                double amplitude = n > 0 ? 2 * Math.Sqrt(re[i] * re[i] + im[i] * im[i]) / n : 0;
                power[i] = returnAmplitude ? amplitude : 20 * Math.Log10(Math.Max(amplitude, 1e-12));
            }
            return new Spectrum(power, sampleRateHz);
        }

        /// <summary>In-place iterative radix-2 FFT; the length is a power of two.</summary>
        private static void Transform(double[] re, double[] im)
        {
            int n = re.Length;
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                    j ^= bit;
                j ^= bit;
                if (i < j)
                {
                    (re[i], re[j]) = (re[j], re[i]);
                    (im[i], im[j]) = (im[j], im[i]);
                }
            }
            for (int size = 2; size <= n; size *= 2)
            {
                double angle = -2 * Math.PI / size;
                for (int i = 0; i < n; i += size)
                {
                    for (int k = 0; k < size / 2; k++)
                    {
                        double wr = Math.Cos(angle * k), wi = Math.Sin(angle * k);
                        int a = i + k, b = i + k + size / 2;
                        double xr = re[b] * wr - im[b] * wi, xi = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - xr;
                        im[b] = im[a] - xi;
                        re[a] += xr;
                        im[a] += xi;
                    }
                }
            }
        }
    }

    /// <summary>
    /// A spectrum: Power[i] at frequency IndexToFreq(i), for i up to Length / 2 (Nyquist).
    /// </summary>
    public class Spectrum
    {
        public Spectrum(double[] power, double sampleRateHz)
        {
            Power = power;
            SampleRateHz = sampleRateHz;
        }

        public double[] Power { get; }
        public double SampleRateHz { get; }
        public int Length => Power.Length;

        public double IndexToFreq(int i)
        {
            return i * SampleRateHz / Length;
        }
    }
}
