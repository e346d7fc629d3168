using System;
using System.Diagnostics;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// Drive operations made of several commands. The encoder's "initialized" flag and the value
    /// recorded at initialization live in the drive's user array HF[2] and HF[1]; CA[18] is the
    /// encoder's counts per revolution; writing CA[91] (the absolute encoder offset) makes PX read
    /// the absolute encoder plus CA[91] again, dropping offsets set through PX=.
    /// WS[10] is the EtherCAT AL state (our choice; the code does not show it).
    /// </summary>
    public static class ElmoController
    {
        /// <summary>Saves the drive's parameters to flash; returns the milliseconds it took.</summary>
        public static double SaveToFlash(ElmoCommSession elmo)
        {
            return Timed(elmo, "SV");
        }

        /// <summary>Loads the drive's parameters from flash; returns the milliseconds it took.</summary>
        public static double LoadFromFlash(ElmoCommSession elmo)
        {
            return Timed(elmo, "LD");
        }

        private static double Timed(ElmoCommSession elmo, string command)
        {
            var timer = Stopwatch.StartNew();
            int timeout = elmo.DefaultTimeoutMsec;
            elmo.DefaultTimeoutMsec = Math.Max(timeout, 5000);
            try
            {
                elmo.SendCommand(command);
            }
            finally
            {
                elmo.DefaultTimeoutMsec = timeout;
            }
            return timer.Elapsed.TotalMilliseconds;
        }

        public static bool IsEncoderInitialized(ElmoCommSession elmo)
        {
            return elmo.GetDouble("HF[2]") != 0;
        }

        public static void RecordEncoderInitValue(ElmoCommSession elmo, int encoderValue)
        {
            elmo.SetValue("HF[1]", encoderValue);
            elmo.SetValue("HF[2]", 1);
        }

        public static void ClearEncoderInitValue(ElmoCommSession elmo)
        {
            elmo.SetValue("HF[2]", 0);
        }

        private static int DegsToCounts(ElmoCommSession elmo, double degs)
        {
            return (int)Math.Round(degs / 360.0 * elmo.GetInt("CA[18]"));
        }

        /// <summary>Shifts the encoder reading by degs; returns the new reading (counts).</summary>
        public static int OffsetEncoderDegs(ElmoCommSession elmo, double degs)
        {
            int counts = DegsToCounts(elmo, degs);
            int newValue = elmo.GetInt("PX") + counts;
            SetEncoderCounts(elmo, newValue);
            return newValue;
        }

        public static void SetEncoderDegs(ElmoCommSession elmo, double degs)
        {
            SetEncoderCounts(elmo, DegsToCounts(elmo, degs));
        }

        public static void SetEncoderCounts(ElmoCommSession elmo, int counts)
        {
            elmo.SetValue("PX", counts);
        }

        /// <summary>Sets CA[91] so that the absolute encoder reads degs.</summary>
        public static void SetAbsoluteEncoderDegs(ElmoCommSession elmo, double degs)
        {
            ResetTemporaryEncoderOffsets(elmo);
            int offset = elmo.GetInt("CA[91]");
            elmo.SetValue("CA[91]", offset + DegsToCounts(elmo, degs) - elmo.GetInt("PX"));
        }

        public static void ResetTemporaryEncoderOffsets(ElmoCommSession elmo)
        {
            elmo.SetValue("CA[91]", elmo.GetInt("CA[91]"));
        }

        /// <summary>1 basic Ethernet, 2 pre-operational, 4 safe-operational, 8 operational.</summary>
        public static int GetEcatOperationalMode(ElmoCommSession elmo)
        {
            return elmo.GetInt("WS[10]");
        }

        /// <summary>The user program's state from PS.</summary>
        public static string ProgramStatusToString(int ps)
        {
            switch (ps)
            {
                case -2: return "No program (PS=-2)";
                case -1: return "Program not running (PS=-1)";
                case 0: return "Program halted (PS=0)";
                case 1: return "Program running (PS=1)";
                default: return $"Unknown program status (PS={ps})";
            }
        }
    }
}
