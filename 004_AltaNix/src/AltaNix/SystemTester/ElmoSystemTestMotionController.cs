using System;
using TalviRen.Hardware.Elmo;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// The system tester's axis on an Elmo drive, over the Elmo tester's session. Positions are
    /// degrees from the encoder counts (CA[18] per revolution, unless the script sets
    /// "countsperunit"); the M3 mirror is moved by the drive's user program (UI[2] target port) and
    /// its port sensors are inputs IB[19] and IB[20], as in the M3 control window.
    /// </summary>
    class ElmoSystemTestMotionController : SystemTestMotionController
    {
        public ElmoSystemTestMotionController(ElmoCommSession elmo)
        {
            Elmo = elmo;
            HasHallSensors = true;
        }

        public ElmoCommSession Elmo { get; }

        public override bool IsConnected => Elmo.IsConnected;

        public override void EnableMotor() => Elmo.SendCommand("MO=1");

        public override void DisableMotor() => Elmo.SendCommand("MO=0");

        public override void Stop() => Elmo.SendCommand("ST");

        public override void GetDriveSettings()
        {
            CountsPerDegOrMicron = Elmo.GetInt("CA[18]") / 360.0;
        }

        public override void GetBasicStatus()
        {
            Elmo.ClearRequests();
            var sr = Elmo.AddRequest("SR");
            var px = Elmo.AddRequest("PX");
            var pe = Elmo.AddRequest("PE");
            var vx = Elmo.AddRequest("VX");
            var iq = Elmo.AddRequest("IQ");
            var ip = Elmo.AddRequest("IP");
            var ms = Elmo.AddRequest("MS");
            var temp = Elmo.AddRequest("TI[2]");
            Elmo.SendReceiveThrow();

            var status = new ElmoStatusRegister(sr.ResponseAsInt);
            Position_Degs_Microns = px.ResponseAsDouble / CountsPerDegOrMicron;
            PositionError_Arcsec_Microns = pe.ResponseAsDouble / CountsPerDegOrMicron * 3600.0;
            VelocityPerSec_Degs_Microns = vx.ResponseAsDouble / CountsPerDegOrMicron;
            CurrentAmps = iq.ResponseAsDouble;
            HeatsinkTempF = (int)temp.ResponseAsDouble;
            IsMotorEnabled = status.MotorEnabled;
            HallAState = status.HallAState;
            HallBState = status.HallBState;
            HallCState = status.HallCState;
            // Inputs 1 and 2 are IP bits 16 and 17.
            Inputs = new[] { (ip.ResponseAsInt & (1 << 16)) != 0, (ip.ResponseAsInt & (1 << 17)) != 0 };
            // MS 0 = in position, 1 = motor off; both mean no move is running.
            IsGotoFinished = ms.ResponseAsInt < 2;

            if (status.FaultOccurred)
                SetError("Motor fault: " + string.Join(", ", ElmoDriveFault.GetDescriptions((uint)Elmo.GetInt("MF"))));
            else if (!status.MotorEnabled)
                SetError("Motor is disabled");
            else
                ClearErrors();
        }

        internal override void SetAccelPerSec_Degs_Microns(double accelPerSec_Degs_Microns)
        {
            int acc = (int)Math.Round(accelPerSec_Degs_Microns * CountsPerDegOrMicron);
            Elmo.SetValue("AC", acc);
            Elmo.SetValue("DC", acc);
        }

        /// <summary>
        /// The drive's position limits (VL[3], VH[3]) are always in force; they are reported, not switched.
        /// </summary>
        public override void SetControllerLimitsEnabled(bool isEnabled)
        {
            OnMessageLogged(string.Format("Elmo position limits stay in force: {0} to {1} counts", Elmo.GetInt("VL[3]"), Elmo.GetInt("VH[3]")));
        }

        internal override void SendCommand(string rawCommand) => Elmo.SendCommand(rawCommand);

        internal override string GetString(string command) => Elmo.GetString(command);

        internal override void Goto(double targetDegs, double maxVelDegsPerSec)
        {
            Elmo.SetValue("SP", (int)Math.Round(Math.Abs(maxVelDegsPerSec) * CountsPerDegOrMicron));
            Elmo.SetValue("PA", (int)Math.Round(targetDegs * CountsPerDegOrMicron));
            Elmo.SendCommand("BG");
            IsGotoFinished = false;
        }

        internal override void M3BeginGoto(int port) => Elmo.SetValue("UI[2]", port);

        internal override void M3Stop() => Elmo.SetValue("UI[2]", 0);

        internal override bool M3IsAtPort(int targetPort) => Elmo.GetInt("IB[" + (18 + targetPort) + "]") != 0;
    }
}
