/*
 * Holds a set of named tuning values (gains, feedforward terms, and filter types with their
 * parameters) as members tagged with AutoParam. The three overrides pass loading defaults, reading
 * and writing to the base class's attribute-driven helpers, so this class holds no per-value code.
 */
using TalviRen.Config;

namespace AlraDex.ElmoTester
{
    class ElmoParamFile : AutoParamConfig
    {
        #region Properties

        /// <summary>
        /// Every tag passes 0 as its second argument, and each key string matches its member name;
        /// VelP is a property while the other tagged members are fields.
        /// </summary>
        [AutoParam("VelP", 0)]
        public double VelP { get; set; }
        [AutoParam("CurP", 0)]
        public double CurP;
        [AutoParam("CurI", 0)]
        public double CurI;
        [AutoParam("VelI", 0)]
        public double VelI;
        [AutoParam("PosP", 0)]
        public double PosP;

        [AutoParam("AccFF", 0)]
        public double AccFF;
        [AutoParam("VelFF", 0)]
        public double VelFF;
        [AutoParam("Filter1Type", 0)]
        public int Filter1Type;
        [AutoParam("Filter1Param1", 0)]
        public double Filter1Param1;
        [AutoParam("Filter1Param2", 0)]
        public double Filter1Param2;
        [AutoParam("Filter2Type", 0)]
        public int Filter2Type;
        [AutoParam("Filter2Param1", 0)]
        public double Filter2Param1;
        [AutoParam("Filter2Param2", 0)]
        public double Filter2Param2;
        [AutoParam("Filter2Param3", 0)]
        public double Filter2Param3;
        [AutoParam("FeedbackFilter1Type", 0)]
        public int FeedbackFilter1Type;
        [AutoParam("FeedbackFilter1Param1", 0)]
        public double FeedbackFilter1Param1;
        [AutoParam("FeedbackFilter1Param2", 0)]
        public double FeedbackFilter1Param2;

        #endregion

        #region Construction

        /// <summary>
        /// The file name goes straight to the base constructor, and this class keeps no copy of it.
        /// </summary>
        public ElmoParamFile(string defaultFilename) : base(defaultFilename)
        { }

        #endregion

        #region Methods

        /// <summary>
        /// Defaults come from the AutoParam helper rather than from assignments written here.
        /// </summary>
        public override void LoadDefaultValues()
        {
            GetAutoParamDefaults();
        }
        /// <summary>
        /// Reading and writing both go through the same tagged members, so one list of keys serves
        /// both directions.
        /// </summary>
        protected override void GetValues()
        {
            GetAutoParams();
        }
        protected override void SetValues()
        {
            SetAutoParams();
        }

        #endregion
    }
}
