using TalviRen.MotionControl;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// Why a WelteRia axis stopped on its own.
    /// </summary>
    public enum MotorError
    {
        None = 0,
        PositionError = 1,
        PositiveLimit = 2,
        NegativeLimit = 3,
    }

    /// <summary>
    /// The axis status word (WelteRiaAxisValue.AxisStatusWord), decoded by
    /// WelteRiaAxisClient.ParseStatusWord: bits 0-3 the motion state, bit 4 motor enabled,
    /// bit 5 input 1, bits 8-15 the error code.
    /// </summary>
    public class WelteRiaAxisStatusWord
    {
        public MotionState MotionState;
        public bool IsMotorEnabled;
        public bool Input1;
        public MotorError ErrorCode;

        public override string ToString()
        {
            return string.Format("{0}, motor {1}, input 1 {2}, error {3}", MotionState, IsMotorEnabled ? "enabled" : "disabled", Input1 ? "on" : "off", ErrorCode);
        }
    }
}
