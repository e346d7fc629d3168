using System;
using System.Linq;
using System.Windows.Forms;

namespace AltaNix
{
    public class TrackBarScaler
    {
        /// <summary>
        /// Mapping from TrackBar value to digitizer voltage
        /// </summary>
        /// <param name="scaledValue"></param>
        public void SetScaledValue (TrackBar trackBar, double scaledValue)
        {
            double normalizedValue;
            if (IsLogarithmic)
            {
                // Log of zero is undefined, so 0 is mapped straight to the track minimum when zero
                // is allowed.
                if (CanBeZero && scaledValue == 0.0)
                {
                    normalizedValue = 0.0;
                }
                else
                {
                    var logMin = Math.Log(MinValue);
                    var logMax = Math.Log(MaxValue);
                    var logRange = logMax - logMin;
                    var logCurValue = Math.Log(scaledValue);
                    // Example: Min 1, Max 100, value 10 gives (ln 10 - 0) / ln 100 = 0.5. Values
                    // at or below zero without CanBeZero yield NaN or -Infinity.
                    normalizedValue = (logCurValue - logMin) / logRange;
                }
            }
            else
            {
                var range = MaxValue - MinValue;
                if (range == 0)
                {
                    normalizedValue = 0;
                }
                else
                {
                    normalizedValue = (scaledValue - MinValue) / range;
                }
            }

            var trackRange = trackBar.Maximum - trackBar.Minimum;
            // Rounding and then clamping keeps out-of-range scaled values from throwing when Value
            // is assigned.
            var newTrack = Math.Round(normalizedValue * trackRange + trackBar.Minimum, 0);
            if (newTrack < trackBar.Minimum)
                newTrack = trackBar.Minimum;

            if (newTrack > trackBar.Maximum)
                newTrack = trackBar.Maximum;

            trackBar.Value = (int)newTrack;
        }

        public double GetScaledValue (TrackBar trackBar)
        {
            // Throws nothing but produces NaN when Maximum equals Minimum.
            var floatValue = ((double)(trackBar.Value - trackBar.Minimum) / (trackBar.Maximum - trackBar.Minimum));
            if (IsLogarithmic)
            {
                // With CanBeZero, the leftmost track position means 0 instead of MinValue, so
                // MinValue is never returned at that position.
                if (CanBeZero && trackBar.Value == trackBar.Minimum)
                {
                    return 0.0;
                }
                else
                {
                    var logMin = Math.Log(MinValue);
                    var logMax = Math.Log(MaxValue);
                    var logRange = logMax - logMin;
                    var logCurValue = logMin + floatValue * logRange;
                    return Math.Exp(logCurValue);
                }
            }
            else
            {
                var range = MaxValue - MinValue;
                return MinValue + floatValue * range;
            }
        }

        /// <summary>
        /// Value of Minimum on track bar
        /// </summary>
        public double MinValue { get; set; }
        /// <summary>
        /// Value of Maximum on track bar
        /// </summary>
        public double MaxValue { get; set; }
        /// <summary>
        /// true if the track bar maps its values logarithmically between MinValue and MaxValue
        /// </summary>
        public bool IsLogarithmic { get; set; }
        /// <summary>
        /// true if the mapped value 0 when track bar is all the way to left
        /// </summary>
        public bool CanBeZero { get; set; }
    }

}
