using System;
using System.IO;
using System.Linq;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// One motor board of an EFA kit (focuser, rotator or a mount axis) at its AUX address.
    /// Positions are 24-bit (GetPosition returns the raw value, 0..0xFFFFFF), as are limits and
    /// rates, all big-endian. A reply with no data where data is due is the board refusing
    /// the command (a NAK): it is thrown as InvalidDataException and not sent again.
    /// </summary>
    public class EfaAxis
    {
        /// <summary>The PEC table has one signed byte per bin.</summary>
        public const int PecTableSize = 88;

        /// <summary>EEPROM address of the saved position (3 bytes, big-endian), from firmware build 3094 on, and before it.</summary>
        private const byte SavedPositionAddress3094 = 0x10;
        private const byte SavedPositionAddress = 0x04;

        private readonly EfaKit _kit;

        public EfaAxis(EfaKit kit, AuxAddress address)
        {
            _kit = kit;
            Address = address;
        }

        public AuxAddress Address { get; }

        private byte[] Send(EfaCommand command, int responseSize, params byte[] data)
        {
            var reply = _kit.Send(Address, command, data, responseSize).DataBytes.ToArray();
            if (responseSize > 0 && reply.Length == 0)
                throw new InvalidDataException("{0} refused {1} (0x{2:X2})".Fmt(Address, command, (byte)command));
            if (reply.Length != responseSize)
                throw new InvalidDataException("Reply of {0} to {1} has {2} bytes, expected {3}".Fmt(Address, command, reply.Length, responseSize));
            return reply;
        }

        private int SendGetInt(EfaCommand command, int responseSize)
        {
            return Send(command, responseSize).Aggregate(0, (value, b) => (value << 8) | b);
        }

        private static byte[] BigEndian(int value, int count)
        {
            return Enumerable.Range(0, count).Select(i => (byte)(value >> (8 * (count - 1 - i)))).ToArray();
        }

        public string GetVersion() => new AuxVersion(Send(EfaCommand.GetVersion, 4)).ToString();
        public int GetModel() => SendGetInt(EfaCommand.GetModel, 2);
        public int GetPosition() => SendGetInt(EfaCommand.GetPosition, 3);
        public void SetEncoderPosition(int position) => Send(EfaCommand.SetPosition, 0, BigEndian(position, 3));

        /// <summary>A goto at full speed, coming to the target from the approach direction.</summary>
        public void GotoCoarse(int position) => Send(EfaCommand.GotoFast, 0, BigEndian(position, 3));

        /// <summary>A goto at low speed, for the last short distance.</summary>
        public void GotoFine(int position) => Send(EfaCommand.GotoSlow, 0, BigEndian(position, 3));

        /// <summary>
        /// Goes to position and then moves on from it at ticksPerSec (a goto that ends in tracking): the rate, then the
        /// goto, as a hand control's pass-through packet carries at most 3 data bytes.
        /// </summary>
        public void GotoRate(int position, int ticksPerSec)
        {
            Send(EfaCommand.GotoRate, 0, BigEndian(ticksPerSec, 3));
            GotoCoarse(position);
        }

        public GotoStatus GetGotoStatus() => (GotoStatus)Send(EfaCommand.SlewDone, 1)[0];

        /// <summary>Slews at rate 0..9; rate 0 stops the slew.</summary>
        public void SlewPositive(int rate) => Send(EfaCommand.MovePos, 0, (byte)rate);
        public void SlewNegative(int rate) => Send(EfaCommand.MoveNeg, 0, (byte)rate);
        public void JogPositiveTicksPerSec(int ticksPerSec) => Send(EfaCommand.SetPosGuiderate, 0, BigEndian(ticksPerSec, 3));
        public void JogNegativeTicksPerSec(int ticksPerSec) => Send(EfaCommand.SetNegGuiderate, 0, BigEndian(ticksPerSec, 3));

        /// <summary>Stops every motion: goto, slew and tracking.</summary>
        public void Stop() => Send(EfaCommand.Stop, 0);
        public void StopSlew() => SlewPositive(0);
        public void StopTrack() => JogPositiveTicksPerSec(0);

        /// <summary>The slew limits are signed 24-bit positions.</summary>
        public int GetMinSlewLimit() => EfaKit.ToSigned24(SendGetInt(EfaCommand.GetMinLimit, 3));
        public int GetMaxSlewLimit() => EfaKit.ToSigned24(SendGetInt(EfaCommand.GetMaxLimit, 3));
        public void SetMinSlewLimit(int position) => Send(EfaCommand.SetMinLimit, 0, BigEndian(position, 3));
        public void SetMaxSlewLimit(int position) => Send(EfaCommand.SetMaxLimit, 0, BigEndian(position, 3));

        public void SetStopDetect(bool enable) => Send(EfaCommand.SetStopDetect, 0, (byte)(enable ? 1 : 0));
        public bool GetStopDetect() => Send(EfaCommand.GetStopDetect, 1)[0] != 0;
        public int GetStopThreshold() => Send(EfaCommand.GetStopThreshold, 1)[0];
        public void SetStopThreshold(byte threshold) => Send(EfaCommand.SetStopThreshold, 0, threshold);

        public void SetCalibrationState(bool calibrated) => Send(EfaCommand.SetCalibration, 0, (byte)(calibrated ? 1 : 0));
        public bool IsCalibrated() => Send(EfaCommand.GetCalibration, 1)[0] != 0;

        public void SetApproachDirection(EfaApproachDirection direction) => Send(EfaCommand.SetApproach, 0, (byte)direction);
        public EfaApproachDirection GetApproachDirection() => (EfaApproachDirection)Send(EfaCommand.GetApproach, 1)[0];

        public int GetPositiveBacklash() => Send(EfaCommand.GetPosBacklash, 1)[0];
        public int GetNegativeBacklash() => Send(EfaCommand.GetNegBacklash, 1)[0];
        public void SetPositiveBacklash(int backlash) => Send(EfaCommand.SetPosBacklash, 0, (byte)backlash);
        public void SetNegativeBacklash(int backlash) => Send(EfaCommand.SetNegBacklash, 0, (byte)backlash);

        public bool GetCordwrapEnabled() => Send(EfaCommand.PollCordwrap, 1)[0] != 0;
        public void SetCordwrapEnabled(bool enable) => Send(enable ? EfaCommand.EnableCordwrap : EfaCommand.DisableCordwrap, 0);
        public int GetCordwrapPosition() => SendGetInt(EfaCommand.GetCordwrapPos, 3);
        public void SetCordwrapPosition(int position) => Send(EfaCommand.SetCordwrapPos, 0, BigEndian(position, 3));

        public byte ReadEEProm(byte address) => Send(EfaCommand.ReadEeprom, 1, address)[0];
        public void WriteEEProm(byte address, byte value) => Send(EfaCommand.WriteEeprom, 0, address, value);

        /// <summary>
        /// The position the board saved in its EEPROM (where it starts after power-up); firmware
        /// from build 3094 on keeps it at another address.
        /// </summary>
        public int GetSavedPosition(bool useVersion3094)
        {
            byte address = useVersion3094 ? SavedPositionAddress3094 : SavedPositionAddress;
            return Enumerable.Range(0, 3).Aggregate(0, (value, i) => (value << 8) | ReadEEProm((byte)(address + i)));
        }

        #region PEC (mount axes)
        public void FindPecIndex() => Send(EfaCommand.SeekIndex, 0);
        public bool IsPecIndexFound() => Send(EfaCommand.AtIndex, 1)[0] != 0;
        public void StartRecordingPec() => Send(EfaCommand.PecRecordStart, 0);
        public void StopRecordingPec() => Send(EfaCommand.PecRecordStop, 0);
        public bool IsPecRecording() => Send(EfaCommand.PecRecordDone, 1)[0] == 0;
        public void StartPlayingPec() => Send(EfaCommand.PecPlayback, 0, 1);
        public void StopPlayingPec() => Send(EfaCommand.PecPlayback, 0, 0);

        /// <summary>The bin the worm is in now, and whether the index has been found and the worm is at it.</summary>
        public void GetPecBin(out byte bin, out byte atIndex)
        {
            var reply = Send(EfaCommand.GetPecBin, 2);
            bin = reply[0];
            atIndex = reply[1];
        }

        /// <summary>The PEC table as signed values, read 8 bins a packet.</summary>
        public int[] GetSignedPecTable()
        {
            var table = new int[PecTableSize];
            for (int offset = 0; offset < PecTableSize; offset += 8)
            {
                int count = Math.Min(8, PecTableSize - offset);
                var chunk = Send(EfaCommand.GetPecTable, count, (byte)offset, (byte)count);
                for (int i = 0; i < count; i++)
                    table[offset + i] = (sbyte)chunk[i];
            }
            return table;
        }

        /// <summary>Writes the table (bytes holding signed values), a few bins a packet: the offset and up to 7 bins (2 through a hand control).</summary>
        public void SetPecTable(byte[] table)
        {
            int chunkSize = _kit.Mode == EfaProtocolMode.FocuserInProxy ? 2 : 7;
            for (int offset = 0; offset < table.Length; offset += chunkSize)
                Send(EfaCommand.SetPecTable, 0, new[] { (byte)offset }.Concat(table.Skip(offset).Take(chunkSize)).ToArray());
        }
        #endregion
    }
}
