using System.Threading;

namespace TalviRen
{
    /// <summary>
    /// Sleeps by waiting, with a timeout, on a mutex that a background thread holds for good, so
    /// every wait runs to its full timeout.
    /// </summary>
    public class HighResolutionSleepWithMutex
    {
        readonly Mutex _mutex = new Mutex(false);

        public HighResolutionSleepWithMutex()
        {
            var taken = new ManualResetEvent(false);
            new Thread(() =>
            {
                _mutex.WaitOne();
                taken.Set();
                Thread.Sleep(Timeout.Infinite);
            }) { IsBackground = true }.Start();
            taken.WaitOne();
        }

        public void Wait(int msec)
        {
            _mutex.WaitOne(msec);
        }
    }
}
