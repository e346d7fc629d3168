/*
 * Maps numeric drive emergency codes to an ErrorItem that holds a description and a resolution,
 * and formats them as one readable message. The lookup table is a static dictionary that starts
 * out null and is filled on the first call to Get. Callers use Get or GetString, and GetString
 * goes through Get, so either one triggers that fill. Codes missing from the table get a generic
 * item that is built on the spot and never stored.
 */
using System.Collections.Generic;
using ElmoMotionControlComponents.Common.EASComponents.Personality;

namespace ZalteNo
{
    /// <summary>
    /// Every member is static, so all callers share one table for the life of the process.
    /// </summary>
    public class MaestroEmergencyCodes
    {
        /// <summary>
        /// Null until BuildListOnce runs, and that null check is what marks the table as not yet
        /// built. Once assigned, it stays in place and Add fills it.
        /// </summary>
        private static Dictionary<int, ErrorItem> _emergencyCodes;


        /// <summary>
        /// Always returns an item and never null: a stored one when the code is in the table,
        /// otherwise a fresh fallback item.
        /// </summary>
        public static ErrorItem Get(int code)
        {
            // Must run before the lookup, because _emergencyCodes is null until the first build
            // and TryGetValue on it would throw.
            BuildListOnce();
            ErrorItem item;

            // The key is the exact code, with no masking or range matching. A code that differs
            // from a stored one by any value falls through to the fallback.
            if (_emergencyCodes.TryGetValue(code, out item))
            {
                return item;
            }
            else
            {
                // A new fallback object is built on each call for an unknown code, and it keeps
                // the caller's code. It is not added to the dictionary, so later lookups of that
                // code also miss.
                return new ErrorItem(code, "Unknown error", @"This error code is not recognized");
            }
        }



        /// <summary>
        /// Builds the text from Get's item, so unknown codes still give a full message carrying the
        /// fallback text.
        /// </summary>
        public static string GetString(int code)
        {
            ErrorItem e = Get(code);
            // TrimEnd strips any run of trailing spaces and periods, not just one, so entries
            // ending in "." or ".." both come out bare. This stops the format below from printing
            // doubled periods.
            var errorText = e.ErrorText.TrimEnd(new char[] {' ', '.'});
            var errorResolution = e.ErrorResolution.TrimEnd(new char[] { ' ', '.' });
            // X4 pads the hex to at least four digits and adds more if needed. For example, code
            // 4096 gives "Emergency error 0x1000: Reserved. Please refer to Drive DS301
            // documentation." A negative code would print as eight hex digits in two's complement.
            return string.Format("Emergency error 0x{0:X4}: {1}. {2}.", code, errorText, errorResolution);
        }

        #region Build list of error codes

        /// <summary>
        /// The dictionary indexer writes the entry, so adding a code that is already present
        /// replaces the earlier entry and does not throw. The last Add for a code wins.
        /// </summary>
        private static void Add(int code, string description, string resolution)
        {
            var errorItem = new ErrorItem(code, description, resolution);
            // Relies on _emergencyCodes having been assigned first, so Add is only valid inside
            // BuildListOnce after the new Dictionary line.
            _emergencyCodes[code] = errorItem;
        }



