/*
 * Routes the base class's default, read and write hooks to its AutoParam helpers, so each field
 * tagged with AutoParam is handled without code of its own here.
 */
using TalviRen.Config;

namespace AlraDex.EfaTester
{
    /// <summary>
    /// The EFA tester's settings (EfaTester.cfg): the serial port last chosen.
    /// </summary>
    public class EfaTesterConfig : AutoParamConfig
    {
        /// <summary>
        /// Nothing in this class assigns this shared instance, so callers must set it before
        /// reading settings through it.
        /// </summary>
        public static EfaTesterConfig Settings;

        [AutoParam("ComPort", "COM1")]
        public string ComPort;

        public EfaTesterConfig() : base("EfaTester.cfg")
        {
        }

        public override void LoadDefaultValues()
        {
            GetAutoParamDefaults();
        }

        protected override void GetValues()
        {
            GetAutoParams();
        }

        protected override void SetValues()
        {
            SetAutoParams();
        }
    }
}
