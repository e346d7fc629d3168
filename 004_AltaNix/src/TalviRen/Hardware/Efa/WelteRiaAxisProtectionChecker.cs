using System.Collections.Generic;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// Checks a WelteRia axis's motor protection settings: both current limits set, the peak not
    /// below the continuous one, a peak time, and a position error threshold that is in force.
    /// </summary>
    public class WelteRiaAxisProtectionChecker
    {
        public List<string> Check(WelteRiaAxisClient axis)
        {
            object[] v = axis.GetValues(WelteRiaAxisValue.PeakCurrentAmps, WelteRiaAxisValue.ContinuousCurrentAmps,
                WelteRiaAxisValue.PeakCurrentTimeSeconds, WelteRiaAxisValue.PosErrorThresholdCounts);
            double peak = System.Convert.ToDouble(v[0]), continuous = System.Convert.ToDouble(v[1]);
            double peakTime = System.Convert.ToDouble(v[2]), posErrorThreshold = System.Convert.ToDouble(v[3]);

            var bad = new List<string>();
            if (peak <= 0)
                bad.Add("Peak current limit is not set");
            if (continuous <= 0)
                bad.Add("Continuous current limit is not set");
            if (peak < continuous)
                bad.Add($"Peak current ({peak} A) is below the continuous current ({continuous} A)");
            if (peakTime <= 0)
                bad.Add("Peak current time is not set");
            if (posErrorThreshold <= 0)
                bad.Add("Position error threshold is 0, so a stalled motor is never stopped");
            return bad;
        }
    }
}
