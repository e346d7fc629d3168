using System;
using System.Collections.Generic;
using TalviRen.Datastruct;

namespace TalviRen.Hardware.PWECat
{
    /// <summary>
    /// One status record of a PWECat server, from a GetStatus reply or a UDP datagram. The record
    /// (server byte order): u32 0x01020304 (shows the order), i32 cyclic mode, i32 axis count,
    /// i64 DC time (ns since 2000-01-01), i64 master receive time (usec since 2000-01-01),
    /// f64 PDO round trip (msec), u32 total loops, i32 last cycle time (usec), i32 benchmarks A-D
    /// (usec), then per axis the record PWECatAxisStatus.Format.
    /// </summary>
    public class PWECatStatus
    {
        const string Format = "IiilldIiiiii";
        public static readonly DateTime Epoch2000 = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public int CyclicModeState;
        public int NumAxes;
        public long DCTimeNanoseconds;
        public long MasterReceiveTimeUsec;
        public double PDORoundTripMsec;
        public uint TotalLoops;
        public int LastCycleTimeUsec;
        public int BenchmarkAUsec;
        public int BenchmarkBUsec;
        public int BenchmarkCUsec;
        public int BenchmarkDUsec;
        public PWECatAxisStatus[] Axis;

        /// <summary>
        /// Round trip of the GetStatus request; 0 for a record from the UDP stream.
        /// </summary>
        public double TcpStatusRoundTripMsec;

        /// <summary>
        /// When this PC received the record (UTC).
        /// </summary>
        public DateTime LocalReceiveDateTimeUtc;

        public DateTime TimeUdpStatusReceived => LocalReceiveDateTimeUtc;

        public DateTime DCDateTime => Epoch2000.AddTicks(DCTimeNanoseconds / 100);

        public DateTime MasterReceiveDateTime => Epoch2000.AddTicks(MasterReceiveTimeUsec * 10);

        public double DcMinusMasterReceiveMsec => DCTimeNanoseconds / 1e6 - MasterReceiveTimeUsec / 1e3;

        public double LocalReceiveMinusMasterReceiveMsec => (LocalReceiveDateTimeUtc - MasterReceiveDateTime).TotalMilliseconds;

        /// <summary>
        /// Decodes a status record, taking the byte order from its first four bytes. Throws on a
        /// record with an unknown order mark or too few bytes.
        /// </summary>
        public static PWECatStatus Parse(byte[] record, int countsPerRev)
        {
            if (record.Length < EndianStructParser.GetFormatSizeBytes(Format))
                throw new PWECatException("Status record too short: " + record.Length + " bytes");
            Endianness endianness;
            if (record[0] == 4 && record[1] == 3 && record[2] == 2 && record[3] == 1)
                endianness = Endianness.LittleEndian;
            else if (record[0] == 1 && record[1] == 2 && record[2] == 3 && record[3] == 4)
                endianness = Endianness.BigEndian;
            else
                throw new PWECatException("Status record has no byte order mark: " + StringUtil.ToHexString(record));

            var v = new EndianStructParser(record, endianness).GetValues(Format);
            var status = new PWECatStatus
            {
                CyclicModeState = (int)v[1],
                NumAxes = (int)v[2],
                DCTimeNanoseconds = (long)v[3],
                MasterReceiveTimeUsec = (long)v[4],
                PDORoundTripMsec = (double)v[5],
                TotalLoops = (uint)v[6],
                LastCycleTimeUsec = (int)v[7],
                BenchmarkAUsec = (int)v[8],
                BenchmarkBUsec = (int)v[9],
                BenchmarkCUsec = (int)v[10],
                BenchmarkDUsec = (int)v[11],
                LocalReceiveDateTimeUtc = HighResolutionDateTime.UtcNow,
            };
            int offset = EndianStructParser.GetFormatSizeBytes(Format);
            int axisSize = EndianStructParser.GetFormatSizeBytes(PWECatAxisStatus.Format);
            if (status.NumAxes < 0 || record.Length != offset + status.NumAxes * axisSize)
                throw new PWECatException(string.Format("Status record of {0} bytes does not hold {1} axes", record.Length, status.NumAxes));
            status.Axis = new PWECatAxisStatus[status.NumAxes];
            for (int i = 0; i < status.NumAxes; i++)
            {
                var axisBytes = new byte[axisSize];
                Array.Copy(record, offset + i * axisSize, axisBytes, 0, axisSize);
                status.Axis[i] = new PWECatAxisStatus(new EndianStructParser(axisBytes, endianness).GetValues(PWECatAxisStatus.Format), countsPerRev);
            }
            return status;
        }
    }

    /// <summary>
    /// One CiA-402 axis (an Elmo drive) in a status record.
    /// </summary>
    public class PWECatAxisStatus
    {
        /// <summary>
        /// i32 actual pos, demand pos, target pos, actual vel, demand vel, target vel, accel,
        /// decel (counts, counts/sec); i16 torque; u16 status word, control word; u32 Elmo status
        /// register (SR), digital inputs (0x60FD); f32 current, continuous current (A).
        /// </summary>
        public const string Format = "iiiiiiiihHHIIff";

