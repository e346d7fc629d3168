using System;
using System.Collections.Generic;
using System.Linq;

namespace TalviRen.MotionControl
{
    /// <summary>
    /// Finds how many whole revolutions an absolute encoder's reading is off on an axis that
    /// turns more than one revolution: the reading plus n * 360 degrees must lie in the axis range
    /// and agree with its CW/CCW region sensors. The smallest such n wins.
    /// </summary>
    public class AbsoluteEncoderUnwinder
    {
        const int MaxRevs = 10;

        public double MinPosDegs { get; set; }
        public double MaxPosDegs { get; set; }
        /// <summary>With the CCW region sensor low the axis is at least here.</summary>
        public double MinPosDegsIfCcwLow { get; set; }
        /// <summary>With the CCW region sensor high the axis is at most here.</summary>
        public double MaxPosDegsIfCcwHigh { get; set; }
        /// <summary>With the CW region sensor high the axis is at least here.</summary>
        public double MinPosDegsIfCwHigh { get; set; }
        /// <summary>With the CW region sensor low the axis is at most here.</summary>
        public double MaxPosDegsIfCwLow { get; set; }
        public bool UseCcwSensor { get; set; }
        public bool UseCwSensor { get; set; }

        public AbsoluteEncoderUnwinderResult Unwind(double posDegs, bool ccwSensor, bool cwSensor)
        {
            var result = new AbsoluteEncoderUnwinderResult { InputPosDegs = posDegs, UnwoundPosDegs = posDegs };
            var passing = Enumerable.Range(-MaxRevs, 2 * MaxRevs + 1).Where(n => FailedConstraint(posDegs + 360.0 * n, ccwSensor, cwSensor) == null).ToList();
            if (passing.Count == 0)
            {
                result.FailedConstraintInfo = FailedConstraint(posDegs, ccwSensor, cwSensor) ?? "No revolution count fits";
                return result;
            }
            int revs = passing.OrderBy(Math.Abs).First();
            result.PassesConstraints = true;
            result.NumRevsToUnwind = revs;
            result.UnwoundPosDegs = posDegs + revs * 360.0;
            return result;
        }

        /// <summary>What pos breaks, or null.</summary>
        private string FailedConstraint(double pos, bool ccwSensor, bool cwSensor)
        {
            var failed = new List<string>();
            if (pos < MinPosDegs || pos > MaxPosDegs)
                failed.Add($"{pos:0.000} outside {MinPosDegs}..{MaxPosDegs}");
            if (UseCcwSensor && ccwSensor && pos > MaxPosDegsIfCcwHigh)
                failed.Add($"CCW high but {pos:0.000} > {MaxPosDegsIfCcwHigh}");
            if (UseCcwSensor && !ccwSensor && pos < MinPosDegsIfCcwLow)
                failed.Add($"CCW low but {pos:0.000} < {MinPosDegsIfCcwLow}");
            if (UseCwSensor && cwSensor && pos < MinPosDegsIfCwHigh)
                failed.Add($"CW high but {pos:0.000} < {MinPosDegsIfCwHigh}");
            if (UseCwSensor && !cwSensor && pos > MaxPosDegsIfCwLow)
                failed.Add($"CW low but {pos:0.000} > {MaxPosDegsIfCwLow}");
            return failed.Count == 0 ? null : string.Join("; ", failed);
        }
    }

    public class AbsoluteEncoderUnwinderResult
    {
        public double InputPosDegs { get; set; }
        public double UnwoundPosDegs { get; set; }
        public int NumRevsToUnwind { get; set; }
        public double NumDegsToUnwind => NumRevsToUnwind * 360.0;
        public bool PassesConstraints { get; set; }
        /// <summary>Why the reading fits no revolution count; null when it passes.</summary>
        public string FailedConstraintInfo { get; set; }
        public bool OutputMatchesInput => NumRevsToUnwind == 0;
    }

    /// <summary>
    /// The unwinder profiles of the axes: each axis turns a little less than its range either side
    /// of the NoWrap zone at 0, where both region sensors read high (CW above it, CCW below it).
    /// </summary>
    public static class AbsoluteEncoderUnwinders
    {
        private static AbsoluteEncoderUnwinder Azimuth(double rangeDegs, double zoneDegs, bool useCcw = true)
        {
            return new AbsoluteEncoderUnwinder
            {
                MinPosDegs = -rangeDegs,
                MaxPosDegs = rangeDegs,
                MinPosDegsIfCcwLow = -zoneDegs,
                MaxPosDegsIfCcwHigh = zoneDegs,
                MinPosDegsIfCwHigh = -zoneDegs,
                MaxPosDegsIfCwLow = zoneDegs,
                UseCcwSensor = useCcw,
                UseCwSensor = true,
            };
        }

        public static AbsoluteEncoderUnwinder PW700Azimuth() => Azimuth(270, 5);
        public static AbsoluteEncoderUnwinder PW1000Azimuth() => Azimuth(280, 5);
        public static AbsoluteEncoderUnwinder PW1000Rotator() => Azimuth(200, 5, false);
        public static AbsoluteEncoderUnwinder T600Azimuth() => Azimuth(260, 2);
    }
}
