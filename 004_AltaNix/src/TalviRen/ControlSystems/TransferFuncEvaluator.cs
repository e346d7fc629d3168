using System;
using System.Collections.Generic;
using TalviRen.Hardware.Elmo;
using TalviRen.Maths;

namespace TalviRen.ControlSystems
{
    /// <summary>
    /// A plant sample with the loop responses computed from it.
    /// </summary>
    public class TransferFuncEvaluatorSample
    {
        public PlantSample PlantSample { get; set; }
        public Complex VelControllerAndFilters { get; set; }
        public Complex VelOpenLoop { get; set; }
        public Complex VelClosedLoop { get; set; }
        public Complex VelLoopSensitivity { get; set; }
        public Complex PosPlant { get; set; }
        public Complex PosControllerAndFilters { get; set; }
        public Complex PosOpenLoop { get; set; }
        public Complex PosClosedLoop { get; set; }
        public Complex PosLoopSensitivity { get; set; }
        public Complex PosClosedLoopWithVelocityFeedForward { get; set; }
    }

    /// <summary>
    /// Computes the velocity and position loop responses of an Elmo drive's tuning on measured
    /// plant samples (current to velocity). The velocity loop is the PI and the velocity filters,
    /// the position loop the position gain and filters around the closed velocity loop; both
    /// close through the drive's first-order 4 kHz feedback low-pass.
    /// </summary>
    public class TransferFuncEvaluator
    {
        const double FeedbackLowPassHz = 4000;

        public ElmoTuningParameters Parameters { get; set; }
        public List<PlantSample> PlantSamples { get; set; }
        public TransferFuncEvaluatorSample[] EvaluatedSamples { get; private set; }

        /// <summary>
        /// Makes one empty result per plant sample; EvaluateSingleIndex then fills one.
        /// </summary>
        public void CreateArrays()
        {
            EvaluatedSamples = new TransferFuncEvaluatorSample[PlantSamples.Count];
        }

        public void Evaluate()
        {
            CreateArrays();
            for (int i = 0; i < PlantSamples.Count; i++)
            {
                EvaluateSingleIndex(i);
            }
        }

        public void EvaluateSingleIndex(int index)
        {
            PlantSample sample = PlantSamples[index];
            Complex s = new Complex(0, 2 * Math.PI * sample.FreqHz);
            Complex feedback = TransferFunction.LowPass(s, FeedbackLowPassHz);
            var ev = new TransferFuncEvaluatorSample { PlantSample = sample };

            ev.VelControllerAndFilters = VelController(s);
            ev.VelOpenLoop = sample.AsComplex * ev.VelControllerAndFilters;
            ev.VelClosedLoop = ev.VelOpenLoop / (1 + ev.VelOpenLoop * feedback);
            ev.VelLoopSensitivity = 1 / (1 + ev.VelOpenLoop);

            ev.PosPlant = ev.VelClosedLoop / s;
            ev.PosControllerAndFilters = Parameters.PositionGain * Filters(s, Parameters.PosFilter);
            ev.PosOpenLoop = ev.PosPlant * ev.PosControllerAndFilters;
            ev.PosClosedLoop = ev.PosOpenLoop / (1 + ev.PosOpenLoop * feedback);
            ev.PosLoopSensitivity = 1 / (1 + ev.PosOpenLoop);
            // The feed-forward adds Kff s times the position command to the velocity command.
            ev.PosClosedLoopWithVelocityFeedForward = (ev.PosOpenLoop + Parameters.VelocityFeedForward * ev.VelClosedLoop) / (1 + ev.PosOpenLoop);
            EvaluatedSamples[index] = ev;
        }

        Complex VelController(Complex s)
        {
            return TransferFunction.PI(s, Parameters.VelocityGain, Parameters.VelocityIntegral) * Filters(s, Parameters.VelFilter);
        }

        static Complex Filters(Complex s, ElmoFilterParameters[] filters)
        {
            Complex product = 1;
            foreach (ElmoFilterParameters f in filters)
            {
                product *= Filter(s, f);
            }
            return product;
        }

        static Complex Filter(Complex s, ElmoFilterParameters f)
        {
            double[] p = f.Param;
            switch (f.FilterType)
            {
                case ElmoFilterType.LowPass: return TransferFunction.LowPass(s, p[0], p[1]);
                case ElmoFilterType.Notch: return TransferFunction.ElmoNotch(s, p[0], p[1], p[2]);
                case ElmoFilterType.LeadLag: return TransferFunction.ElmoLeadLag(s, p[0], p[1]);
                case ElmoFilterType.BiQuad: return TransferFunction.Biquad(s, p[0], p[1], p[2], p[3]);
                case ElmoFilterType.DLL: return TransferFunction.ElmoDoubleLeadLag(s, p[0], p[1]);
                case ElmoFilterType.ANTINOTCH: return TransferFunction.ElmoAntiNotch(s, p[0], p[1], p[2]);
                default: return 1;
            }
        }

        /// <summary>
        /// A sample measured with the velocity loop closed (T) as the raw plant G under the
        /// current parameters: T = G C / (1 + G C H), so G = T / (C (1 - T H)).
        /// </summary>
        public PlantSample ConvertVelClosedLoopToRawPlantSample(PlantSample closedLoopSample)
        {
            Complex s = new Complex(0, 2 * Math.PI * closedLoopSample.FreqHz);
            Complex t = closedLoopSample.AsComplex;
            Complex g = t / (VelController(s) * (1 - t * TransferFunction.LowPass(s, FeedbackLowPassHz)));
            return new PlantSample(closedLoopSample.FreqHz, TransferFunction.RatioToDb(g.Magnitude), MathUtil.RadsToDegs(g.Phase), closedLoopSample.Quality);
        }
    }
}
