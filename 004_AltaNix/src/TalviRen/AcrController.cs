using TalviRen.Hardware.Parker;

namespace TalviRen
{
    /// <summary>
    /// A Parker ACR motion controller with Compax3 drives on its EPL bus, as the system tester's
    /// configuration check reads it. No tool of this program connects to an ACR, so only the
    /// members that check calls are declared.
    /// </summary>
    public abstract class AcrController
    {
        public abstract void GetFirmware(out int major, out int minor, out int revision);
        public abstract double GetParam(AcrParameter parameter);
        public abstract object GetCompax3Value(int eplNode, int index, int subindex);
        public abstract bool IsNegativeSoftwareLimitEnabled(int axis);
        public abstract bool IsPositiveSoftwareLimitEnabled(int axis);
        public abstract double GetNegativeSoftwareLimitPpuScaled(int axis);
        public abstract double GetPositiveSoftwareLimitPpuScaled(int axis);

        public object GetCompax3Value(int eplNode, Compax3Parameter parameter)
        {
            return GetCompax3Value(eplNode, parameter.Index, parameter.Subindex);
        }
    }
}