        /// <summary>
        /// Runs on every Get, but after the first call it does no work past the null check.
        /// </summary>
        private static void BuildListOnce()
        {
            // A non-null table counts as already built. Because the dictionary is assigned before
            // any entries are added, a non-null table is not proof that filling has finished.
            if (_emergencyCodes != null)
                return;

            // Has to come before the first Add, because Add writes straight into this field.
            _emergencyCodes = new Dictionary<int, ErrorItem>();

            {
                // Each entry is the decimal code plus a description and a resolution text.
                // GetString shows the code in hex, so when matching against hex values, convert
                // these numbers before comparing.
                Add(4096, "Reserved", @"Please refer to Drive DS301 documentation.");

                Add(8977, "Reserved", @"Please refer to Drive DS301 documentation.");

                Add(9024, "Short Protection.", @"Motor or its wiring may be defective, or drive is faulty.The current has exceeded a range which is considered as a phase-to-phase or phase-to-ground short. Check HW. Check if personality is suitable to HW.Check current controller tuning, of feedback noise in case of analog sensor.");

                Add(12544, "Reserved", @"Please refer to Drive DS301 documentation.");

                Add(12576, "Undervoltage.", @"Power supply is shut down or it has too high output impedance.The amplifier is not measuring the minimum required voltage.Check minimum allowed value in WI[37] (burnt) and WI[38] (actual) command.Check if personality is suitable to HW.Check bus voltage connections (VL) or bus voltage reading AN[6]");

                Add(13072, "Overvoltage.", @"Over-voltage: power-supply voltage is too high or servo drive could not absorb kinetic energy while braking a load. A shunt resistor may be required.The amplifier is measuring a voltage which is higher than the allowed threshold. Check maximum allowed voltage in WI[35] (burnt) and WI[36] (actual) command.Check if personality is suitable to HW.Check bus voltage connections (VL) or bus voltage reading AN[6]");

                Add(17168, "Over-temperature.", @"Drive overheating. The environment is too hot or heat removal is not efficient. Could be due to large thermal resistance between drive and its mounting.The drive is sensing a temperature which exceeds the maximum allowed temperature limit. Check actual temperature in TI[1] (in Celcius), TI[2] in Fahrenheit. Check if personality is suitable to HWIncrease TS or decrease XP[2].");

                Add(21120, "Gantry position error.", @"Gantry yaw or stepper closed loop position error.");

                Add(21121, "Timing Error", @"Please refer to Drive DS301 documentation.");

                Add(21122, "Reserved", @"Please refer to Drive DS301 documentation.");

                Add(21504, "Cannot start motor", @"Please refer to Drive DS301 documentation.");

                // The trailing ".." here and in several entries below is removed by the TrimEnd in
                // GetString. The raw text from Get still contains it.
                Add(21569, "Disabled by Limit switch", @"Please refer to Drive DS301 documentation..");

                Add(24960, "Stack overflow: fatal exception.", @"May occur if CPU cannot handle a real-time load due to too low a sampling time.");

                Add(24961, "CPU exception: fatal exception.", @"Please refer to Drive DS301 documentation.");

                Add(25088, "User program aborted by an error", @"Please refer to Drive DS301 documentation..");

                // The long description is also trimmed and has a period added in GetString, so
                // whatever sentence ends it is shown as-is in the message.
                Add(25344, "Object mapped to an RPDO returned an error during interpretation or a referenced motion failed to be performed.", @"Check if data of RPDO is correct with respect to the mapped object.Check the reason for the failure as indicated in “Elmo Error Code” (byte 3 aliases to the EC command). Optional reasons may be: parameter is out of range, operating mode is not supported, error mapping in a progress, motor failed to start, etc.");

                Add(25376, "Cannot start due to inconsistent database.", @"This type of database inconsistency is reflected in status SR report and in CD CPU dump report..");

                Add(28961, "Motor stuck.", @"Motor stuck - the motor is powered but is not moving according to the definition of CL[2] and CL[3]. A stuck motor indication can be requested by using CL[2], CL[3] and CL[4] according to the following logic:If the motor speed is lower than CL[2] (in counts/sec) and the measured current is higher than CL[3] (in amperes), and if this is observed for more than CL[4] msec, the motor is considered to be in the Motor Stuck state.Check CL[2], CL[3], CL[4] settings.-Check for physical obstructions.-Check sensor wiring.");

                Add(29440, "Resolver or Analogue Encoder feedback failed", @"Resolver feedback is not ready – Resolver angle was not located yet. Analog encoder or Resolver feedback is either lost or with too low amplitude.Battery Alarm: Absolute Position may be incorrect due to battery power loss. For analog feedbacks check the threshold level in CA [48] and CA[49]For an absolute encoder check the reason in EE[1].The fault causes a commutation search on the next motor enable.");

                Add(29445, "Reserved 1", @"Please refer to Drive DS301 documentation..");

                Add(29446, "Reserved 2", @"Please refer to Drive DS301 documentation..");

                Add(29568, "Feedback loss: no match between encoder and Hall locations. Available in encoder + Hall feedback systems", @"Please refer to Drive DS301 documentation..");

                Add(29569, "Two digital Hall sensors changed at once; only one sensor can be changed at a time.", @"Two digital Hall sensors were changed at the same time. Error occurs because digital Hall sensors must be changed one at a time. Digital halls run too fast or disconnected. Check hall settings and hall connections.");

                Add(33040, "CAN message lost (corrupted or overrun)", @"HW or SW buffer is overflowed. Check the rate of the messages for Sync, NMT or RPDO.");

                Add(33072, "Heartbeat event.", @"Consumer heartbeat time is elapsed. Check settings of consumer heartbeat time. Check if producer message was sent in time.For CAN : The motor was shut due to a heartbeat event or Bus Off state according to CANopen DS301 object 0x1016.For EtherCAT: The motor was shut due to loss of frame or loss of synchronization to the EtherCAT master.");

                Add(33280, "Protocol error (unrecognised NMT request)", @"Please refer to Drive DS301 documentation.");

                Add(33296, "Attempt to access non configured RPDO", @"RPDO received is not mapped or contains incorrect number of bytes. Check the RPDO mapping and the RPDO sent by the host. Check if number of RPDO bytes equals to the bytes that were mapped.");

                Add(33553, "Peak current has been exceeded due to: - Drive malfunction - Badly-tuned current controller", @"The peak current has exceeded the value of MC but has not yet reached the level of a short. This is typically caused by instability of the current loop. Check peak current, KP[1], KI[1] settings.");

                Add(33554, "Reserved", @"Please refer to Drive DS301 documentation.");

                Add(33664, "Cannot find electrical zero of motor when attempting to start motor with an incremental encoder and no digital Hall sensors.", @"Applied motor current may not suffice for moving motor from its place.");

                Add(33665, "Cannot tune current offsets", @"Please refer to Drive DS301 documentation.");

                // Unlike the entries around it, this is not a verbatim string, so each \t becomes
                // a real tab character in the stored resolution text.
                Add(33920, "Speed tracking error.", "The difference between the commanded speed to the control loop and the feedback exceeded the value defined in ER[2]. Speed tracking error = (DV[2] – VX) (for UM=2 or UM=4, 5) This may occur due to:•\tBad tuning of the speed controller•\tToo tight a speed error tolerance•\tInability of motor to accelerate to the required speed due to too low a line voltage or not a powerful enough motor.");

                Add(33921, "Over speed", @"Over speed indication . The motor speed has exceeded the value which is defined in HL[2] or LL[2]. VX smaller than LL[2] or VX larger than HL[2] The motor main speed is reported in VX. Perform tuning.");

                Add(34321, "Position tracking error.", @"Position tracking error DV[3] - PX (UM=5) or DV[3] - PY (UM=4) exceeded position error limit ER[3]. This may occur due to:Bad tuning of the position or speed controllerToo tight a position error toleranceAbnormal motor load, or reaching a mechanical limit.");

                Add(34432, "Feedback is out of position limits.", @"Position limit exceeded: PX smaller than LL[3] or PX larger than HL[3] (UM=5), or PY smaller than LL[3] or PY larger than HL[3] (UM=4).(Compatibility only) The main feedback is reported in PX. Check HL[3], LL[3]Motor position exceeded feedback's limits. To cancel this protection set HL[3]=LL[3]=0. These parameters are in user units");

                Add(65281, "Request by user program “emit” function", @"Please refer to Drive DS301 documentation..");

                // The texts may hold several run-together sentences with no separators. GetString
                // only touches their trailing characters, so the inner spacing is passed through
                // unchanged.
                Add(65282, "DS 402 IP Underflow", @"IP mode failure:Underflow: Interpolated periods defined via object 0x2F75 is elapsed.Interpolation queue full (overflow):  the new set point is received before previous set point was fully processed.Bad sub-index .Wrong set-points order in case of IP sub mode is -1.In case of underflow:Check that a new set-point (object 0x60C1) arrived prior to the time defined by 0x2F75.In case of overflow:Check master Sync or RPDO message rate: it might be higher than the period time (0x60C2). In case of bad index:Check that the mapped set-point object (sub index of 0x60C1)  is relevant to the IP sub-mode. In case of wrong set-point order: Check that the order of set points 0x60C1.1 and 0x60C1.2 are according to the IP sub-mode definition.");

                Add(65296, "Failed to start motor.", @"Commutation auto-phasing failed, and the motor could not be started.A request to initiate the motor using a CANopen Controlword failed.Possible problems may be:-Inhibit/abort switches are active.-Commutation auto-phasing failed.-The PAL is not initiated/burned.-Too little time has passed since the last fault (typically 7.5 msec) or the last motor disable.-Profiler initiation failed due to conflicts between one of the profiler parameter/objects (reason in EE[2]). -Check the reason in EC command");

                // This is the final entry. Any code added after it must still sit inside this
                // method, after the dictionary is created, so that it gets built on first use.
                Add(65312, "Safety.", @"One or two of the safety inputs are in safety state.Check safety indications that are reported in SR bits 14 and 15. Check safety inputs.Turn on the safety inputs");
            }
        }
        #endregion

    }
}
