using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace TalviRen
{
    /// <summary>
    /// The system timer resolution and a sleep finer than a millisecond. On Windows these are the
    /// ntdll timer-resolution calls, NtDelayExecution and winmm's timeBegin/EndPeriod. Elsewhere the
    /// kernel's timers already run at clock_getres resolution and cannot be changed, so the
    /// resolution calls report that and succeed, and the sleep is usleep.
    /// All resolutions are in units of 100 ns.
    /// </summary>
    public static class HighResolutionSleep
    {
        [DllImport("ntdll.dll")]
        static extern int NtQueryTimerResolution(out uint minimumResolution, out uint maximumResolution, out uint currentResolution);

        [DllImport("ntdll.dll")]
        static extern int NtSetTimerResolution(uint desiredResolution, bool setResolution, out uint currentResolution);

        [DllImport("ntdll.dll")]
        static extern int NtDelayExecution(bool alertable, ref long delayInterval);

        [DllImport("winmm.dll", EntryPoint = "timeBeginPeriod")]
        static extern uint WinmmTimeBeginPeriod(uint uMilliseconds);

        [DllImport("winmm.dll", EntryPoint = "timeEndPeriod")]
        static extern uint WinmmTimeEndPeriod(uint uMilliseconds);

        [StructLayout(LayoutKind.Sequential)]
        struct Timespec
        {
            public IntPtr Seconds;
            public IntPtr Nanoseconds;
        }

        const int CLOCK_MONOTONIC = 1;

        [DllImport("libc", EntryPoint = "clock_getres")]
        static extern int ClockGetRes(int clockId, out Timespec res);

        [DllImport("libc", EntryPoint = "usleep")]
        static extern int USleep(uint usec);

        static uint SystemResolution100Nsec()
        {
            ClockGetRes(CLOCK_MONOTONIC, out Timespec res);
            long nsec = (long)res.Seconds * 1000000000 + (long)res.Nanoseconds;
            return (uint)Math.Max(1, (nsec + 99) / 100);
        }

        public static void GetTimerResolution(out uint min, out uint max, out uint actual)
        {
            if (Platform.IsWindows)
            {
                NtQueryTimerResolution(out min, out max, out actual);
                return;
            }
            min = max = actual = SystemResolution100Nsec();
        }

        /// <summary>Returns the NTSTATUS (0 = success).</summary>
        public static int SetTimerResolution100Nsec(uint resolution, out uint actual)
        {
            if (Platform.IsWindows)
                return NtSetTimerResolution(resolution, true, out actual);
            actual = SystemResolution100Nsec();
            return 0;
        }

        public static void SleepUsec(int usec)
        {
            if (Platform.IsWindows)
            {
                // Negative means relative, in 100 ns units.
                long interval = -10L * usec;
                NtDelayExecution(false, ref interval);
                return;
            }
            USleep((uint)usec);
        }

        /// <summary>Returns the MMRESULT (0 = TIMERR_NOERROR).</summary>
        public static uint TimeBeginPeriod(uint msec)
        {
            return Platform.IsWindows ? WinmmTimeBeginPeriod(msec) : 0;
        }

        public static uint TimeEndPeriod(uint msec)
        {
            return Platform.IsWindows ? WinmmTimeEndPeriod(msec) : 0;
        }
    }
}
