/*
 * Talks to one servo axis at a fixed AUX address through a shared AuxCommSession. Every public
 * method becomes one command byte plus payload sent through Send, which returns the reply's data
 * bytes. Multi-byte values are big-endian on the wire. They are built and read with BitConverter
 * plus Reverse, while WelteRiaAxisValueType decides per value ID whether the 4 bytes hold an int
 * or a float. ParseStatusWord is a pure helper that splits a status integer read from the axis
 * into its fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviRen.MotionControl;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// One WelteRia servo axis on the AUX bus. Values travel by WelteRiaAxisValue ID as 4 bytes
    /// big-endian, int or float per WelteRiaAxisValueType; GetValues returns each boxed as int or
    /// float. Commands: 01 get values (IDs), 02 set value (ID, value), 03 goto (position,
    /// velocity, acceleration; -1 = the axis default), 04 stop, 05 find home, FE version.
    /// </summary>
    public class WelteRiaAxisClient
    {
        private const byte CmdGetValues = 0x01;
        private const byte CmdSetValue = 0x02;
        private const byte CmdGoto = 0x03;
        private const byte CmdStop = 0x04;
        private const byte CmdFindHome = 0x05;
        private const byte CmdGetVersion = 0xFE;

        private readonly AuxCommSession _aux;

        public WelteRiaAxisClient(AuxCommSession aux, AuxAddress address)
        {
            _aux = aux;
            Address = address;
        }

        public AuxAddress Address { get; }

        private byte[] Send(byte command, params byte[] data)
        {
            // Goes through the session's SendReceiveRetry and returns only the reply's data bytes
            // as a fresh array.
            return _aux.SendReceiveRetry(Address, (GenericAuxCommand)command, data).DataBytes.ToArray();
        }

        public AuxVersion GetVersionExtended()
        {
            return new AuxVersion(Send(CmdGetVersion));
        }

        public object[] GetValues(params WelteRiaAxisValue[] ids)
        {
            // Sends each ID as one byte, in the order given, and expects the values back in that
            // same order.
            var reply = Send(CmdGetValues, ids.Select(id => (byte)id).ToArray());
            // Each value takes 4 bytes, so three IDs need a 12-byte reply; any other length throws
            // before decoding.
            if (reply.Length != 4 * ids.Length)
                throw new FormatException(string.Format("Reply to get values has {0} bytes, expected {1}", reply.Length, 4 * ids.Length));
            var values = new object[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                // Reverses the big-endian wire bytes for BitConverter. For example, 00 00 01 2C
                // decodes as the int 300.
                var bytes = reply.Skip(4 * i).Take(4).Reverse().ToArray();
                if (WelteRiaAxisValueType.Get(ids[i]) == typeof(float))
                    values[i] = BitConverter.ToSingle(bytes, 0);
                else
                    values[i] = BitConverter.ToInt32(bytes, 0);
            }
            return values;
        }

        /// <summary>
        /// Sends the value in the ID's own type (an int value is rounded).
        /// </summary>
        public void SetAutoValue(WelteRiaAxisValue id, double value)
        {
            // Math.Round rounds halves to even by default, so 2.5 is sent as 2 and 3.5 as 4.
            if (WelteRiaAxisValueType.Get(id) == typeof(float))
                SetFloatValue(id, value);
            else
                SetValue(id, BitConverter.GetBytes((int)Math.Round(value)));
        }

        public void SetFloatValue(WelteRiaAxisValue id, double value)
        {
            SetValue(id, BitConverter.GetBytes((float)value));
        }

        /// <summary>
        /// Payload is the ID byte followed by the 4 value bytes reversed into big-endian order.
        /// </summary>
        private void SetValue(WelteRiaAxisValue id, byte[] littleEndian)
        {
            Send(CmdSetValue, new[] { (byte)id }.Concat(littleEndian.Reverse()).ToArray());
        }

        public void Goto(int position, int velocity, int acceleration)
        {
            // Sends 12 bytes in the order position, velocity, acceleration, each 4 bytes
            // big-endian.
            Send(CmdGoto, BigEndian(position).Concat(BigEndian(velocity)).Concat(BigEndian(acceleration)).ToArray());
        }

        public void Stop()
        {
            Send(CmdStop);
        }

        public void FindHome()
        {
            Send(CmdFindHome);
        }

        private static IEnumerable<byte> BigEndian(int value)
        {
            return BitConverter.GetBytes(value).Reverse();
        }

        /// <summary>
        /// Bits 0–3 are the motion state, bit 4 is motor enabled, bit 5 is Input1, and bits 8–15
        /// are the error code. For example, 0x0312 gives state 2, enabled, Input1 off, and error 3.
        /// </summary>
        public static WelteRiaAxisStatusWord ParseStatusWord(int statusWord)
        {
            return new WelteRiaAxisStatusWord
            {
                MotionState = (MotionState)(statusWord & 0x0F),
                IsMotorEnabled = (statusWord & 0x10) != 0,
                Input1 = (statusWord & 0x20) != 0,
                ErrorCode = (MotorError)((statusWord >> 8) & 0xFF),
            };
        }
    }
}
