using System;
using System.Collections;
using TalviRen.Scripting;

namespace TalviRen.Hardware
{
    /// <summary>
    /// Finds the home sensor of one axis: with the software limits off it searches for the
    /// sensor (positive first, then negative) at the initial speed and returns onto it, backs off
    /// negative until the sensor is clear and approaches it again at the final speed; the
    /// position where the sensor comes on is home. Then, as Params say, it sets the encoder, sets the limits and goes to a target.
    /// A motor error ends the run with an exception.
    /// </summary>
    public class FindHomeScript : YieldScript
    {
        private readonly FindHomeAxisAdapter _axis;

        public FindHomeScript(FindHomeAxisAdapter axis)
        {
            _axis = axis;
        }

        public FindHomeScriptParams Params { get; set; } = new FindHomeScriptParams();

        public event Action<string> MessageLogged;

        private void Log(string text) => MessageLogged?.Invoke(text);

        public override void Cancel()
        {
            base.Cancel();
            Log("Homing cancelled");
            _axis.Stop();
        }

        private FindHomeAxisAdapterStatus Status()
        {
            var s = _axis.GetStatus(FindHomeAxisAdapterValueID.MotorError, FindHomeAxisAdapterValueID.HomeSensor,
                FindHomeAxisAdapterValueID.IsMotorEnabled, FindHomeAxisAdapterValueID.IsMoveInProgress,
                FindHomeAxisAdapterValueID.Position);
            if (s.MotorError != null)
                throw Fail("motor error: " + s.MotorError);
            return s;
        }

        private Exception Fail(string reason)
        {
            Log("Homing failed: " + reason);
            return new InvalidOperationException("Homing failed: " + reason);
        }

        /// <summary>
        /// Moves toward target until the home sensor reads sensorState (then stops) or the move
        /// ends. Leaves _edge at the position where the sensor changed, or NaN.
        /// </summary>
        private IEnumerator MoveUntilSensor(double target, double vel, bool sensorState)
        {
            _edge = double.NaN;
            _axis.Goto(target, vel);
            while (true)
            {
                yield return null;
                var s = Status();
                if (s.HomeSensor == sensorState)
                {
                    _edge = s.Position;
                    _axis.Stop();
                    break;
                }
                // The first statuses after Goto may predate it, so the move only counts as ended
                // at the target.
                if (!s.IsMoveInProgress && Math.Abs(s.Position - target) <= 1)
                    yield break;
            }
            while (Status().IsMoveInProgress)
                yield return null;
        }

        private double _edge;

        protected override IEnumerator Run()
        {
            var p = Params;
            var s = Status();
            if (!s.IsMotorEnabled)
                throw Fail("the motor is not enabled");

            Log("Disabling software limits");
            _axis.SetNegativeSoftwareLimitEnabled(false);
            _axis.SetPositiveSoftwareLimitEnabled(false);
            double range = p.MaxNegativeInitialSearchDistance + p.MaxPositiveInitialSearchDistance;

            if (!s.HomeSensor)
            {
                double start = s.Position;
                foreach (double target in new[] { start + p.MaxPositiveInitialSearchDistance, start - p.MaxNegativeInitialSearchDistance })
                {
                    Log($"Searching for the home sensor toward {target:0}");
                    var search = MoveUntilSensor(target, p.InitialVelocityUnitsPerSecond, true);
                    while (search.MoveNext())
                        yield return null;
                    if (!double.IsNaN(_edge))
                        break;
                }
                if (double.IsNaN(_edge))
                    throw Fail("home sensor not found within the search distances");
                Log($"Home sensor found near {_edge:0}");
                // Stopping may have carried the axis past the sensor; it was on at _edge.
                var back = MoveUntilSensor(_edge, p.InitialVelocityUnitsPerSecond, true);
                while (back.MoveNext())
                    yield return null;
                if (double.IsNaN(_edge))
                    throw Fail("home sensor lost after the search");
            }

            Log("Backing off the home sensor");
            var backOff = MoveUntilSensor(Status().Position - range, p.FinalApproachVelocityUnitsPerSecond, false);
            while (backOff.MoveNext())
                yield return null;
            if (double.IsNaN(_edge))
                throw Fail("the home sensor did not clear while backing off");

            Log("Final approach");
            var approach = MoveUntilSensor(Status().Position + range, p.FinalApproachVelocityUnitsPerSecond, true);
            while (approach.MoveNext())
                yield return null;
            if (double.IsNaN(_edge))
                throw Fail("home sensor lost on the final approach");
            double home = _edge;
            Log($"Home at {home:0}");

            if (p.SetEncoderAfterHoming)
            {
                // The axis stopped a little past the edge; the encoder is set so that the edge reads
                // EncoderValueToSetAfterHoming.
                double value = p.EncoderValueToSetAfterHoming + (Status().Position - home);
                Log($"Setting encoder to {value:0}");
                _axis.SetEncoder(value);
                yield return null;
            }

            if (p.SetLimitsAfterHoming)
            {
                Log($"Setting limits to {p.NegativeLimitToSetAfterHoming:0} .. {p.PositiveLimitToSetAfterHoming:0}");
                _axis.SetNegativeSoftwareLimitPosition(p.NegativeLimitToSetAfterHoming);
                _axis.SetPositiveSoftwareLimitPosition(p.PositiveLimitToSetAfterHoming);
            }
            _axis.SetNegativeSoftwareLimitEnabled(true);
            _axis.SetPositiveSoftwareLimitEnabled(true);

            if (p.GotoTargetAfterHoming)
            {
                Log($"Going to {p.TargetPositionAfterHoming:0}");
                _axis.Goto(p.TargetPositionAfterHoming, p.FinalGotoVelocityPerSecond);
                do
                {
                    yield return null;
                    s = Status();
                } while (s.IsMoveInProgress || Math.Abs(s.Position - p.TargetPositionAfterHoming) > 1);
            }
            Log("Homing complete");
        }
    }
}
