using System;
using System.Collections.Generic;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;

namespace TalviRen.ControlSystems
{
    /// <summary>
    /// Searches for loop gains and filter settings that keep the Nichols curve out of the region
    /// the phase and gain margins forbid around the -1 point.
    /// </summary>
    public static class TuningOptimizer
    {
        /// <summary>
        /// The largest velocity (isPosLoop false) or position loop gain at which no sample's open
        /// loop point has reached the margin region from below: per sample, the gain that lifts it
        /// onto the region's lower edge, the least of them; +infinity if no sample's phase meets
        /// the region. Along a sample's phase the region is the part of the phase margin's circle
        /// around -1 (shifted by the gain margin's offsets) that lies above -gainMarginDb, so a
        /// circle that reaches the origin (60 degrees and more) still has a bottom.
        /// The loop scales with its gain, so one evaluation at unit gain serves every gain. Once
        /// the answer is at or below startGain the search stops (a caller only keeps gains above
        /// it).
        /// </summary>
        public static double CalculateGainThatTouchesInstabilityRegion(bool isPosLoop, ElmoTuningParameters parameters,
            List<PlantSample> plantSamples, double phaseMarginDegs, double gainMarginDb, double startGain)
        {
            double r = NicholsStabilityBoundary.PhaseMarginToMCircleRadius(phaseMarginDegs);
            NicholsStabilityBoundary.GetUpperAndLowerOffsetsDb(gainMarginDb, r, out double upperOffsetDb, out double lowerOffsetDb);
            double lowerOffset = TransferFunction.DbToRatio(lowerOffsetDb), upperOffset = TransferFunction.DbToRatio(upperOffsetDb);
            double floor = TransferFunction.DbToRatio(-gainMarginDb);

            double oldGain = isPosLoop ? parameters.PositionGain : parameters.VelocityGain;
            SetGain(isPosLoop, parameters, 1);
            var evaluator = new TransferFuncEvaluator { Parameters = parameters, PlantSamples = plantSamples };
            evaluator.CreateArrays();
            double maxGain = double.PositiveInfinity;
            try
            {
                for (int i = 0; i < plantSamples.Count && maxGain > startGain; i++)
                {
                    evaluator.EvaluateSingleIndex(i);
                    TransferFuncEvaluatorSample ev = evaluator.EvaluatedSamples[i];
                    Complex loop = isPosLoop ? ev.PosOpenLoop : ev.VelOpenLoop;
                    // Along the ray of this phase, |1 + t e^(j phase)| = r at
                    // t = -cos(phase) -+ sqrt(cos^2(phase) - 1 + r^2).
                    double cos = Math.Cos(loop.Phase);
                    double disc = cos * cos - 1 + r * r;
                    if (disc < 0 || loop.Magnitude == 0)
                        continue;
                    double entry = Math.Max((-cos - Math.Sqrt(disc)) * lowerOffset, floor);
                    if ((-cos + Math.Sqrt(disc)) * upperOffset > entry)
                        maxGain = Math.Min(maxGain, entry / loop.Magnitude);
                }
            }
            finally
            {
                SetGain(isPosLoop, parameters, oldGain);
            }
            return maxGain;
        }

        static void SetGain(bool isPosLoop, ElmoTuningParameters parameters, double gain)
        {
            if (isPosLoop)
                parameters.PositionGain = gain;
            else
                parameters.VelocityGain = gain;
        }

        /// <summary>
        /// New random values for the filter's parameters: frequencies picked from freqsHz, the
        /// others anywhere in their range (evenly on a log scale where the range is logarithmic).
        /// </summary>
        public static void RandomizeFilterParameters(List<double> freqsHz, Random random, ElmoFilterParameters filter)
        {
            ElmoFilterParamInfo[] infos = ElmoFilterParamInfo.ByType[(int)filter.FilterType];
            for (int i = 0; i < infos.Length; i++)
            {
                ElmoFilterParamInfo info = infos[i];
                double u = random.NextDouble();
                if (info.Name.EndsWith("(Hz)"))
                    filter.Param[i] = freqsHz[random.Next(freqsHz.Count)];
                else if (info.IsLogarithmic)
                    filter.Param[i] = info.MinValue * Math.Pow(info.MaxValue / info.MinValue, u);
                else
                    filter.Param[i] = info.MinValue + (info.MaxValue - info.MinValue) * u;
            }
        }
    }
}
