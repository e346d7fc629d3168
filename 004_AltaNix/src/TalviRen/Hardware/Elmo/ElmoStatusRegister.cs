/*
 * Decodes a 32-bit drive status word into named fields. Each property reads a bit range through
 * Field, and ToString lists the fields as "name: value" lines joined by the platform newline. The
 * value is set once in the constructor and never changes.
 */
using System.Collections.Generic;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// An Elmo drive's status register (SR); ToString gives the decoded fields, one per line.
    /// Bits 14 and 15 are the STO inputs and 24-26 the hall sensors (the Elmo graph's SR items);
    /// 22 (STO error) and 23 (target reached) are our choice, and the simulated drive's.
    /// </summary>
    public class ElmoStatusRegister
    {
        public uint Value { get; }

        public ElmoStatusRegister(uint value)
        {
            Value = value;
        }

        /// <summary>
        /// Keeps the bit pattern of a signed reading instead of throwing on overflow: -1 becomes
        /// 0xFFFFFFFF, with bit 31 still set.
        /// </summary>
        public ElmoStatusRegister(int value)
            : this(unchecked((uint)value))
        {
        }

        public string AmplifierStatus => AmplifierStates[Field(1, 3)];
        public bool MotorEnabled => Field(4, 1) == 1;
        public bool FaultOccurred => Field(6, 1) == 1;
        /// <summary>
        /// The three-bit field is offset by 1, so raw values 0 to 7 map to enum values 1 to 8.
        /// </summary>
        public ElmoProfilerMode CurrentProfilerMode => (ElmoProfilerMode)(Field(7, 3) + 1);
        public bool IsHomeCaptureActive => Field(11, 1) == 1;
        public bool IsUserProgramRunning => Field(12, 1) == 1;
        public bool IsCurrentLimited => Field(13, 1) == 1;
        public bool IsSafetyInput1OK => Field(14, 1) == 1;
        public bool IsSafetyInput2OK => Field(15, 1) == 1;
        public string RecorderStatus => RecorderStates[Field(16, 2)];
        public bool StoError => Field(22, 1) == 1;
        public bool TargetReached => Field(23, 1) == 1;
        public bool HallAState => Field(24, 1) == 1;
        public bool HallBState => Field(25, 1) == 1;
        public bool HallCState => Field(26, 1) == 1;
        public bool StoppedDueToSwitch => Field(29, 1) == 1;

        /// <summary>
        /// Field shifts the wanted bits down and masks off `width` bits. With a Value of 0x12,
        /// Field(1, 3) is (0x12 &gt;&gt; 1) &amp; 7 = 1, which is "Under voltage", and Field(4, 1)
        /// is 1, motor on.
        /// </summary>
        uint Field(int bit, int width) => (Value >> bit) & ((1u << width) - 1);

        /// <summary>
        /// There are eight entries for the three-bit amplifier field and four for the two-bit
        /// recorder field, so any field value is a valid index.
        /// </summary>
        static readonly string[] AmplifierStates = { "OK", "Under voltage", "Over voltage", "Reserved 3",
            "Reserved 4", "Short circuit", "Over temperature", "Reserved 7" };

        static readonly string[] RecorderStates = { "Inactive", "Waiting for trigger", "Finished", "Recording" };

        public override string ToString()
        {
            // ToString also reads bits that have no property (5, 10, 28 and 30). It shows the
            // three hall bits as one number from 0 to 7, with bit 24 as the lowest.
            var lines = new List<string>
            {
                "Amplifier: " + AmplifierStates[Field(1, 3)],
                "Motor on: " + (Field(4, 1) == 1),
                "Reference mode: " + (Field(5, 1) == 1),
                "Motor failure latched: " + (Field(6, 1) == 1),
                "Unit mode: " + (Field(7, 3) + 1),
                "Gain scheduling: " + (Field(10, 1) == 1),
                "Homing active: " + (Field(11, 1) == 1),
                "Program running: " + (Field(12, 1) == 1),
                "Current limit: " + (Field(13, 1) == 1),
                "STO1 OK: " + IsSafetyInput1OK,
                "STO2 OK: " + IsSafetyInput2OK,
                "Recorder: " + RecorderStates[Field(16, 2)],
                "Hall sensors: " + Field(24, 3),
                "CPU stack overflow: " + (Field(28, 1) == 1),
                "Limit stop active: " + (Field(29, 1) == 1),
                "User program error: " + (Field(30, 1) == 1),
            };
            return string.Join(System.Environment.NewLine, lines);
        }
    }
}
