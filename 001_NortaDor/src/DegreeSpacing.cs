/*
 * Hooks a pane's AxisChangeEvent so that, after ZedGraph picks an automatic major step, a step of
 * 20, 50, 100, 200 or 500 is swapped for a multiple of 15 or 45 degrees with a matching minor
 * step. The handler runs on every axis change, for the X axis, the Y axis or both, as the flags
 * say. The event subscription holds a reference to the instance, which keeps it alive with the
 * pane.
 */
using ZedGraph;

namespace NortaDor
{
    /// <summary>
    /// Auto-calculated MajorStep is always degree-friendly.
    /// </summary>
    public class DegreeSpacing
    {
        public bool Enabled { get; set; } = true;
        public bool ApplyToXAxis { get; set; } = true;
        public bool ApplyToYAxis { get; set; } = false;

        public DegreeSpacing(GraphPane graphPane)
        {
            graphPane.AxisChangeEvent += ApplyDegreeSpacing;
        }

        public static void Apply(GraphPane graphPane, bool applyToXAxis = true, bool applyToYAxis = false)
        {
            // The instance is not returned, so after Apply its flags, including Enabled, can no
            // longer be changed.
            var s = new DegreeSpacing(graphPane);
            s.ApplyToXAxis = applyToXAxis;
            s.ApplyToYAxis = applyToYAxis;
        }

        private static bool NearestDegreeFriendlyStepSize(double standardStepSize, out double major, out double minor)
        {
            // Matching is exact, so only these five auto steps are replaced. For example, an axis
            // spanning 0 to 1000 with an auto step of 200 gets major 180 and minor 45, while a
            // step of 10 is left as it is.
            if (standardStepSize == 500)
            {
                major = 360;
                minor = 90;
            }
            else if (standardStepSize == 200)
            {
                major = 180;
                minor = 45;
            }
            else if (standardStepSize == 100)
            {
                major = 90;
                minor = 15;
            }
            else if (standardStepSize == 50)
            {
                major = 45;
                minor = 15;
            }
            else if (standardStepSize == 20)
            {
                major = 15;
                minor = 5;
            }
            else
            {
                major = 0;
                minor = 0;
                return false;
            }
            
            return true;
        }
        
        private void ApplyDegreeSpacing(GraphPane graphPane)
        {
            if (ApplyToXAxis)
            {
                ApplyDegreeSpacing(graphPane.XAxis);
            }
            if (ApplyToYAxis)
            {
                ApplyDegreeSpacing(graphPane.YAxis);
            }
        }
        
        private void ApplyDegreeSpacing(Axis axis)
        {
            if (!Enabled)
            {
                return;
            }
            var scale = axis.Scale;
            // Only auto adjust if it was originally auto-calculated.
            if (!scale.MajorStepAuto)
            {
                return;
            }
            var found = NearestDegreeFriendlyStepSize(scale.MajorStep, out double major, out double minor);
            if (found)
            {
                // Turning auto off here causes the major step size to not update.
                scale.MajorStep = major;
                scale.MinorStep = minor;
                scale.MajorStepAuto = true;
                scale.MinorStepAuto = true;
            }
        }
    }
}
