using System.Diagnostics;

namespace TalviRen
{
    /// <summary>
    /// A span of time counted down on the Stopwatch, so wall-clock changes do not move it.
    /// </summary>
    public class Countdown
    {
        readonly double _seconds;
        readonly Stopwatch _sw = Stopwatch.StartNew();

        public Countdown(double sec)
        {
            _seconds = sec;
        }

        public static Countdown AlreadyExpired
        {
            get { return new Countdown(0); }
        }

        public bool Expired
        {
            get { return _sw.Elapsed.TotalSeconds >= _seconds; }
        }
    }
}
