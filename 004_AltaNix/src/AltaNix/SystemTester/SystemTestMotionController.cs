/*
 * Abstract base for a controller that drives one test axis. Subclasses implement connection, motor
 * enable, motion, raw commands and status queries, and publish readings through the protected-set
 * properties. DefaultAxis selects the units: focuser axes are linear and use microns, and all
 * other axes use degrees. Error state is held in HasMotorError and MotorErrorDetails, changed only
 * through SetError and ClearErrors. Log text is raised through MessageLogged. The M3 members are
 * optional overrides.
 */
using AltaNix.SystemTester;
using System;

namespace AltaNix.SystemTester {
	public abstract class SystemTestMotionController {
		public abstract bool IsConnected { get; }
		public abstract void EnableMotor();
		public abstract void DisableMotor();
		public abstract void Stop();
		public abstract void GetDriveSettings();
		public abstract void GetBasicStatus();

		internal abstract void SetAccelPerSec_Degs_Microns(double accelPerSec_Degs_Microns);

		public abstract void SetControllerLimitsEnabled(bool isEnabled);

		internal abstract void SendCommand(string rawCommand);

		internal abstract void Goto(double targetDegs, double maxVelDegsPerSec);

		internal abstract string GetString(string command);

		public event Action<string> MessageLogged;
		/// <summary>
		/// The null-conditional call makes raising the event a no-op when nothing has subscribed.
		/// </summary>
		protected void OnMessageLogged(string message) => MessageLogged?.Invoke(message);

		public TestAxisId DefaultAxis { get; set; }
		/// <summary>
		/// Only Focuser1 and Focuser2 count as linear; any other axis ID is treated as rotary, so
		/// UnitNameSingular gives "degree".
		/// </summary>
		public bool IsLinearAxis => DefaultAxis == TestAxisId.Focuser1 || DefaultAxis == TestAxisId.Focuser2;
		public string UnitNameSingular => IsLinearAxis ? "micron" : "degree";
		public double CountsPerDegOrMicron { get; set; }
		public double Position_Degs_Microns { get; protected set; }
		public double PositionError_Arcsec_Microns { get; protected set; }
		public double VelocityPerSec_Degs_Microns { get; protected set; }
		public virtual bool IsGotoFinished { get; protected set; }
		public virtual bool IsHomingFinished { get; protected set; }
		public double CurrentAmps { get; protected set; }
		public int HeatsinkTempF { get; protected set; }
		public bool IsMotorEnabled { get; protected set; }
		public bool HallAState { get; protected set; }
		public bool HallBState { get; protected set; }
		public bool HallCState { get; protected set; }
		public bool HasMotorError { get; protected set; }
		public string MotorErrorDetails { get; protected set; }

		/// <summary>
		/// Two inputs by default. TestReport.GetSensorReport uses a generated "InputN" name for any
		/// index beyond InputNames.Length.
		/// </summary>
		public bool[] Inputs { get; protected set; } = new bool[2];
		public string[] InputNames { get; protected set; } = new string[] { "Input 1", "Input 2" };

		/// <summary>
		/// Defaults to false, and TestReport then leaves the six Hall ranges out of its sensor
		/// report.
		/// </summary>
		public bool HasHallSensors { get; protected set; } = false;

		protected SystemTestMotionController() {
		}

		public void ClearErrors() {
			HasMotorError = false;
			// Details are reset to an empty string rather than null.
			MotorErrorDetails = "";
		}
		public void SetError(string errorDetails) {
			HasMotorError = true;
			MotorErrorDetails = errorDetails;
		}

		// M3-specific
		internal virtual void FindHome() {
			// The base version has no homing motion and reports homing as finished at once.
			IsHomingFinished = true;
		}
		internal virtual void M3BeginGoto(int port) {
			// Each M3 member throws unless a subclass overrides it.
			throw new NotImplementedException("M3BeginGoto not implemented for this device");
		}

		internal virtual void M3Stop() {
			throw new NotImplementedException("M3Stop not implemented for this device");
		}

		internal virtual bool M3IsAtPort(int targetPort) {
			throw new NotImplementedException();
		}

	}
}
