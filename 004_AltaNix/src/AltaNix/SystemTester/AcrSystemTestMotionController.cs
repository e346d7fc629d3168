namespace AltaNix.SystemTester
{
    /// <summary>
    /// A system test axis on a Parker ACR controller (Compax3 or Aries drives). This program
    /// connects to no ACR; the configuration check reads only these members.
    /// </summary>
    abstract class AcrSystemTestMotionController : SystemTestMotionController
    {
        public TalviRen.AcrController Acr { get; protected set; }
        public bool IsAriesDrive { get; protected set; }
        public int AxisEplNumber { get; protected set; }
    }
}
