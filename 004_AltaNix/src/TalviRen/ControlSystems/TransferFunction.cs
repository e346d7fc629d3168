using System;
using TalviRen.Maths;

namespace TalviRen.ControlSystems
{
    /// <summary>
    /// Frequency responses of control loops.
    /// </summary>
    public class TransferFunction
    {
        /// <summary>
        /// A response as a function of the Laplace variable s (s = j 2 pi f on the frequency axis).
        /// </summary>
        public delegate Complex TransferFunc(Complex s);

        /// <summary>
        /// Decibels as an amplitude ratio: 20 dB is a ratio of 10.
        /// </summary>
        public static double DbToRatio(double db)
        {
            return Math.Pow(10.0, db / 20.0);
        }

        public static double RatioToDb(double ratio)
        {
            return 20.0 * Math.Log10(ratio);
        }

        static double Rads(double freqHz)
        {
            return 2 * Math.PI * freqHz;
        }

        /// <summary>
        /// Proportional-integral controller kp (1 + ki / s).
        /// </summary>
        public static Complex PI(Complex s, double kp, double ki)
        {
            return kp * (1 + ki / s);
        }

        /// <summary>
        /// First-order low-pass with its corner at freqHz.
        /// </summary>
        public static Complex LowPass(Complex s, double freqHz)
        {
            return 1 / (1 + s / Rads(freqHz));
        }

        /// <summary>
        /// Second-order low-pass w^2 / (s^2 + 2 damping w s + w^2), unity gain at DC.
        /// </summary>
        public static Complex LowPass(Complex s, double freqHz, double damping)
        {
            double w = Rads(freqHz);
            return w * w / (s * s + 2 * damping * w * s + w * w);
        }

        /// <summary>
        /// Notch at freqHz: depth 1 cuts that frequency fully, 0 leaves the signal alone; q sets
        /// the width (freqHz / q). Unity gain at DC and far above.
        /// </summary>
        public static Complex ElmoNotch(Complex s, double freqHz, double depth, double q)
        {
            return ElmoAntiNotch(s, freqHz, 1 - depth, q);
        }

        /// <summary>
        /// Peak or dip at freqHz with the given gain there (above 1 a peak, below 1 a dip); q sets
        /// the width. Unity gain at DC and far above.
        /// </summary>
        public static Complex ElmoAntiNotch(Complex s, double freqHz, double gain, double q)
        {
            double w = Rads(freqHz);
            return (s * s + gain * w / q * s + w * w) / (s * s + w / q * s + w * w);
        }

        /// <summary>
        /// Lead-lag (1 + s / w_lead) / (1 + s / w_lag).
        /// </summary>
        public static Complex ElmoLeadLag(Complex s, double leadFreqHz, double lagFreqHz)
        {
            return (1 + s / Rads(leadFreqHz)) / (1 + s / Rads(lagFreqHz));
        }

        public static Complex ElmoDoubleLeadLag(Complex s, double leadFreqHz, double lagFreqHz)
        {
            Complex leadLag = ElmoLeadLag(s, leadFreqHz, lagFreqHz);
            return leadLag * leadLag;
        }

        /// <summary>
        /// General second-order section (s^2 + 2 zn wn s + wn^2) / (s^2 + 2 zd wd s + wd^2),
        /// scaled to unity gain at DC.
        /// </summary>
        public static Complex Biquad(Complex s, double numFreqHz, double numDamping, double denFreqHz, double denDamping)
        {
            double wn = Rads(numFreqHz);
            double wd = Rads(denFreqHz);
            return (s * s + 2 * numDamping * wn * s + wn * wn) / (s * s + 2 * denDamping * wd * s + wd * wd) * (wd * wd / (wn * wn));
        }

        /// <summary>
        /// The loop open(s) closed through feedback(s): L / (1 + L H).
        /// </summary>
        public static Complex ClosedLoop(Complex s, TransferFunc open, TransferFunc feedback)
        {
            Complex l = open(s);
            return l / (1 + l * feedback(s));
        }
    }
}
