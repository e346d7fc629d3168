namespace TalviRen.MotionControl
{
    /// <summary>
    /// What an axis is doing.
    /// </summary>
    public enum MotionState
    {
        Ready = 0,
        MoveActive = 1,
        FindingHome = 2,
    }
}
