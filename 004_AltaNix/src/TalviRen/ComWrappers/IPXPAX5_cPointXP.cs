namespace TalviRen.ComWrappers
{
    /// <summary>
    /// The COM interface of the older PointXP ActiveX control ("PXPAX5.cPointXP"), which
    /// PXPLib.PointXP implements so it can stand in for it. Nothing in this program calls through
    /// the interface, so it names no members.
    /// </summary>
    public interface IPXPAX5_cPointXP
    {
    }
}
