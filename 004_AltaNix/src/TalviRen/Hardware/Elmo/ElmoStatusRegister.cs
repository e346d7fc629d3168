using System.Collections.Generic;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// An Elmo drive's status register (SR); ToString gives the decoded fields, one per line.
    /// </summary>
    public class ElmoStatusRegister
    {
        public uint Value { get; }

        public ElmoStatusRegister(uint value)
        {
            Value = value;
        }

        uint Field(int bit, int width) => (Value >> bit) & ((1u << width) - 1);

        static readonly string[] AmplifierStates = { "OK", "Under voltage", "Over voltage", "Reserved 3",
            "Reserved 4", "Short circuit", "Over temperature", "Reserved 7" };

        static readonly string[] RecorderStates = { "Inactive", "Waiting for trigger", "Finished", "Recording" };

        static readonly string[] MotionStates = { "Position stabilized", "Reference stationary or motor off", "Reference moving", "Reserved" };

        public override string ToString()
        {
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
                "Motion: " + MotionStates[Field(14, 2)],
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
