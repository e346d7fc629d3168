// Stand-in for the Delta-T dew-heater board on the AUX bus, for the Delta-T tester (AlraDex.DeltaTTester).
// `DeviceSim.exe deltat [--tcp-port N] [--pty PATH] [--udp-port N] [--sensors N] [--fault drop|badsum --fault-every N]`
// listens on 127.0.0.1:N (default 2242; 0 picks a free port), and/or talks on the pty PATH (one end of a socat pty pair),
// and answers the Stellaris locator's UDP discovery on 127.0.0.1 (default port 23; 0 = off). Packets are framed
// 3B, len, src, dst, cmd, data, chk (len = 3 + data, chk = -sum(len..data)); those to address 0x32 are answered from a
// small model: sensor temperatures drift, heaters warm their sensors and stay as set, a rescan finds the configured
// sensors with the IDs written to them, MAC/IP/serial number read back as written. --fault drops or spoils the
// checksum of every Nth reply (for the retry tests).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceSim {
	class DeltaTSim {
		const byte Address = 0x32;

		class Sensor {
			public byte[] Rom;
			public byte StoredId;    // the user byte the ID is written to
			public double BaseTemp;
		}

		readonly object _lock = new object();
		readonly Stopwatch _clock = Stopwatch.StartNew();
		readonly Random _rnd = new Random();
		readonly List<Sensor> _sensors = new List<Sensor>();
		List<Sensor> _scanned = new List<Sensor>();
		List<byte> _scannedIds = new List<byte>();
		readonly bool[] _heaterOn = new bool[4];
		readonly int[] _heaterPeriodMsec = new int[4];
		readonly int[] _heaterPwm = new int[4];
		readonly BaseControllerSim _base = new BaseControllerSim(new byte[] { 192, 168, 1, 42, 255, 255, 255, 0, 192, 168, 1, 1 },
			new byte[] { 0x00, 0x1A, 0xB6, 0x03, 0x2D, 0x41 }, new byte[] { 0x00, 0x00, 0x12, 0x34 });
		bool _dfu;
		ReplyFaults _faults;

		public static int Run(string[] options) {
			var sim = new DeltaTSim();
			int numSensors = int.Parse(Program.Option(options, "--sensors", "4"));
			for (int i = 0; i < numSensors; i++) {
				var rom = new byte[] { 0x28, (byte)(0x40 + 7 * i), 0x3C, (byte)i, 0x07, 0x00, 0x00, 0 };
				rom[7] = AuxBus.Crc8(rom, 7);
				sim._sensors.Add(new Sensor { Rom = rom, StoredId = (byte)i, BaseTemp = 12.0 + 1.5 * i });
			}
			sim.Rescan();
			sim._faults = new ReplyFaults(options);

			AuxBus.StartLocator("deltat", options, "23", 0x0B, "Delta-T (DeviceSim)", () => {
				lock (sim._lock) {
					return sim._base.Mac;
				}
			});
			AuxBus.Listen("deltat", options, "2242", stream => AuxBus.Serve(stream, sim.Reply), port => sim._base.TcpPort = port, () => {
				lock (sim._lock) {
					sim._dfu = false;    // a new connection finds the board out of DFU again
				}
			});
			return 0;
		}

		byte[] Reply(byte[] frame) {
			if (frame[3] != Address) {
				return null;    // not for us
			}
			lock (_lock) {
				return Answer(frame[2], frame[4], AuxBus.Data(frame));
			}
		}

		/// <summary>The framed reply to one command, or null for none.</summary>
		byte[] Answer(byte src, byte cmd, byte[] d) {
			if (_dfu) {
				return null;
			}
			byte[] data = Execute(cmd, d);
			if (data == null) {
				return null;
			}
			return _faults.Apply(AuxBus.Frame(Address, src, cmd, data));
		}

		byte[] Execute(byte cmd, byte[] d) {
			int arg = d.Length > 0 ? d[0] : 0;
			switch (cmd) {
			case 0xFE:    // CMD_GET_VERSION: 2.1, build 26348 (yyddd)
				return new byte[] { 2, 1, 26348 >> 8, 26348 & 0xFF };
			case 0x05:    // MTR_GET_MODEL: board revision
				return new byte[] { 0x02 };
			case 0x80:    // CMD_FORCE_RESET: the board restarts with the programmed MAC and a fresh scan
				_base.Reset();
				Array.Clear(_heaterOn, 0, _heaterOn.Length);
				Rescan();
				return new byte[0];
			case 0x81:    // CMD_FORCE_BOOT: acknowledged, then silent in DFU
				_dfu = true;
				return new byte[0];
			case 0x26:    // TEMP_GET (sensor ID): MSB, LSB in 1/16 C
				int idx = _scannedIds.IndexOf((byte)arg);
				if (idx < 0) {
					return new byte[] { 0xFF, 0xFF };
				}
				short raw = Raw(_scanned[idx]);
				return new byte[] { (byte)(raw >> 8), (byte)raw };
			case 0x29:    // GET_TEMP_SENSOR_ROM (index)
				return arg < _scanned.Count ? (byte[])_scanned[arg].Rom.Clone() : Enumerable.Repeat((byte)0xFF, 8).ToArray();
			case 0x2A:    // GET_TEMP_SENSOR_SCRATCHPAD (index)
				if (arg >= _scanned.Count) {
					return Enumerable.Repeat((byte)0xFF, 9).ToArray();
				}
				short t = Raw(_scanned[arg]);
				var sp = new byte[] { (byte)t, (byte)(t >> 8), _scanned[arg].StoredId, 0, 0x7F, 0xFF, 0x0C, 0x10, 0 };
				sp[8] = AuxBus.Crc8(sp, 8);
				return sp;
			case 0x2B:    // GET_NUM_TEMP_SENSORS
				return new byte[] { (byte)_scanned.Count };
			case 0x2E:    // GET_TEMP_SENSOR_ADDRESS (index)
				return new byte[] { arg < _scanned.Count ? _scanned[arg].StoredId : (byte)0xFF };
			case 0x2F:    // SET_TEMP_SENSOR_ADDRESS (index, ID): written to the sensor, used from the next scan
				if (arg < _scanned.Count && d.Length > 1) {
					_scanned[arg].StoredId = d[1];
				}
				return new byte[0];
			case 0xB1:    // COH_ON_MANUAL (index, period ms MSB, LSB, PWM %)
				if (arg < _heaterOn.Length && d.Length >= 4) {
					_heaterOn[arg] = true;
					_heaterPeriodMsec[arg] = (d[1] << 8) | d[2];
					_heaterPwm[arg] = d[3];
				}
				return new byte[0];
			case 0xB4:    // COH_OFF (index)
				if (arg < _heaterOn.Length) {
					_heaterOn[arg] = false;
				}
				return new byte[0];
			case 0xB5:    // COH_REPORT (index)
				if (arg >= _heaterOn.Length) {
					return new byte[0];
				}
				return new byte[] { (byte)arg, (byte)(_heaterOn[arg] ? 1 : 0), (byte)(_heaterPeriodMsec[arg] >> 8), (byte)_heaterPeriodMsec[arg], (byte)_heaterPwm[arg] };
			case 0xB7:    // COH_DETECTPOWER: 1 = 12 V present
				return new byte[] { 1 };
			case 0xBF:    // COH_RESCAN
				Rescan();
				return new byte[] { (byte)_scanned.Count };
			default:
				return _base.Execute(cmd, d);    // unknown commands get no reply
			}
		}

		/// <summary>A 1-Wire search finds the sensors in ROM order and reads each one's ID.</summary>
		void Rescan() {
			_scanned = _sensors.OrderBy(s => BitConverter.ToUInt64(s.Rom, 0)).ToList();
			_scannedIds = _scanned.Select(s => s.StoredId).ToList();
		}

		/// <summary>The temperature in 1/16 C: a slow drift, a little noise, and the warmth of a heater that is on
		/// (heater 0 warms ID 0, heater 1 ID 2).</summary>
		short Raw(Sensor s) {
			double t = s.BaseTemp + 0.8 * Math.Sin(_clock.Elapsed.TotalSeconds / 20 + s.BaseTemp) + 0.05 * (_rnd.NextDouble() - 0.5);
			if (s.StoredId == 0 && _heaterOn[0]) {
				t += _heaterPwm[0] / 10.0;
			}
			if (s.StoredId == 2 && _heaterOn[1]) {
				t += _heaterPwm[1] / 10.0;
			}
			return (short)Math.Round(t * 16);
		}
	}
}
