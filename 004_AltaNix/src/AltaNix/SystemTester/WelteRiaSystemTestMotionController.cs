namespace AltaNix.SystemTester
{
    /// <summary>
    /// A system test axis on a WelteRia (PWBus) controller. The Elmo tester tests Elmo axes only;
    /// the configuration check reads only this member.
    /// </summary>
    abstract class WelteRiaSystemTestMotionController : SystemTestMotionController
    {
        public TalviRen.Hardware.Efa.WelteRiaAxisClient SelectedAxis { get; protected set; }
    }
}
