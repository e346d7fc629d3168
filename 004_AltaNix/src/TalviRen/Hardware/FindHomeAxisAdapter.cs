/*
 * The abstract axis operations a homing script drives, which each motion controller implements.
 * GetStatus takes the values the caller wants as FindHomeAxisAdapterValueID arguments and returns
 * them in a FindHomeAxisAdapterStatus.
 */
namespace TalviRen.Hardware
{
    /// <summary>
    /// The axis operations FindHomeScript needs, implemented per motion controller.
    /// </summary>
    public abstract class FindHomeAxisAdapter
    {
        public abstract FindHomeAxisAdapterStatus GetStatus(params FindHomeAxisAdapterValueID[] values);
        public abstract void Goto(double target, double vel);
        public abstract void SetEncoder(double position);
        public abstract void SetNegativeSoftwareLimitEnabled(bool isEnabled);
        public abstract void SetPositiveSoftwareLimitEnabled(bool isEnabled);
        public abstract void SetNegativeSoftwareLimitPosition(double valueCounts);
        public abstract void SetPositiveSoftwareLimitPosition(double valueCounts);
        public abstract void Stop();
    }

    /// <summary>
    /// There is one ID per FindHomeAxisAdapterStatus property, with the same name, for choosing
    /// what GetStatus reads.
    /// </summary>
    public enum FindHomeAxisAdapterValueID
    {
        MotorError,
        HomeSensor,
        IsMotorEnabled,
        IsMoveInProgress,
        IsPositiveSoftwareLimitEnabled,
        IsNegativeSoftwareLimitEnabled,
        Position,
    }

    public class FindHomeAxisAdapterStatus
    {
        /// <summary>
        /// Null when the motor has no error.
        /// </summary>
        public string MotorError { get; set; }
        public bool HomeSensor { get; set; }
        public bool IsMotorEnabled { get; set; }
        public bool IsMoveInProgress { get; set; }
        public bool IsPositiveSoftwareLimitEnabled { get; set; }
        public bool IsNegativeSoftwareLimitEnabled { get; set; }
        public double Position { get; set; }
    }
}