        public int ActualPosCounts;
        public int DemandPosCounts;
        public int TargetPosCounts;
        public int ActualVelCountsPerSec;
        public int DemandVelCountsPerSec;
        public int TargetVelCountsPerSec;
        public int TargetAccelCountsPerSec;
        public int TargetDecelCountsPerSec;
        public short ActualTorqueRaw;
        public ushort StatusWord;
        public ushort ControlWord;
        public uint StatusRegister;
        public uint DigitalInputs;
        public float CurrentAmps;
        public float ContinuousCurrentAmps;
        public int CountsPerRev;

        public PWECatAxisStatus(object[] v, int countsPerRev)
        {
            ActualPosCounts = (int)v[0];
            DemandPosCounts = (int)v[1];
            TargetPosCounts = (int)v[2];
            ActualVelCountsPerSec = (int)v[3];
            DemandVelCountsPerSec = (int)v[4];
            TargetVelCountsPerSec = (int)v[5];
            TargetAccelCountsPerSec = (int)v[6];
            TargetDecelCountsPerSec = (int)v[7];
            ActualTorqueRaw = (short)v[8];
            StatusWord = (ushort)v[9];
            ControlWord = (ushort)v[10];
            StatusRegister = (uint)v[11];
            DigitalInputs = (uint)v[12];
            CurrentAmps = (float)v[13];
            ContinuousCurrentAmps = (float)v[14];
            CountsPerRev = countsPerRev;
        }

        double CountsToDegs(double counts) => counts * 360.0 / CountsPerRev;

        public double ActualPosDegs => CountsToDegs(ActualPosCounts);
        public double DemandPosDegs => CountsToDegs(DemandPosCounts);
        public double ActualVelDegsPerSec => CountsToDegs(ActualVelCountsPerSec);
        public double DemandVelDegsPerSec => CountsToDegs(DemandVelCountsPerSec);
        public int FollowingErrorCounts => DemandPosCounts - ActualPosCounts;
        public double FollowingErrorArcsec => CountsToDegs(FollowingErrorCounts) * 3600.0;

        /// <summary>
        /// CiA-402 state "Operation enabled".
        /// </summary>
        public bool IsMotorEnabled => (StatusWord & 0x6F) == 0x27;
        public bool MotorFault => (StatusWord & 0x08) != 0;

        // 0x60FD: bit 3 interlock (the E-stop chain), bits 16.. the drive's general inputs.
        public bool EmergencyStopPressed => (DigitalInputs & 0x8) != 0;
        public bool Input1 => (DigitalInputs & 0x10000) != 0;
        public bool Input2 => (DigitalInputs & 0x20000) != 0;

        public string StatusWordString => Cia402.StatusWordToString(StatusWord);
        public string ControlWordString => Cia402.ControlWordToString(ControlWord);
    }

    /// <summary>
    /// Text of CiA-402 (DS402) status and control words.
    /// </summary>
    public static class Cia402
    {
        public static string StateName(ushort sw)
        {
            if ((sw & 0x4F) == 0x00) return "Not ready to switch on";
            if ((sw & 0x4F) == 0x40) return "Switch on disabled";
            if ((sw & 0x6F) == 0x21) return "Ready to switch on";
            if ((sw & 0x6F) == 0x23) return "Switched on";
            if ((sw & 0x6F) == 0x27) return "Operation enabled";
            if ((sw & 0x6F) == 0x07) return "Quick stop active";
            if ((sw & 0x4F) == 0x0F) return "Fault reaction active";
            if ((sw & 0x4F) == 0x08) return "Fault";
            return "Unknown state";
        }

        static readonly string[] StatusBits = { "Ready to switch on", "Switched on", "Operation enabled", "Fault",
            "Voltage enabled", "Quick stop", "Switch on disabled", "Warning", "Manufacturer 8", "Remote",
            "Target reached", "Internal limit active", "Set-point acknowledge", "Following error",
            "Manufacturer 14", "Manufacturer 15" };

        static readonly string[] ControlBits = { "Switch on", "Enable voltage", "Quick stop (off = active)",
            "Enable operation", "New set-point", "Change set immediately", "Absolute/relative", "Fault reset",
            "Halt", "Change on set-point", "Reserved 10", "Manufacturer 11", "Manufacturer 12",
            "Manufacturer 13", "Manufacturer 14", "Manufacturer 15" };

        static string Bits(ushort word, string[] names)
        {
            var set = new List<string>();
            for (int i = 0; i < 16; i++)
            {
                if ((word & (1 << i)) != 0)
                    set.Add(names[i]);
            }
            return string.Join(", ", set);
        }

        public static string StatusWordToString(ushort sw) => "State: " + StateName(sw) + Environment.NewLine + Bits(sw, StatusBits);

        public static string CommandName(ushort cw)
        {
            if ((cw & 0x80) != 0) return "Fault reset";
            if ((cw & 0x02) == 0) return "Disable voltage";
            if ((cw & 0x06) == 0x02) return "Quick stop";
            if ((cw & 0x87) == 0x06) return "Shutdown";
            if ((cw & 0x8F) == 0x07) return "Switch on / Disable operation";
            if ((cw & 0x8F) == 0x0F) return (cw & 0x100) != 0 ? "Enable operation (halt)" : "Enable operation";
            return "Unknown command";
        }

        public static string ControlWordToString(ushort cw) => "Command: " + CommandName(cw) + Environment.NewLine + Bits(cw, ControlBits);
    }
}
