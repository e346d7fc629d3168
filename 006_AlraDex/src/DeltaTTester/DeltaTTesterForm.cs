/*
 * A Windows Forms test bench for a Delta-T controller. The user connects over a serial port or
 * TCP, then sends single commands from buttons or runs one of three timer-driven scripts: one
 * repeatedly rescans sensors, one floods the link with commands, and one polls temperatures
 * round-robin into a graph. Every command goes through the shared _deltat object, and most button
 * commands run inside HandleError, which stops all scripts and disconnects on an IOException. A
 * refresh timer re-enables controls from the connection state, updates packet and retry counts,
 * and can re-read scratchpads on each tick. The chosen COM port is kept in a configuration file
 * that is loaded in the constructor and saved whenever the selection changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Config;
using TalviRen.Hardware.DeltaT;
using TalviRen.Hardware.Efa;
using AltaNix;

namespace AlraDex.DeltaTTester {
	// This form is for testing and developing the Stellaris sadio board.
	public class DeltaTTesterForm : Form {
		/// <summary>
		/// Shown on demand and given one sample per responding sensor on each rescan step; owned by
		/// this form and disposed in Dispose.
		/// </summary>
		private RescanGraphForm _rescanGraphForm;
		/// <summary>
		/// Receives one reading per temperature-logger tick; shown when the logger starts and
		/// disposed with this form.
		/// </summary>
		private TemperatureGraphForm _tempGraphForm;
		/// <summary>
		/// Indexed by sensor ID 0–4: the temperature logger cycles through the checked entries, so
		/// the array order must match the sensor IDs the logger requests.
		/// </summary>
		private CheckBox[] _tempCheckboxes;
		/// <summary>
		/// Parallel to _tempCheckboxes; the entry at a sensor ID shows that sensor's latest logged
		/// value or its raw marker bytes.
		/// </summary>
		private Label[] _tempValueLabels;
		/// <summary>
		/// Single device link shared by every handler and timer; created once in the constructor
		/// and reused across connects and disconnects.
		/// </summary>
		private DeltaT _deltat;
		private Configuration _config;
		/// <summary>
		/// Maps sensor ID to scanned array index; null means stale, and the next lookup in
		/// GetIndexForSensorId rebuilds it.
		/// </summary>
		private Dictionary<int, int> sensorIdToIndex;

		/// <summary>
		/// Order matters: the device object must exist before the controller control and
		/// EnableDisableGuiElements use it. The script intervals are applied here once because the
		/// designer attaches the ValueChanged handlers only after it sets the initial values.
		/// </summary>
		public DeltaTTesterForm() {
			InitializeComponent();

			_rescanGraphForm = new RescanGraphForm();
			_tempGraphForm = new TemperatureGraphForm();

			// assign arrays
			_tempCheckboxes = new[] {
				checkBoxMonitorSensor0, checkBoxMonitorSensor1, checkBoxMonitorSensor2, checkBoxMonitorSensor3,
					checkBoxMonitorSensor4
			};
			// Both arrays hold five entries, matching the fixed 0–4 sensor range that the read-all
			// and rescan loops use.
			_tempValueLabels = new[] { labelSensorValue0, labelSensorValue1, labelSensorValue2, labelSensorValue3, labelSensorValue4 };

			// config combo boxes
			comboBoxTemperaturePollingMethod.Items.Add(TemperatureGetMethod.TempGet);
			comboBoxTemperaturePollingMethod.Items.Add(TemperatureGetMethod.Scratchpad);
			// The logger defaults to the TempGet path; choosing Scratchpad switches
			// StepTempLoggerScript to the ID-to-index lookup and byte swap.
			comboBoxTemperaturePollingMethod.SelectedItem = TemperatureGetMethod.TempGet;

			_deltat = new DeltaT();
			// these new controls are disabled on the basic designer because of cross-threading
			// issues, here we get a chance to create the Delta-T interface object and reset
			// the control's reference.
			ucWelteRiaBaseControllerInterface.Controller = new WelteRiaBaseControllerClient(_deltat.Aux, AuxAddress.Delta);
			// Errors raised by the controller control are only logged; unlike HandleError, they
			// neither stop scripts nor disconnect.
			ucWelteRiaBaseControllerInterface.ExceptionOccurred += ex => Log("Error: " + ex.Message);

			// Settings are loaded before the port selector is set, so the last saved port is
			// restored, falling back to COM1 when none was saved.
			_config = new Configuration("DeltaTTester.cfg");
			_config.Load();
			comPortSelector.SelectedPort = _config.Get("ComPort", "COM1");

			// Sets the button states from the current connection state right away instead of
			// waiting for the first refresh tick.
			EnableDisableGuiElements();
			ApplyCommTesterScriptInterval();
			ApplyTempLoggerScriptInterval();
			ApplyRescanScriptInterval();

			AutoTabOrder.Apply(this, 7);
			DetachableTabPages.Apply(tabControl1);
		}

		/// <summary>
		/// Besides the designer components, this form owns both graph forms and the device link, so
		/// all of them are released here.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
				_rescanGraphForm.Dispose();
				_tempGraphForm.Dispose();
				if (_deltat != null) {
					_deltat.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Called from the constructor and on every refresh tick, so the controls follow connection
		/// changes within one tick. Disabling the whole tab control while disconnected blocks every
		/// command page at once.
		/// </summary>
		private void EnableDisableGuiElements() {
			bool connected = _deltat.IsConnected;
			bool disconnected = !connected;
			buttonConnect.Enabled = disconnected;
			buttonConnectEthernet.Enabled = disconnected;
			comPortSelector.Enabled = disconnected;
			buttonConnectReadDisconnect.Enabled = disconnected;

			buttonDisconnect.Enabled = connected;
			tabControl1.Enabled = connected;
		}

		/// <summary>
		/// Rebuild the cached mapping between sensor IDs and array indices. In the next version of the 
		/// Delta-T firmware, the ID for each sensor can be set independently of its scanned array order.
		/// When we need to read from a scratchpad, we need to find the sensor at the correct array index.
		/// To help out with this process, we try to do 1 scratchpad read for each index, then we cache the
		/// results in a dictionary and cross-reference it when necessary.
		/// </summary>
		private void BuildSensorIdToIndexMapping() {
			// Costs one scratchpad read per scanned index. If two indices report the same sensor
			// ID, the later index wins; for example, IDs [1, 1] map ID 1 to index 1.
			sensorIdToIndex = new Dictionary<int, int>();

			int numSensors = _deltat.GetNumTempSensors();
			for (int idx = 0; idx < numSensors; idx++) {
				var sp = _deltat.GetTempSensorScratchpad(idx);
				TempSensorScratchpad spObj = new TempSensorScratchpad(sp);
				sensorIdToIndex[spObj.SensorId] = idx;
			}
		}

		/// <summary>
		/// Called after connecting and after each rescan, since either can change which sensor sits
		/// at which index.
		/// </summary>
		private void InvalidateSensorIdToIndexMapping() {
			this.sensorIdToIndex = null;
		}

		/// <summary>
		/// Gets a mapping for the given ID. If no mapping is found, -1 is returned.
		/// </summary>
		private int GetIndexForSensorId(int id) {
			// Lazy rebuild: the first lookup after an invalidation pays for the scratchpad reads,
			// and later lookups are dictionary hits. With zero sensors the map is empty and every
			// ID yields -1.
			if (sensorIdToIndex == null) {
				BuildSensorIdToIndexMapping();
			}

			int idx;
			if (sensorIdToIndex.TryGetValue(id, out idx)) {
				return idx;
			} else {
				return -1;
			}
		}

		/// <summary>
		/// Updates the UI to show the current Driver communication statistics.
		/// </summary>
		private void UpdateCommStats() {
			// The zero-packet guard avoids dividing by zero before anything is sent. Example: 200
			// packets with 5 retries gives 100.0 * 5 / 200 = 2.50%.
			double percentRetries = 0;
			if (_deltat.NumPacketsSent > 0) {
				percentRetries = 100.0 * _deltat.TotalRetries / _deltat.NumPacketsSent;
			}
			labelCommStats.Text = string.Format("Comm stats: {0} packets sent, {1} retries ({2:0.00}%)",
				_deltat.NumPacketsSent, _deltat.TotalRetries, percentRetries);
		}

		/// <summary>
		/// Writes the indicated text to the built-in logger control, prefixed with the current time.
		/// </summary>
		private void Log(string text) {
			// Millisecond timestamps let entries that timer scripts log within the same second be
			// ordered and timed.
			string time = DateTime.Now.ToString("HH:mm:ss.fff");
			textBoxCommandResults.AppendText(time + ": " + text + Environment.NewLine);
		}

		/// <summary>
		/// Uses string.Format to create a log message of the indicated format string and arguments.
		/// </summary>
		private void Log(string text, params object[] args) {
			// The text is always treated as a format string, so literal braces in it must be
			// doubled or string.Format throws.
			Log(string.Format(text, args));
		}

		/// <summary>
		/// Executes the given action. If the action fails with an IOException, we disconnect and raise
		/// an error dialog. If the action fails with any other exception, we just raise a dialog.
		/// </summary>
		private void HandleError(Action action) {
			// Scripts are stopped in both branches so that a failing timer step does not repeat
			// its error on every tick. The IOException branch also disconnects through
			// ButtonDisconnect_Click, which stops the scripts again before closing the link. Parse
			// errors from the text boxes land in the general branch, which shows a dialog but does
			// not disconnect.
			try {
				action();
			} catch (System.IO.IOException ex) {
				// the port has been closed, indicate that
				StopAllScripts();
				this.ButtonDisconnect_Click(null, null);
				GuiUtil.ErrorDialog("Error: " + ex.Message);
			} catch (Exception ex) {
				StopAllScripts();
				GuiUtil.ErrorDialog("Error: " + ex.Message);
			}
		}

		/// <summary>
		/// Reads the scratchpad at each index up to the chosen count and outputs the index,
		/// the raw data, the decoded result and the read time of each sensor.
		/// </summary>
		private void ReportAllScratchpads() {
			// The count comes from the numeric box, not from the device, so indices beyond the
			// sensors present are still requested. Their decode errors appear on their own lines,
			// and their read errors end the report.
			int numToScan = (int)numericScratchpadCount.Value;
			StringBuilder fullStringBuilder = new StringBuilder();

			try {
				for (int scanIdx = 0; scanIdx < numToScan; scanIdx++) {
					// read the scratch pad (time the read)
					Stopwatch sw = Stopwatch.StartNew();
					var spData = _deltat.GetTempSensorScratchpad(scanIdx);
					string scratchResult;
					// Only decoding is guarded here, so a bad scratchpad yields an error line
					// while the loop continues; a failed read jumps to the outer catch.
					try {
						scratchResult = new TempSensorScratchpad(spData).ToString();
					} catch (Exception ex) {
						scratchResult = "Scratchpad error: " + ex.Message;
					}
					sw.Stop();

					// append the line and result 
					string line1 = "Index " + scanIdx + ": Scratch=" + StringUtil.ToHexString(spData);
					// In append mode the hex dump and the decoded result share one line, and the
					// whole block is appended to the box. Otherwise each index takes two lines and
					// the block replaces the box text.
					if (checkBoxAppendScratchpadInfo.Checked) {
						fullStringBuilder.Append(line1);
					} else {
						fullStringBuilder.AppendLine(line1);
					}
					string readSummary = string.Format(" ({0} ms)", sw.ElapsedMilliseconds);
					fullStringBuilder.AppendLine(" " + scratchResult + readSummary);
				}

				// assign the builder's results to the text box
				if (checkBoxAppendScratchpadInfo.Checked) {
					textBoxRescanStats.AppendText(fullStringBuilder.ToString());
				} else {
					textBoxRescanStats.Text = fullStringBuilder.ToString();
				}
			} catch (Exception ex) {
				// Replaces the box contents, discarding the lines already built for earlier
				// indices.
				textBoxRescanStats.Text = "Error: " + ex.Message;
			}
		}

		/// <summary>
		/// Disables all test scripts
		/// </summary>
		private void StopAllScripts() {
			// Called before disconnecting and from each HandleError branch, so no later tick
			// touches a failed link.
			StopRescanScript();
			StopCommTesterScript();
			StopTempLoggerScript();
		}

		#region Searcher script test

		/// <summary>
		/// Number of rescans that have been performed while running the temp searcher script.
		/// </summary>
		int numRescans = 0;

		/// <summary>
		/// Measures the total running time of the temp searcher script.
		/// </summary>
		Stopwatch rescanTestRunningTime = new Stopwatch();

		/// <summary>
		/// Creates a histogram of the number of sensor IDs that have been found during all rescans.
		/// Collects information for stats.
		/// </summary>
		Dictionary<int, int> sensorIdFoundAfterRescanHistogram = new Dictionary<int, int>();

		/// <summary>
		/// Creates a histogram of the number of sensors that have been found after running each
		/// rescan.
		/// </summary>
		Dictionary<int, int> numSensorsAfterRescanHistogram = new Dictionary<int, int>();

		/// <summary>
		/// Starts the script to test the temp sensor rescan process.
		/// </summary>
		private void StartRescanScript() {
			// A fresh stopwatch restarts the running time, while numRescans and both histograms
			// carry over until Reset stats clears them.
			rescanTestRunningTime = Stopwatch.StartNew();
			timerRescanTempScript.Enabled = true;
		}

		/// <summary>
		/// Call to stop the script to test the temp sensor rescan process.
		/// </summary>
		private void StopRescanScript() {
			timerRescanTempScript.Enabled = false;
		}

		private void ApplyRescanScriptInterval() {
			// Timer.Interval must be positive; the designer minimum of 1 on the numeric box keeps
			// it so.
			timerRescanTempScript.Interval = numericRescanIntervalMsec.IntValue;
		}

		/// <summary>
		/// Step in the rescan/report script (to be used when the rescan tester test script is enabled).
		/// On an error the script is stopped and a message is shown.
		/// </summary>
		private void StepRescanScript() {
			// This method has its own catch, so an error here stops only the rescan script and
			// shows a message box. HandleError around the tick never sees it, so even an
			// IOException does not disconnect.
			try {
				// re-scan the sensors
				int numSensors = _deltat.RescanForTempSensors();
				// A rescan can reorder sensors, so the cached ID-to-index map is dropped before
				// anything reads scratchpads by ID.
				this.InvalidateSensorIdToIndexMapping();
				numRescans++;
				Log("Found " + numSensors + " sensors");

				// record how many sensors were found
				if (!numSensorsAfterRescanHistogram.ContainsKey(numSensors)) {
					numSensorsAfterRescanHistogram[numSensors] = 0;
				}
				numSensorsAfterRescanHistogram[numSensors]++;

				// update the temp readings, rom readings, and scratchpad


				// read the temperature for each sensor first... it's quicker
				// than the ROM
				if (checkBoxAfterRescanReadTemp.Checked) {
					// The bound is fixed at 5, so all five IDs are queried whatever count the
					// rescan returned. Readings of -999.0 are neither counted nor graphed.
					for (int sensorIndex = 0; sensorIndex < 5; sensorIndex++) {
						double temperature = _deltat.GetTemperatureCelsius(sensorIndex);
						Log(" Sensor " + sensorIndex + " temperature: " + temperature.ToString("0.00"));
						if (temperature != -999.0) {
							// perform stats collection on the temp
							if (!sensorIdFoundAfterRescanHistogram.ContainsKey(sensorIndex)) {
								// Keyed by the loop index; counts the rescans in which that sensor
								// returned a reading other than -999.0.
								sensorIdFoundAfterRescanHistogram[sensorIndex] = 0;
							}
							sensorIdFoundAfterRescanHistogram[sensorIndex]++;

							// update the graph
							_rescanGraphForm.AddSample(sensorIndex, numRescans);
						}
					}
				}

				// read all the temperature values for the given sensor ID
				if (checkBoxAfterRescanReadRom.Checked) {
					// ROM results are only logged, so a bad CRC is reported but not counted. An
					// exception from any read ends this step through the catch below.
					for (int sensorId = 0; sensorId < 5; sensorId++) {
						byte[] sensorRom = _deltat.GetTempSensorRom(sensorId);
						TempSensorRom romObj = new TempSensorRom(sensorRom);
						Log(" Sensor " + sensorId + " rom: " + StringUtil.ToHexString(sensorRom) + ", ValidCRC = " + romObj.HasValidCrc);
					}
				}

				// update the scratchpad data for each sensor
				if (checkBoxAfterRescanReadScratchpad.Checked) {
					for (int sensorId = 0; sensorId < 5; sensorId++) {
						byte[] scratchData = _deltat.GetTempSensorScratchpad(sensorId);
						TempSensorScratchpad scratchpadObj = new TempSensorScratchpad(scratchData);
						Log(" Sensor " + sensorId + " scratchpad: " + scratchpadObj);
					}
				}

				// output a test report
				UpdateSensorReport();

				// stop the timer after N sensors?
				if (checkBoxStopAfterNSensors.Checked && numericStopAfterNSensors.Value == numSensors) {
					// Exact match only: with the box set to 4, a rescan that finds 4 sensors stops
					// the script after reporting, while one that finds 5 keeps it running.
					this.StopRescanScript();
				}
			} catch (Exception ex) {
				// after we raise an error, we need to stop the scripting engine
				StopRescanScript();
				System.Windows.Forms.MessageBox.Show("Error running rescan script: " + ex.Message);
				return;
			}
		}

		/// <summary>
		/// Rebuilds the whole report from the counters each time. Percentages divide by numRescans;
		/// for example, 3 of 4 rescans gives 75.00%. After a reset both histograms are empty, so no
		/// division runs while numRescans is zero.
		/// </summary>
		private void UpdateSensorReport() {
			textBoxRescanStats.Clear();

			// total number of rescans that have been performed
			textBoxRescanStats.AppendText(numRescans + " rescans performed" + Environment.NewLine);

			textBoxRescanStats.AppendText(Environment.NewLine);

			// information about the number of times N sensors were found
			textBoxRescanStats.AppendText("Number of times N sensors were found:" + Environment.NewLine);
			// Ordering by key lists the counts in ascending order regardless of the order in which
			// keys were inserted.
			foreach (var kvp in numSensorsAfterRescanHistogram.OrderBy(p => p.Key)) {
				int numSensors = kvp.Key;
				int times = kvp.Value;
				double percent = 100.0 * times / numRescans;
				textBoxRescanStats.AppendText(numSensors + ": " + times + " (" + percent.ToString("0.00") + "%)" + Environment.NewLine);
			}

			textBoxRescanStats.AppendText(Environment.NewLine);

			// information about how many times a given sensor ID was found.
			textBoxRescanStats.AppendText("Number of times sensor ID N was found:" + Environment.NewLine);
			foreach (var kvp in sensorIdFoundAfterRescanHistogram.OrderBy(p => p.Key)) {
				int sensorId = kvp.Key;
				int times = kvp.Value;
				double percent = 100.0 * times / numRescans;
				textBoxRescanStats.AppendText(sensorId + ": " + times + " (" + percent.ToString("0.00") + "%)" + Environment.NewLine);
			}
		}

		#endregion

		#region Command flood tester

		/// <summary>
		/// Starts the script to test the communication with the controller.
		/// </summary>
		private void StartCommTesterScript() {
			timerCommTesterScript.Enabled = true;
		}

		/// <summary>
		/// Call to stop the script to test the communication with the controller.
		/// </summary>
		private void StopCommTesterScript() {
			timerCommTesterScript.Enabled = false;
		}

		private void ApplyCommTesterScriptInterval() {
			// Same positive-interval rule as the rescan timer; the designer default is 10 ms, with
			// a minimum of 1.
			timerCommTesterScript.Interval = numericPollingIntervalMsec.IntValue;
		}

		/// <summary>
		/// Replies are discarded because the point is link load, which shows up in the packet and
		/// retry counts that UpdateCommStats displays. Each tick sends the repeat count times the
		/// checked commands, back to back; for example, repeat 10 with two boxes checked sends 20
		/// requests. The method returns silently while disconnected.
		/// </summary>
		private void StepCommTesterScript() {
			if (!_deltat.IsConnected) {
				return;
			}

			for (int i = 0; i < this.numericCommTestRepeat.IntValue; i++) {
				if (this.checkBoxPollGetVersion.Checked) {
					_deltat.GetVersion();
				}
				if (this.checkBoxPollCohReport.Checked) {
					// Both the heater report here and the temperature read below always target
					// index 0.
					_deltat.GetHeaterReport(0);
				}
				if (this.checkBoxPollGetNumTempSensors.Checked) {
					_deltat.GetNumTempSensors();
				}
				if (this.checkBoxPollTempGet.Checked) {
					_deltat.GetTemperatureCelsius(0);
				}
			}
		}

		#endregion

		#region Temperature Logging

		/// <summary>
		/// The next sensor ID that should be scanned by our temperature polling tool.
		/// </summary>
		int nextSensorIdToScan = 0;

		/// <summary>
		/// Measures the total running time of the temp logger script.
		/// </summary>
		Stopwatch tempLoggerRunningTime = new Stopwatch();

		/// <summary>
		/// Starts the script to log the temperatures.
		/// </summary>
		private void StartTempLoggerScript() {
			// Resetting to 0 means the first tick's search starts at sensor 1 and reaches sensor 0
			// last. Start does not reset the stopwatch, so graph times keep counting from its
			// first start.
			nextSensorIdToScan = 0;
			tempLoggerRunningTime.Start();
			_tempGraphForm.SplitTemperatureCurves();
			_tempGraphForm.Show();
			timerTempLoggerScript.Enabled = true;
		}

		/// <summary>
		/// Call to stop the script to log the temperatures.
		/// </summary>
		private void StopTempLoggerScript() {
			timerTempLoggerScript.Enabled = false;
		}

		private void ApplyTempLoggerScriptInterval() {
			// The designer default is 100 ms, with a minimum of 1 so that the timer interval stays
			// positive.
			timerTempLoggerScript.Interval = numericTempPollingIntervalMsec.IntValue;
		}

		/// <summary>
		/// Reads one sensor per tick, cycling through the checked boxes. Example with boxes 1–3
		/// checked: successive ticks read 1, 2 and 3, then skip 4 and 0 and read 1 again.
		/// </summary>
		private void StepTempLoggerScript() {
			if (!_deltat.IsConnected) {
				return;
			}

			// find the next sensor we've been asked to scan
			int originalSensorToScan = nextSensorIdToScan;
			bool found = false;
			// The index advances before each test, and the loop ends after it wraps back to the
			// starting index and tests it. A sole checked box at the start index is therefore
			// still found after a full lap, and with none checked the lap ends with found false.
			do {
				nextSensorIdToScan++;
				if (nextSensorIdToScan >= _tempCheckboxes.Length) {
					nextSensorIdToScan = 0;
				}
				if (_tempCheckboxes[nextSensorIdToScan].Checked) {
					found = true;
					break;
				}
			} while (nextSensorIdToScan != originalSensorToScan);

			// in case none are chosen, we'll bail
			if (!found) {
				return;
			}

			// we've found the appropriate sensor to scan, read it with the chosen method
			byte[] data;
			// Equals compares the boxed enum from SelectedItem by value, whereas == on object
			// would compare references.
			if (Equals(this.comboBoxTemperaturePollingMethod.SelectedItem, TemperatureGetMethod.Scratchpad)) {
				// read the scratchpad to get the temperates
				int idxOfSensor = this.GetIndexForSensorId(nextSensorIdToScan);

				// setup component array to hold the result
				data = new byte[2];
				// A sensor ID that is absent from the map yields the 0x7F pair, which the display
				// below shows as raw bytes instead of converting it.
				if (idxOfSensor >= 0) {
					// byte order returned by tempo is in reverse order from TempGet
					var returnedData = _deltat.GetTempSensorScratchpad(idxOfSensor);
					data[0] = returnedData[1];
					data[1] = returnedData[0];
				} else {
					data[0] = 0x7F;
					data[1] = 0x7F;
				}
			} else {
				// The TempGet path passes the sensor ID straight to the device, with no index
				// lookup.
				data = _deltat.GetTemperatureRaw(nextSensorIdToScan);
			}

			// we've found a match
			double currentTime = tempLoggerRunningTime.Elapsed.TotalSeconds;
			// Both marker pairs are graphed as null and shown as raw hex; only other byte pairs go
			// through RawTemperatureToCelsius.
			if (data[0] == 0xFF && data[1] == 0xFF) {
				_tempGraphForm.AddReading(nextSensorIdToScan, currentTime, null);
				_tempValueLabels[nextSensorIdToScan].Text = "FF FF";
			} else if (data[0] == 0x7F && data[1] == 0x7F) {
				_tempGraphForm.AddReading(nextSensorIdToScan, currentTime, null);
				_tempValueLabels[nextSensorIdToScan].Text = "7F 7F";
			} else {
				double temperature = EfaConvert.RawTemperatureToCelsius(data[0], data[1]);
				_tempGraphForm.AddReading(nextSensorIdToScan, currentTime, temperature);
				_tempValueLabels[nextSensorIdToScan].Text = temperature.ToString("0.000");
			}
		}

		#endregion

		#region User interface

		private void ComPortSelector_SelectedPortChanged(object sender, EventArgs e) {
			try {
				// Saves on every selection change so the next launch restores the port. If saving
				// fails, the error is reported but the new selection still holds for this session.
				_config.Set("ComPort", comPortSelector.SelectedPort);
				_config.Save();
			} catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show("Error saving config: " + ex.Message);
			}
		}

		private void ButtonConnect_Click(object sender, EventArgs e) {
			try {
				// Any old index map belongs to the previous link, so it is invalidated after a
				// successful connect. Errors show the full exception text in a dialog.
				_deltat.Connect(comPortSelector.SelectedPort);
				InvalidateSensorIdToIndexMapping();
				Log("Connected");
			} catch (Exception ex) {
				GuiUtil.ErrorDialog(ex.ToString(), "Error");
			}
		}

		private void setRetriesToolStripMenuItem_Click(object sender, EventArgs e) {
			// A negative result from the prompt leaves the retry count unchanged; zero is
			// accepted.
			int current = _deltat.Aux.NumRetries;
			current = InputPromptDialog.GetSingleInput<int>("Retries:", current, -1);
			if (current < 0) {
				return;
			}
			_deltat.Aux.NumRetries = current;
		}

		private void connectViaEthernetToolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				// We need to enter an IP address...
				const string DefaultIp = "192.168.1.42";
				// A null result from the prompt cancels without touching the link. Connection
				// errors go only to the log, unlike the dialog that the serial connect shows.
				string ip = InputPromptDialog.GetSingleInput<string>("IP address:", DefaultIp, null);
				if (ip == null) {
					return;
				}

				_deltat.ConnectTcp(ip);
				InvalidateSensorIdToIndexMapping();
				Log("Connected");
			} catch (Exception ex) {
				this.Log("Error: " + ex.Message);
				return;
			}
		}

		private void ButtonDisconnect_Click(object sender, EventArgs e) {
			try {
				// Scripts stop before the link closes, so no timer tick sends on it during or
				// after the disconnect.
				StopAllScripts();
				_deltat.Disconnect();
				Log("Disconnected");
			} catch (Exception ex) {
				GuiUtil.ErrorDialog(ex.ToString(), "Error");
			}
		}

		private void TimerRefresh_Tick(object sender, EventArgs e) {
			// Runs on every refresh tick whether or not a device is connected; read errors from
			// auto read are written into the stats box rather than shown as a dialog.
			this.EnableDisableGuiElements();

			if (this.checkBoxAutoReadScratchpad.Checked) {
				ReportAllScratchpads();
			}

			UpdateCommStats();
		}

		private void ButtonGetVersion_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				var version = _deltat.GetVersion();
				Log("Version: " + version);
				Log("Compiled: " + version.BuildDateTime.ToShortDateString());
			});
		}

		private void buttonGetBoardVersion_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				int version = _deltat.GetBoardRevision();
				// The revision is logged as two hex digits; for example, 10 prints as 0x0A.
				Log("Model: 0x{0:X2}", version);
			});
		}

		private void ButtonHeaterOn_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				// A parse failure throws before any command is sent, so HandleError shows a dialog
				// and stops the scripts without disconnecting.
				int index = int.Parse(textBoxHeaterOnId.Text);
				double periodSec = double.Parse(textBoxHeaterOnPeriodSec.Text);
				int percent = int.Parse(textBoxHeaterOnPwmPercent.Text);
				_deltat.HeaterOn(index, periodSec, percent);
				Log("Heater on, index = {0}, period = {1} seconds, PWM = {2}%", index, periodSec, percent);
			});
		}

		private void ButtonHeaterOff_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				int index = int.Parse(textBoxHeaterOffId.Text);
				_deltat.HeaterOff(index);
				Log("Heater off, index = {0}", index);
			});
		}

		private void ButtonGetReport_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				int index = int.Parse(textBoxReportHeaterId.Text);
				var report = _deltat.GetHeaterReport(index);
				Log(report.ToString());
			});
		}

		private void ButtonReprogram_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				_deltat.PrepareForReprogramming();
				Log("Delta-T switched to DFU mode. Disconnecting...");
			});
		}

		private void ButtonRescanSensors_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				// Drops the cached index map because the rescan can reorder sensors.
				int numSensors = _deltat.RescanForTempSensors();
				InvalidateSensorIdToIndexMapping();
				Log("{0} sensors detected after re-scanning", numSensors);
			});
		}

		private void ButtonGetNumSensors_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				int numSensors = _deltat.GetNumTempSensors();
				Log("{0} sensors currently being monitored", numSensors);
			});
		}

		private void ButtonGetTemp_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				int id = int.Parse(textBoxSensorIdForGetTemp.Text);
				byte[] result = _deltat.GetTemperatureRaw(id);
				// Logs both the converted value and the raw hex, so the bytes behind each
				// temperature stay visible.
				double dC = EfaConvert.RawTemperatureToCelsius(result[0], result[1]);
				Log("{0:0.000} C ({1})", dC, StringUtil.ToHexString(result));
			});
		}

		private void ButtonGetSensorRom_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				int id = int.Parse(textBoxSensorIdForGetRom.Text);
				byte[] romData = _deltat.GetTempSensorRom(id);
				TempSensorRom romObj = new TempSensorRom(romData);
				Log(StringUtil.ToHexString(romData));
				Log(romObj.ToString());
			});
		}

		private void ButtonGetSensorScratch_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				int id = int.Parse(textBoxSensorIdForGetScratch.Text);
				byte[] scratchData = _deltat.GetTempSensorScratchpad(id);
				TempSensorScratchpad scratchObj = new TempSensorScratchpad(scratchData);
				Log(StringUtil.ToHexString(scratchData));
				Log(scratchObj.ToString());
			});
		}

		private void buttonSetTempSensorId_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				// byte.Parse limits both values to 0–255; any other input throws before anything
				// is sent, and HandleError reports it.
				byte curSensorIndex = byte.Parse(this.textBoxSetSensorIndex.Text);
				byte newSensorId = byte.Parse(this.textBoxSetSensorNewId.Text);
				_deltat.SetTempSensorId(curSensorIndex, newSensorId);
				Log("Sensor index {0} changed to ID {1}. Rescan sensors or power cycle unit for this to take effect.", curSensorIndex, newSensorId);
			});
		}

		private void buttonGetTempSensorId_Click(object sender, EventArgs e) {
			// The confirmation is skipped only when the Show warning box is cleared; that box
			// starts checked.
			if (this.checkBoxShowGetSensorAddressWarning.Checked) {
				var result = MessageBox.Show(
					"Prior to firmware 2.1.16056 (on the MK-ii boards), sending this command will cause a HARD CRASH of the Delta-T board and screw up the Stellaris device, requiring " 
					+ " a power cycle of the board to recover! As of 2016/02/26, this bug also affects all " 
					+ " versions of the MK-i board firmware." + Environment.NewLine + Environment.NewLine 
					+ "Are you sure you want to continue?",
					"WARNING", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
				if (result != DialogResult.OK) {
					return;
				}
			}
			this.HandleError(() => {
				byte curSensorIndex = byte.Parse(this.textBoxGetSensorIndex.Text);
				int curSensorId = _deltat.GetTempSensorId(curSensorIndex);
				Log("Sensor index {0} is assigned ID {1}", curSensorIndex, curSensorId);
			});
		}

		private void ButtonReadAllTempSensors_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				// read the temperatures for all sensors
				for (int sensorId = 0; sensorId < 5; sensorId++) {
					// Fixed IDs 0–4; a reading of -999.0 is printed as Not found instead of a
					// number.
					string name = EfaKit.GetSensorNameFromId(sensorId);
					double temperature = _deltat.GetTemperatureCelsius(sensorId);
					string tempString = temperature.ToStringInvariant("0.00");
					if (temperature == -999.0) {
						tempString = "Not found";
					}
					Log("Sensor " + sensorId + " (" + name + "): " + tempString);
				}
				Log("");
			});
		}

		/// <summary>
		/// The script reads all temperature sensors, it reads their ROM and scratchpad values.
		/// Useful for testing reads and writes from/to tempos.
		/// </summary>
		private void buttonReadAllTempSensorDetails_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				for (byte scanIdx = 0; scanIdx < 5; scanIdx++) {
					// Stays -1 when the scratchpad cannot be decoded, so the name lookup and the
					// summary line receive -1.
					int sensorId = -1;

					// read the ROM and the scratchpad
					byte[] sensorRom = _deltat.GetTempSensorRom(scanIdx);
					byte[] scratchData = _deltat.GetTempSensorScratchpad(scanIdx);

					// analyze the scratchpad
					string scratchResult;
					try {
						var spObj = new TempSensorScratchpad(scratchData);
						scratchResult = spObj.ToString();
						sensorId = spObj.SensorId;
					} catch (Exception ex) {
						scratchResult = "Scratchpad error: " + ex.Message;
					}

					// analyze the sensor ID
					string name = EfaKit.GetSensorNameFromId(sensorId);

					// analyze the ROM
					string romResult;
					try {
						var romObj = new TempSensorRom(sensorRom);
						romResult = romObj.ToString();
					} catch (Exception ex) {
						romResult = "ROM error: " + ex.Message;
					}

					// dump the results to the log
					if (checkBoxRomSummaryOnly.Checked) {
						Log("Index " + scanIdx + ": SensorId=" + sensorId +
							", ROM=" + StringUtil.ToHexString(sensorRom));
					} else {
						Log("Index " + scanIdx + ": ID=" + sensorId + " (" + name + ")");
						Log("  Scratch=" + StringUtil.ToHexString(scratchData));
						Log("    " + scratchResult);
						Log("  ROM=" + StringUtil.ToHexString(sensorRom));
						Log("    " + romResult);
					}
				}
				Log("");
			});
		}

		#endregion

		#region Heater Control

		/// <summary>
		/// Switches heater channel 1 on/off with the button
		/// </summary>
		private void RadioButtonHeater1On_CheckedChanged(object sender, EventArgs e) {
			// CheckedChanged fires both when On becomes checked and when clicking Off unchecks it,
			// so this one handler covers both states. Heater 1 maps to device index 0, with a
			// fixed 1.0 s period at 50%.
			this.HandleError(() => {
				if (radioButtonHeater1On.Checked) {
					_deltat.HeaterOn(0, 1.0, 50);
					Log("Heater 1 on");
				} else {
					_deltat.HeaterOff(0);
					Log("Heater 1 off");
				}
			});
		}

		/// <summary>
		/// Same scheme for the second heater, at device index 1.
		/// </summary>
		private void RadioButtonHeater2On_CheckedChanged(object sender, EventArgs e) {
			this.HandleError(() => {
				if (radioButtonHeater2On.Checked) {
					_deltat.HeaterOn(1, 1.0, 50);
					Log("Heater 2 on");
				} else {
					_deltat.HeaterOff(1);
					Log("Heater 2 off");
				}
			});
		}
		#endregion

		private void buttonClearLog_Click(object sender, EventArgs e) {
			this.textBoxCommandResults.Clear();
		}

		private void buttonConnectReadDisconnect_Click(object sender, EventArgs e) {
			// ButtonConnect_Click reports its own errors, so IsConnected decides whether to
			// continue. A failed read still reaches the disconnect, because HandleError catches
			// the failure inside the read handler.
			this.ButtonConnect_Click(null, null);
			if (_deltat.IsConnected) {
				this.ButtonReadAllTempSensors_Click(null, null);
				this.ButtonDisconnect_Click(null, null);
			}
		}

		private void buttonRebootController_Click(object sender, EventArgs e) {
			// The note appears before the command is sent and offers no way to cancel.
			MessageBox.Show("NOTE: This command may not be supported.");
			this.HandleError(() => {
				_deltat.RebootController();
			});
		}

		private void buttonDetectPower_Click(object sender, EventArgs e) {
			this.HandleError(() => {
				int pwrStatus = _deltat.DetectPowerStatus();
				Log("Power status: {0}", pwrStatus);
			});
		}

		private void buttonStartRescanTest_Click(object sender, EventArgs e) {
			this.StartRescanScript();
		}

		private void buttonStopRescanTest_Click(object sender, EventArgs e) {
			this.StopRescanScript();
		}

		private void buttonResetRescanStats_Click(object sender, EventArgs e) {
			// Clears the counter and both histograms and redraws the report; the graph and the
			// running-time stopwatch are left as they are.
			numRescans = 0;
			sensorIdFoundAfterRescanHistogram.Clear();
			numSensorsAfterRescanHistogram.Clear();
			UpdateSensorReport();
		}

		private void buttonShowRescanGraph_Click(object sender, EventArgs e) {
			this._rescanGraphForm.Show();
		}

		private void numericPollingIntervalMsec_ValueChanged(object sender, EventArgs e) {
			ApplyCommTesterScriptInterval();
		}

		/// <summary>
		/// Re-entrancy guard. Windows Forms timers tick on the UI thread, so an overlap can happen
		/// only if something inside the step pumps messages; overlaps are logged and skipped, and
		/// the finally block clears the flag even when the step throws.
		/// </summary>
		private bool inTimerCommTester = false;

		private void timerCommTesterScript_Tick(object sender, EventArgs e) {
			if (inTimerCommTester) {
				this.Log("inTimerCommTester overlap");
				return;
			}

			inTimerCommTester = true;
			try {
				HandleError(() => this.StepCommTesterScript());
			} finally {
				inTimerCommTester = false;
			}
		}

		private void timerRescanTempScript_Tick(object sender, EventArgs e) {
			this.HandleError(() => StepRescanScript());
		}

		private void numericTempPollingIntervalMsec_ValueChanged(object sender, EventArgs e) {
			ApplyTempLoggerScriptInterval();
		}

		private void timerTempLoggerScript_Tick(object sender, EventArgs e) {
			// Each logger tick runs inside HandleError, so any read failure stops all three
			// scripts, and an IOException also disconnects.
			this.HandleError(() => this.StepTempLoggerScript());
		}

		private void buttonShowTempGraph_Click(object sender, EventArgs e) {
			_tempGraphForm.Show();
		}

		private void numericRescanIntervalMsec_ValueChanged(object sender, EventArgs e) {
			this.ApplyRescanScriptInterval();
		}

		private void buttonStartCommTesterScript_Click(object sender, EventArgs e) {
			this.StartCommTesterScript();
		}

		private void buttonStopCommTesterScript_Click(object sender, EventArgs e) {
			this.StopCommTesterScript();
		}

		private void buttonStartTempLoggerScript_Click(object sender, EventArgs e) {
			this.StartTempLoggerScript();
		}

		private void buttonStopTempLoggerScript_Click(object sender, EventArgs e) {
			this.StopTempLoggerScript();
		}

		private void buttonGetAllScratchpads_Click(object sender, EventArgs e) {
			this.ReportAllScratchpads();
		}

		#region Generated UI
		/// <summary>
		/// The controls below are created, placed and wired to the handlers above in
		/// InitializeComponent.
		/// </summary>
		private System.Windows.Forms.Button buttonDisconnect;
		private System.Windows.Forms.Button buttonConnect;
		private System.Windows.Forms.Timer timerRefresh;
		private System.Windows.Forms.Panel panelHeaterControls;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Button buttonGetSensorRom;
		private System.Windows.Forms.Button buttonGetSensorScratch;
		private System.Windows.Forms.Button buttonGetTemp;
		private System.Windows.Forms.TextBox textBoxSetSensorNewId;
		private System.Windows.Forms.TextBox textBoxSetSensorIndex;
		private System.Windows.Forms.TextBox textBoxSensorIdForGetScratch;
		private System.Windows.Forms.TextBox textBoxSensorIdForGetRom;
		private System.Windows.Forms.TextBox textBoxSensorIdForGetTemp;
		private System.Windows.Forms.Button buttonRescanSensors;
		private System.Windows.Forms.Button buttonGetNumSensors;
		private System.Windows.Forms.Button buttonReprogram;
		private System.Windows.Forms.TextBox textBoxCommandResults;
		private System.Windows.Forms.Button buttonClearLog;
		private TalviRen.UserControls.ucComPortSelector comPortSelector;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonConnectReadDisconnect;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioButtonHeater2Off;
		private System.Windows.Forms.RadioButton radioButtonHeater2On;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonHeater1Off;
		private System.Windows.Forms.RadioButton radioButtonHeater1On;
		private System.Windows.Forms.TextBox textBoxReportHeaterId;
		private System.Windows.Forms.TextBox textBoxHeaterOffId;
		private System.Windows.Forms.TextBox textBoxHeaterOnPwmPercent;
		private System.Windows.Forms.Button buttonHeaterOn;
		private System.Windows.Forms.TextBox textBoxHeaterOnPeriodSec;
		private System.Windows.Forms.Button buttonHeaterOff;
		private System.Windows.Forms.TextBox textBoxHeaterOnId;
		private System.Windows.Forms.Button buttonGetReport;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Button buttonReadAllTempSensors;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button buttonGetVersion;
		private System.Windows.Forms.Button buttonGetBoardVersion;
		private System.Windows.Forms.Button buttonReadAllTempSensorDetails;
		private System.Windows.Forms.CheckBox checkBoxRomSummaryOnly;
		private System.Windows.Forms.Button buttonDetectPower;
		private System.Windows.Forms.Button buttonRebootController;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button buttonStartRescanTest;
		private System.Windows.Forms.TextBox textBoxRescanStats;
		private System.Windows.Forms.Button buttonResetRescanStats;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button buttonStopRescanTest;
		private TalviRen.UserControls.ucDoubleUpDown numericRescanIntervalMsec;
		private System.Windows.Forms.Button buttonShowRescanGraph;
		private System.Windows.Forms.Label labelCommStats;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private TalviRen.UserControls.ucDoubleUpDown numericCommTestRepeat;
		private TalviRen.UserControls.ucDoubleUpDown numericPollingIntervalMsec;
		private System.Windows.Forms.CheckBox checkBoxPollTempGet;
		private System.Windows.Forms.CheckBox checkBoxPollGetNumTempSensors;
		private System.Windows.Forms.CheckBox checkBoxPollCohReport;
		private System.Windows.Forms.CheckBox checkBoxPollGetVersion;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.Label label17;
		private TalviRen.UserControls.ucDoubleUpDown numericTempPollingIntervalMsec;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Button buttonShowTempGraph;
		private System.Windows.Forms.Timer timerCommTesterScript;
		private System.Windows.Forms.Timer timerTempLoggerScript;
		private System.Windows.Forms.Timer timerRescanTempScript;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Button buttonStopCommTesterScript;
		private System.Windows.Forms.Button buttonStartCommTesterScript;
		private System.Windows.Forms.Button buttonStopTempLoggerScript;
		private System.Windows.Forms.Button buttonStartTempLoggerScript;
		private System.Windows.Forms.Button buttonSetTempSensorId;
		private System.Windows.Forms.Button buttonGetTempSensorId;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox textBoxGetSensorIndex;
		private System.Windows.Forms.CheckBox checkBoxShowGetSensorAddressWarning;
		private System.Windows.Forms.CheckBox checkBoxAfterRescanReadScratchpad;
		private System.Windows.Forms.CheckBox checkBoxAfterRescanReadRom;
		private System.Windows.Forms.CheckBox checkBoxAfterRescanReadTemp;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.CheckBox checkBoxStopAfterNSensors;
		/// <summary>
		/// When the stop box is checked, each rescan's sensor count is compared with this value for
		/// equality.
		/// </summary>
		private TalviRen.UserControls.ucDoubleUpDown numericStopAfterNSensors;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.CheckBox checkBoxMonitorSensor0;
		private System.Windows.Forms.Label labelSensorValue0;
		private System.Windows.Forms.CheckBox checkBoxMonitorSensor1;
		private System.Windows.Forms.Label labelSensorValue1;
		private System.Windows.Forms.CheckBox checkBoxMonitorSensor2;
		private System.Windows.Forms.CheckBox checkBoxMonitorSensor3;
		private System.Windows.Forms.CheckBox checkBoxMonitorSensor4;
		private System.Windows.Forms.Label labelSensorValue2;
		private System.Windows.Forms.Label labelSensorValue3;
		private System.Windows.Forms.Label labelSensorValue4;
		private System.Windows.Forms.ComboBox comboBoxTemperaturePollingMethod;
		private CheckBox checkBoxReadTempFromScratchpad;
		private Label label25;
		private TabPage tabPage7;
		/// <summary>
		/// The constructor replaces its Controller with a client over the device's Aux link.
		/// </summary>
		private AltaNix.Controls.ucWelteRiaBaseControllerInterface ucWelteRiaBaseControllerInterface;
		private AltaNix.Controls.ucMenuButton buttonConnectEthernet;
		private ContextMenuStrip contextMenuConnectOptions;
		private System.Windows.Forms.ToolStripMenuItem connectViaEthernetToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setRetriesToolStripMenuItem;
		/// <summary>
		/// Sets how many indices ReportAllScratchpads reads, from a default of 5 up to 10000.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericScratchpadCount;
		private System.Windows.Forms.CheckBox checkBoxAutoReadScratchpad;
		private System.Windows.Forms.Button buttonGetAllScratchpads;
		/// <summary>
		/// Owns the timers and the context menu created in InitializeComponent; Dispose releases it
		/// first.
		/// </summary>
		System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox checkBoxAppendScratchpadInfo;

		/// <summary>
		/// Also sets the defaults the scripts rely on: 500 ms rescan interval, 10 ms comm polling
		/// with repeat 1, 100 ms temperature polling, scratchpad count 5 and monitor boxes 1–3
		/// checked. It enables the refresh timer, so refresh ticks begin once the form's message
		/// loop runs. The interval boxes' ValueChanged handlers are attached after their values are
		/// set.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeltaTTesterForm));
			this.buttonDisconnect = new System.Windows.Forms.Button();
			this.buttonConnect = new System.Windows.Forms.Button();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.panelHeaterControls = new System.Windows.Forms.Panel();
			this.checkBoxShowGetSensorAddressWarning = new System.Windows.Forms.CheckBox();
			this.checkBoxRomSummaryOnly = new System.Windows.Forms.CheckBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonReadAllTempSensorDetails = new System.Windows.Forms.Button();
			this.buttonReadAllTempSensors = new System.Windows.Forms.Button();
			this.buttonGetTempSensorId = new System.Windows.Forms.Button();
			this.buttonSetTempSensorId = new System.Windows.Forms.Button();
			this.buttonGetSensorScratch = new System.Windows.Forms.Button();
			this.buttonGetSensorRom = new System.Windows.Forms.Button();
			this.buttonGetTemp = new System.Windows.Forms.Button();
			this.buttonGetNumSensors = new System.Windows.Forms.Button();
			this.textBoxSetSensorNewId = new System.Windows.Forms.TextBox();
			this.buttonRescanSensors = new System.Windows.Forms.Button();
			this.textBoxGetSensorIndex = new System.Windows.Forms.TextBox();
			this.textBoxSetSensorIndex = new System.Windows.Forms.TextBox();
			this.textBoxSensorIdForGetScratch = new System.Windows.Forms.TextBox();
			this.textBoxSensorIdForGetRom = new System.Windows.Forms.TextBox();
			this.textBoxSensorIdForGetTemp = new System.Windows.Forms.TextBox();
			this.buttonReprogram = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButtonHeater2Off = new System.Windows.Forms.RadioButton();
			this.radioButtonHeater2On = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonHeater1Off = new System.Windows.Forms.RadioButton();
			this.radioButtonHeater1On = new System.Windows.Forms.RadioButton();
			this.textBoxReportHeaterId = new System.Windows.Forms.TextBox();
			this.textBoxHeaterOffId = new System.Windows.Forms.TextBox();
			this.textBoxHeaterOnPwmPercent = new System.Windows.Forms.TextBox();
			this.buttonHeaterOn = new System.Windows.Forms.Button();
			this.textBoxHeaterOnPeriodSec = new System.Windows.Forms.TextBox();
			this.buttonHeaterOff = new System.Windows.Forms.Button();
			this.textBoxHeaterOnId = new System.Windows.Forms.TextBox();
			this.buttonGetReport = new System.Windows.Forms.Button();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.buttonGetVersion = new System.Windows.Forms.Button();
			this.buttonGetBoardVersion = new System.Windows.Forms.Button();
			this.buttonDetectPower = new System.Windows.Forms.Button();
			this.buttonRebootController = new System.Windows.Forms.Button();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.numericScratchpadCount = new System.Windows.Forms.NumericUpDown();
			this.checkBoxAppendScratchpadInfo = new System.Windows.Forms.CheckBox();
			this.checkBoxAutoReadScratchpad = new System.Windows.Forms.CheckBox();
			this.buttonGetAllScratchpads = new System.Windows.Forms.Button();
			this.checkBoxStopAfterNSensors = new System.Windows.Forms.CheckBox();
			this.checkBoxAfterRescanReadScratchpad = new System.Windows.Forms.CheckBox();
			this.checkBoxAfterRescanReadRom = new System.Windows.Forms.CheckBox();
			this.checkBoxAfterRescanReadTemp = new System.Windows.Forms.CheckBox();
			this.label23 = new System.Windows.Forms.Label();
			this.numericStopAfterNSensors = new TalviRen.UserControls.ucDoubleUpDown();
			this.numericRescanIntervalMsec = new TalviRen.UserControls.ucDoubleUpDown();
			this.textBoxRescanStats = new System.Windows.Forms.TextBox();
			this.buttonStopRescanTest = new System.Windows.Forms.Button();
			this.buttonShowRescanGraph = new System.Windows.Forms.Button();
			this.buttonResetRescanStats = new System.Windows.Forms.Button();
			this.buttonStartRescanTest = new System.Windows.Forms.Button();
			this.label24 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.label19 = new System.Windows.Forms.Label();
			this.checkBoxPollTempGet = new System.Windows.Forms.CheckBox();
			this.checkBoxPollGetNumTempSensors = new System.Windows.Forms.CheckBox();
			this.checkBoxPollGetVersion = new System.Windows.Forms.CheckBox();
			this.checkBoxPollCohReport = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.buttonStopCommTesterScript = new System.Windows.Forms.Button();
			this.buttonStartCommTesterScript = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.numericCommTestRepeat = new TalviRen.UserControls.ucDoubleUpDown();
			this.numericPollingIntervalMsec = new TalviRen.UserControls.ucDoubleUpDown();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.comboBoxTemperaturePollingMethod = new System.Windows.Forms.ComboBox();
			this.checkBoxReadTempFromScratchpad = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxMonitorSensor0 = new System.Windows.Forms.CheckBox();
			this.labelSensorValue0 = new System.Windows.Forms.Label();
			this.checkBoxMonitorSensor1 = new System.Windows.Forms.CheckBox();
			this.labelSensorValue1 = new System.Windows.Forms.Label();
			this.checkBoxMonitorSensor2 = new System.Windows.Forms.CheckBox();
			this.checkBoxMonitorSensor3 = new System.Windows.Forms.CheckBox();
			this.checkBoxMonitorSensor4 = new System.Windows.Forms.CheckBox();
			this.labelSensorValue2 = new System.Windows.Forms.Label();
			this.labelSensorValue3 = new System.Windows.Forms.Label();
			this.labelSensorValue4 = new System.Windows.Forms.Label();
			this.buttonStopTempLoggerScript = new System.Windows.Forms.Button();
			this.buttonStartTempLoggerScript = new System.Windows.Forms.Button();
			this.buttonShowTempGraph = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.numericTempPollingIntervalMsec = new TalviRen.UserControls.ucDoubleUpDown();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.ucWelteRiaBaseControllerInterface = new AltaNix.Controls.ucWelteRiaBaseControllerInterface();
			this.textBoxCommandResults = new System.Windows.Forms.TextBox();
			this.buttonClearLog = new System.Windows.Forms.Button();
			this.buttonConnectReadDisconnect = new System.Windows.Forms.Button();
			this.labelCommStats = new System.Windows.Forms.Label();
			this.timerCommTesterScript = new System.Windows.Forms.Timer(this.components);
			this.timerTempLoggerScript = new System.Windows.Forms.Timer(this.components);
			this.timerRescanTempScript = new System.Windows.Forms.Timer(this.components);
			this.comPortSelector = new TalviRen.UserControls.ucComPortSelector();
			this.buttonConnectEthernet = new AltaNix.Controls.ucMenuButton();
			this.contextMenuConnectOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.connectViaEthernetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setRetriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panelHeaterControls.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericScratchpadCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStopAfterNSensors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRescanIntervalMsec)).BeginInit();
			this.tabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericCommTestRepeat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPollingIntervalMsec)).BeginInit();
			this.tabPage6.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericTempPollingIntervalMsec)).BeginInit();
			this.tabPage7.SuspendLayout();
			this.contextMenuConnectOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonDisconnect
			// 
			this.buttonDisconnect.Location = new System.Drawing.Point(226, 12);
			this.buttonDisconnect.Name = "buttonDisconnect";
			this.buttonDisconnect.Size = new System.Drawing.Size(75, 23);
			this.buttonDisconnect.TabIndex = 12;
			this.buttonDisconnect.Text = "&Disconnect";
			this.buttonDisconnect.UseVisualStyleBackColor = true;
			this.buttonDisconnect.Click += new System.EventHandler(this.ButtonDisconnect_Click);
			// 
			// buttonConnect
			// 
			this.buttonConnect.Location = new System.Drawing.Point(131, 12);
			this.buttonConnect.Name = "buttonConnect";
			this.buttonConnect.Size = new System.Drawing.Size(68, 23);
			this.buttonConnect.TabIndex = 11;
			this.buttonConnect.Text = "&Connect";
			this.buttonConnect.UseVisualStyleBackColor = true;
			this.buttonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
			// 
			// timerRefresh
			// 
			this.timerRefresh.Enabled = true;
			this.timerRefresh.Tick += new System.EventHandler(this.TimerRefresh_Tick);
			// 
			// panelHeaterControls
			// 
			this.panelHeaterControls.BackColor = System.Drawing.SystemColors.Control;
			this.panelHeaterControls.Controls.Add(this.checkBoxShowGetSensorAddressWarning);
			this.panelHeaterControls.Controls.Add(this.checkBoxRomSummaryOnly);
			this.panelHeaterControls.Controls.Add(this.label21);
			this.panelHeaterControls.Controls.Add(this.label22);
			this.panelHeaterControls.Controls.Add(this.label20);
			this.panelHeaterControls.Controls.Add(this.label3);
			this.panelHeaterControls.Controls.Add(this.label2);
			this.panelHeaterControls.Controls.Add(this.label1);
			this.panelHeaterControls.Controls.Add(this.buttonReadAllTempSensorDetails);
			this.panelHeaterControls.Controls.Add(this.buttonReadAllTempSensors);
			this.panelHeaterControls.Controls.Add(this.buttonGetTempSensorId);
			this.panelHeaterControls.Controls.Add(this.buttonSetTempSensorId);
			this.panelHeaterControls.Controls.Add(this.buttonGetSensorScratch);
			this.panelHeaterControls.Controls.Add(this.buttonGetSensorRom);
			this.panelHeaterControls.Controls.Add(this.buttonGetTemp);
			this.panelHeaterControls.Controls.Add(this.buttonGetNumSensors);
			this.panelHeaterControls.Controls.Add(this.textBoxSetSensorNewId);
			this.panelHeaterControls.Controls.Add(this.buttonRescanSensors);
			this.panelHeaterControls.Controls.Add(this.textBoxGetSensorIndex);
			this.panelHeaterControls.Controls.Add(this.textBoxSetSensorIndex);
			this.panelHeaterControls.Controls.Add(this.textBoxSensorIdForGetScratch);
			this.panelHeaterControls.Controls.Add(this.textBoxSensorIdForGetRom);
			this.panelHeaterControls.Controls.Add(this.textBoxSensorIdForGetTemp);
			this.panelHeaterControls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelHeaterControls.Location = new System.Drawing.Point(3, 3);
			this.panelHeaterControls.Name = "panelHeaterControls";
			this.panelHeaterControls.Size = new System.Drawing.Size(469, 291);
			this.panelHeaterControls.TabIndex = 17;
			// 
			// checkBoxShowGetSensorAddressWarning
			// 
			this.checkBoxShowGetSensorAddressWarning.AutoSize = true;
			this.checkBoxShowGetSensorAddressWarning.Checked = true;
			this.checkBoxShowGetSensorAddressWarning.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxShowGetSensorAddressWarning.Location = new System.Drawing.Point(374, 260);
			this.checkBoxShowGetSensorAddressWarning.Name = "checkBoxShowGetSensorAddressWarning";
			this.checkBoxShowGetSensorAddressWarning.Size = new System.Drawing.Size(93, 17);
			this.checkBoxShowGetSensorAddressWarning.TabIndex = 24;
			this.checkBoxShowGetSensorAddressWarning.Text = "Show warning";
			this.checkBoxShowGetSensorAddressWarning.UseVisualStyleBackColor = true;
			// 
			// checkBoxRomSummaryOnly
			// 
			this.checkBoxRomSummaryOnly.AutoSize = true;
			this.checkBoxRomSummaryOnly.Location = new System.Drawing.Point(232, 38);
			this.checkBoxRomSummaryOnly.Name = "checkBoxRomSummaryOnly";
			this.checkBoxRomSummaryOnly.Size = new System.Drawing.Size(147, 17);
			this.checkBoxRomSummaryOnly.TabIndex = 23;
			this.checkBoxRomSummaryOnly.Text = "Show ROM summary only";
			this.checkBoxRomSummaryOnly.UseVisualStyleBackColor = true;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(374, 232);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(46, 13);
			this.label21.TabIndex = 22;
			this.label21.Text = "New ID:";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(304, 261);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(36, 13);
			this.label22.TabIndex = 22;
			this.label22.Text = "Index:";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(304, 232);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(36, 13);
			this.label20.TabIndex = 22;
			this.label20.Text = "Index:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(370, 203);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 13);
			this.label3.TabIndex = 22;
			this.label3.Text = "Index:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(370, 174);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 13);
			this.label2.TabIndex = 22;
			this.label2.Text = "Index:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(358, 145);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "TempID:";
			// 
			// buttonReadAllTempSensorDetails
			// 
			this.buttonReadAllTempSensorDetails.Location = new System.Drawing.Point(3, 33);
			this.buttonReadAllTempSensorDetails.Name = "buttonReadAllTempSensorDetails";
			this.buttonReadAllTempSensorDetails.Size = new System.Drawing.Size(223, 24);
			this.buttonReadAllTempSensorDetails.TabIndex = 19;
			this.buttonReadAllTempSensorDetails.Text = "&Read all temp sensor details";
			this.buttonReadAllTempSensorDetails.UseVisualStyleBackColor = true;
			this.buttonReadAllTempSensorDetails.Click += new System.EventHandler(this.buttonReadAllTempSensorDetails_Click);
			// 
			// buttonReadAllTempSensors
			// 
			this.buttonReadAllTempSensors.Location = new System.Drawing.Point(3, 3);
			this.buttonReadAllTempSensors.Name = "buttonReadAllTempSensors";
			this.buttonReadAllTempSensors.Size = new System.Drawing.Size(223, 24);
			this.buttonReadAllTempSensors.TabIndex = 19;
			this.buttonReadAllTempSensors.Text = "&Read all temp sensors";
			this.buttonReadAllTempSensors.UseVisualStyleBackColor = true;
			this.buttonReadAllTempSensors.Click += new System.EventHandler(this.ButtonReadAllTempSensors_Click);
			// 
			// buttonGetTempSensorId
			// 
			this.buttonGetTempSensorId.Location = new System.Drawing.Point(3, 256);
			this.buttonGetTempSensorId.Name = "buttonGetTempSensorId";
			this.buttonGetTempSensorId.Size = new System.Drawing.Size(295, 23);
			this.buttonGetTempSensorId.TabIndex = 18;
			this.buttonGetTempSensorId.Text = "Get sensor ID (GET_TEMP_SENSOR_ADDRESS, 0x2E)";
			this.buttonGetTempSensorId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonGetTempSensorId.UseVisualStyleBackColor = true;
			this.buttonGetTempSensorId.Click += new System.EventHandler(this.buttonGetTempSensorId_Click);
			// 
			// buttonSetTempSensorId
			// 
			this.buttonSetTempSensorId.Location = new System.Drawing.Point(3, 227);
			this.buttonSetTempSensorId.Name = "buttonSetTempSensorId";
			this.buttonSetTempSensorId.Size = new System.Drawing.Size(295, 23);
			this.buttonSetTempSensorId.TabIndex = 18;
			this.buttonSetTempSensorId.Text = "Set sensor ID (SET_TEMP_SENSOR_ADDRESS, 0x2F)";
			this.buttonSetTempSensorId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonSetTempSensorId.UseVisualStyleBackColor = true;
			this.buttonSetTempSensorId.Click += new System.EventHandler(this.buttonSetTempSensorId_Click);
			// 
			// buttonGetSensorScratch
			// 
			this.buttonGetSensorScratch.Location = new System.Drawing.Point(3, 198);
			this.buttonGetSensorScratch.Name = "buttonGetSensorScratch";
			this.buttonGetSensorScratch.Size = new System.Drawing.Size(347, 23);
			this.buttonGetSensorScratch.TabIndex = 18;
			this.buttonGetSensorScratch.Text = "Get scratchpad (GET_TEMP_SENSOR_SCRATCHPAD, 0x2A)";
			this.buttonGetSensorScratch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonGetSensorScratch.UseVisualStyleBackColor = true;
			this.buttonGetSensorScratch.Click += new System.EventHandler(this.ButtonGetSensorScratch_Click);
			// 
			// buttonGetSensorRom
			// 
			this.buttonGetSensorRom.Location = new System.Drawing.Point(3, 169);
			this.buttonGetSensorRom.Name = "buttonGetSensorRom";
			this.buttonGetSensorRom.Size = new System.Drawing.Size(347, 23);
			this.buttonGetSensorRom.TabIndex = 18;
			this.buttonGetSensorRom.Text = "Get ROM (GET_TEMP_SENSOR_ROM, 0x29)";
			this.buttonGetSensorRom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonGetSensorRom.UseVisualStyleBackColor = true;
			this.buttonGetSensorRom.Click += new System.EventHandler(this.ButtonGetSensorRom_Click);
			// 
			// buttonGetTemp
			// 
			this.buttonGetTemp.Location = new System.Drawing.Point(3, 140);
			this.buttonGetTemp.Name = "buttonGetTemp";
			this.buttonGetTemp.Size = new System.Drawing.Size(347, 23);
			this.buttonGetTemp.TabIndex = 18;
			this.buttonGetTemp.Text = "Get temperature (TEMP_GET, 0x26)";
			this.buttonGetTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonGetTemp.UseVisualStyleBackColor = true;
			this.buttonGetTemp.Click += new System.EventHandler(this.ButtonGetTemp_Click);
			// 
			// buttonGetNumSensors
			// 
			this.buttonGetNumSensors.Location = new System.Drawing.Point(3, 82);
			this.buttonGetNumSensors.Name = "buttonGetNumSensors";
			this.buttonGetNumSensors.Size = new System.Drawing.Size(347, 23);
			this.buttonGetNumSensors.TabIndex = 18;
			this.buttonGetNumSensors.Text = "Get number of sensors (GET_NUM_TEMP_SENSORS, 0x2B)";
			this.buttonGetNumSensors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonGetNumSensors.UseVisualStyleBackColor = true;
			this.buttonGetNumSensors.Click += new System.EventHandler(this.ButtonGetNumSensors_Click);
			// 
			// textBoxSetSensorNewId
			// 
			this.textBoxSetSensorNewId.Location = new System.Drawing.Point(422, 229);
			this.textBoxSetSensorNewId.Name = "textBoxSetSensorNewId";
			this.textBoxSetSensorNewId.Size = new System.Drawing.Size(28, 20);
			this.textBoxSetSensorNewId.TabIndex = 16;
			this.textBoxSetSensorNewId.Text = "0";
			// 
			// buttonRescanSensors
			// 
			this.buttonRescanSensors.Location = new System.Drawing.Point(3, 111);
			this.buttonRescanSensors.Name = "buttonRescanSensors";
			this.buttonRescanSensors.Size = new System.Drawing.Size(347, 23);
			this.buttonRescanSensors.TabIndex = 18;
			this.buttonRescanSensors.Text = "Search for temp sensors (COH_RESCAN, 0xBF)";
			this.buttonRescanSensors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonRescanSensors.UseVisualStyleBackColor = true;
			this.buttonRescanSensors.Click += new System.EventHandler(this.ButtonRescanSensors_Click);
			// 
			// textBoxGetSensorIndex
			// 
			this.textBoxGetSensorIndex.Location = new System.Drawing.Point(341, 258);
			this.textBoxGetSensorIndex.Name = "textBoxGetSensorIndex";
			this.textBoxGetSensorIndex.Size = new System.Drawing.Size(28, 20);
			this.textBoxGetSensorIndex.TabIndex = 16;
			this.textBoxGetSensorIndex.Text = "0";
			// 
			// textBoxSetSensorIndex
			// 
			this.textBoxSetSensorIndex.Location = new System.Drawing.Point(341, 229);
			this.textBoxSetSensorIndex.Name = "textBoxSetSensorIndex";
			this.textBoxSetSensorIndex.Size = new System.Drawing.Size(28, 20);
			this.textBoxSetSensorIndex.TabIndex = 16;
			this.textBoxSetSensorIndex.Text = "0";
			// 
			// textBoxSensorIdForGetScratch
			// 
			this.textBoxSensorIdForGetScratch.Location = new System.Drawing.Point(408, 200);
			this.textBoxSensorIdForGetScratch.Name = "textBoxSensorIdForGetScratch";
			this.textBoxSensorIdForGetScratch.Size = new System.Drawing.Size(45, 20);
			this.textBoxSensorIdForGetScratch.TabIndex = 16;
			this.textBoxSensorIdForGetScratch.Text = "0";
			// 
			// textBoxSensorIdForGetRom
			// 
			this.textBoxSensorIdForGetRom.Location = new System.Drawing.Point(408, 171);
			this.textBoxSensorIdForGetRom.Name = "textBoxSensorIdForGetRom";
			this.textBoxSensorIdForGetRom.Size = new System.Drawing.Size(45, 20);
			this.textBoxSensorIdForGetRom.TabIndex = 16;
			this.textBoxSensorIdForGetRom.Text = "0";
			// 
			// textBoxSensorIdForGetTemp
			// 
			this.textBoxSensorIdForGetTemp.Location = new System.Drawing.Point(408, 142);
			this.textBoxSensorIdForGetTemp.Name = "textBoxSensorIdForGetTemp";
			this.textBoxSensorIdForGetTemp.Size = new System.Drawing.Size(45, 20);
			this.textBoxSensorIdForGetTemp.TabIndex = 16;
			this.textBoxSensorIdForGetTemp.Text = "0";
			// 
			// buttonReprogram
			// 
			this.buttonReprogram.Location = new System.Drawing.Point(6, 35);
			this.buttonReprogram.Name = "buttonReprogram";
			this.buttonReprogram.Size = new System.Drawing.Size(316, 23);
			this.buttonReprogram.TabIndex = 17;
			this.buttonReprogram.Text = "Enter DFU programming mode (CMD_FORCE_BOOT, 0x81)";
			this.buttonReprogram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonReprogram.UseVisualStyleBackColor = true;
			this.buttonReprogram.Click += new System.EventHandler(this.ButtonReprogram_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Location = new System.Drawing.Point(12, 42);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(483, 323);
			this.tabControl1.TabIndex = 19;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panelHeaterControls);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(475, 297);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Temperature";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.textBoxReportHeaterId);
			this.tabPage1.Controls.Add(this.textBoxHeaterOffId);
			this.tabPage1.Controls.Add(this.textBoxHeaterOnPwmPercent);
			this.tabPage1.Controls.Add(this.buttonHeaterOn);
			this.tabPage1.Controls.Add(this.textBoxHeaterOnPeriodSec);
			this.tabPage1.Controls.Add(this.buttonHeaterOff);
			this.tabPage1.Controls.Add(this.textBoxHeaterOnId);
			this.tabPage1.Controls.Add(this.buttonGetReport);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(475, 297);
			this.tabPage1.TabIndex = 2;
			this.tabPage1.Text = "Heater";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(225, 188);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(36, 13);
			this.label6.TabIndex = 32;
			this.label6.Text = "Index:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(225, 159);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(36, 13);
			this.label5.TabIndex = 32;
			this.label5.Text = "Index:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(317, 98);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(47, 13);
			this.label10.TabIndex = 32;
			this.label10.Text = "seconds";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(317, 124);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(43, 13);
			this.label9.TabIndex = 32;
			this.label9.Text = "percent";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(223, 124);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(37, 13);
			this.label8.TabIndex = 32;
			this.label8.Text = "PWM:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(220, 98);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 13);
			this.label7.TabIndex = 32;
			this.label7.Text = "Period:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(225, 72);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(36, 13);
			this.label4.TabIndex = 32;
			this.label4.Text = "Index:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioButtonHeater2Off);
			this.groupBox2.Controls.Add(this.radioButtonHeater2On);
			this.groupBox2.Location = new System.Drawing.Point(135, 6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(123, 55);
			this.groupBox2.TabIndex = 30;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Secondary Heater";
			// 
			// radioButtonHeater2Off
			// 
			this.radioButtonHeater2Off.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButtonHeater2Off.Checked = true;
			this.radioButtonHeater2Off.Location = new System.Drawing.Point(61, 19);
			this.radioButtonHeater2Off.Name = "radioButtonHeater2Off";
			this.radioButtonHeater2Off.Size = new System.Drawing.Size(49, 24);
			this.radioButtonHeater2Off.TabIndex = 4;
			this.radioButtonHeater2Off.TabStop = true;
			this.radioButtonHeater2Off.Text = "Off";
			this.radioButtonHeater2Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButtonHeater2Off.UseVisualStyleBackColor = true;
			// 
			// radioButtonHeater2On
			// 
			this.radioButtonHeater2On.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButtonHeater2On.Location = new System.Drawing.Point(6, 19);
			this.radioButtonHeater2On.Name = "radioButtonHeater2On";
			this.radioButtonHeater2On.Size = new System.Drawing.Size(49, 24);
			this.radioButtonHeater2On.TabIndex = 4;
			this.radioButtonHeater2On.Text = "On";
			this.radioButtonHeater2On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButtonHeater2On.UseVisualStyleBackColor = true;
			this.radioButtonHeater2On.CheckedChanged += new System.EventHandler(this.RadioButtonHeater2On_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButtonHeater1Off);
			this.groupBox1.Controls.Add(this.radioButtonHeater1On);
			this.groupBox1.Location = new System.Drawing.Point(6, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(123, 55);
			this.groupBox1.TabIndex = 31;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Primary Heater";
			// 
			// radioButtonHeater1Off
			// 
			this.radioButtonHeater1Off.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButtonHeater1Off.Checked = true;
			this.radioButtonHeater1Off.Location = new System.Drawing.Point(61, 19);
			this.radioButtonHeater1Off.Name = "radioButtonHeater1Off";
			this.radioButtonHeater1Off.Size = new System.Drawing.Size(49, 24);
			this.radioButtonHeater1Off.TabIndex = 4;
			this.radioButtonHeater1Off.TabStop = true;
			this.radioButtonHeater1Off.Text = "Off";
			this.radioButtonHeater1Off.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButtonHeater1Off.UseVisualStyleBackColor = true;
			// 
			// radioButtonHeater1On
			// 
			this.radioButtonHeater1On.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButtonHeater1On.Location = new System.Drawing.Point(6, 19);
			this.radioButtonHeater1On.Name = "radioButtonHeater1On";
			this.radioButtonHeater1On.Size = new System.Drawing.Size(49, 24);
			this.radioButtonHeater1On.TabIndex = 4;
			this.radioButtonHeater1On.Text = "On";
			this.radioButtonHeater1On.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButtonHeater1On.UseVisualStyleBackColor = true;
			this.radioButtonHeater1On.CheckedChanged += new System.EventHandler(this.RadioButtonHeater1On_CheckedChanged);
			// 
			// textBoxReportHeaterId
			// 
			this.textBoxReportHeaterId.Location = new System.Drawing.Point(266, 185);
			this.textBoxReportHeaterId.Name = "textBoxReportHeaterId";
			this.textBoxReportHeaterId.Size = new System.Drawing.Size(45, 20);
			this.textBoxReportHeaterId.TabIndex = 25;
			this.textBoxReportHeaterId.Text = "0";
			// 
			// textBoxHeaterOffId
			// 
			this.textBoxHeaterOffId.Location = new System.Drawing.Point(266, 156);
			this.textBoxHeaterOffId.Name = "textBoxHeaterOffId";
			this.textBoxHeaterOffId.Size = new System.Drawing.Size(45, 20);
			this.textBoxHeaterOffId.TabIndex = 26;
			this.textBoxHeaterOffId.Text = "0";
			// 
			// textBoxHeaterOnPwmPercent
			// 
			this.textBoxHeaterOnPwmPercent.Location = new System.Drawing.Point(266, 121);
			this.textBoxHeaterOnPwmPercent.Name = "textBoxHeaterOnPwmPercent";
			this.textBoxHeaterOnPwmPercent.Size = new System.Drawing.Size(45, 20);
			this.textBoxHeaterOnPwmPercent.TabIndex = 27;
			this.textBoxHeaterOnPwmPercent.Text = "50";
			// 
			// buttonHeaterOn
			// 
			this.buttonHeaterOn.Location = new System.Drawing.Point(6, 67);
			this.buttonHeaterOn.Name = "buttonHeaterOn";
			this.buttonHeaterOn.Size = new System.Drawing.Size(198, 23);
			this.buttonHeaterOn.TabIndex = 22;
			this.buttonHeaterOn.Text = "Heater on (COH_ON_MANUAL, 0xB1)";
			this.buttonHeaterOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonHeaterOn.UseVisualStyleBackColor = true;
			this.buttonHeaterOn.Click += new System.EventHandler(this.ButtonHeaterOn_Click);
			// 
			// textBoxHeaterOnPeriodSec
			// 
			this.textBoxHeaterOnPeriodSec.Location = new System.Drawing.Point(266, 95);
			this.textBoxHeaterOnPeriodSec.Name = "textBoxHeaterOnPeriodSec";
			this.textBoxHeaterOnPeriodSec.Size = new System.Drawing.Size(45, 20);
			this.textBoxHeaterOnPeriodSec.TabIndex = 28;
			this.textBoxHeaterOnPeriodSec.Text = "1.0";
			// 
			// buttonHeaterOff
			// 
			this.buttonHeaterOff.Location = new System.Drawing.Point(6, 154);
			this.buttonHeaterOff.Name = "buttonHeaterOff";
			this.buttonHeaterOff.Size = new System.Drawing.Size(198, 23);
			this.buttonHeaterOff.TabIndex = 23;
			this.buttonHeaterOff.Text = "Heater off (COH_OFF, 0xB4)";
			this.buttonHeaterOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonHeaterOff.UseVisualStyleBackColor = true;
			this.buttonHeaterOff.Click += new System.EventHandler(this.ButtonHeaterOff_Click);
			// 
			// textBoxHeaterOnId
			// 
			this.textBoxHeaterOnId.Location = new System.Drawing.Point(266, 69);
			this.textBoxHeaterOnId.Name = "textBoxHeaterOnId";
			this.textBoxHeaterOnId.Size = new System.Drawing.Size(45, 20);
			this.textBoxHeaterOnId.TabIndex = 29;
			this.textBoxHeaterOnId.Text = "0";
			// 
			// buttonGetReport
			// 
			this.buttonGetReport.Location = new System.Drawing.Point(6, 183);
			this.buttonGetReport.Name = "buttonGetReport";
			this.buttonGetReport.Size = new System.Drawing.Size(198, 23);
			this.buttonGetReport.TabIndex = 24;
			this.buttonGetReport.Text = "Get report (COH_REPORT, 0xB5)";
			this.buttonGetReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonGetReport.UseVisualStyleBackColor = true;
			this.buttonGetReport.Click += new System.EventHandler(this.ButtonGetReport_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage3.Controls.Add(this.buttonGetVersion);
			this.tabPage3.Controls.Add(this.buttonGetBoardVersion);
			this.tabPage3.Controls.Add(this.buttonDetectPower);
			this.tabPage3.Controls.Add(this.buttonRebootController);
			this.tabPage3.Controls.Add(this.buttonReprogram);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(475, 297);
			this.tabPage3.TabIndex = 3;
			this.tabPage3.Text = "Other";
			// 
			// buttonGetVersion
			// 
			this.buttonGetVersion.Location = new System.Drawing.Point(6, 6);
			this.buttonGetVersion.Name = "buttonGetVersion";
			this.buttonGetVersion.Size = new System.Drawing.Size(316, 23);
			this.buttonGetVersion.TabIndex = 14;
			this.buttonGetVersion.Text = "Get &Version (CMD_GET_VERSION, 0xFE)";
			this.buttonGetVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonGetVersion.UseVisualStyleBackColor = true;
			this.buttonGetVersion.Click += new System.EventHandler(this.ButtonGetVersion_Click);
			// 
			// buttonGetBoardVersion
			// 
			this.buttonGetBoardVersion.Location = new System.Drawing.Point(6, 122);
			this.buttonGetBoardVersion.Name = "buttonGetBoardVersion";
			this.buttonGetBoardVersion.Size = new System.Drawing.Size(316, 23);
			this.buttonGetBoardVersion.TabIndex = 17;
			this.buttonGetBoardVersion.Text = "Get board version (MTR_GET_MODEL)";
			this.buttonGetBoardVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonGetBoardVersion.UseVisualStyleBackColor = true;
			this.buttonGetBoardVersion.Click += new System.EventHandler(this.buttonGetBoardVersion_Click);
			// 
			// buttonDetectPower
			// 
			this.buttonDetectPower.Location = new System.Drawing.Point(6, 93);
			this.buttonDetectPower.Name = "buttonDetectPower";
			this.buttonDetectPower.Size = new System.Drawing.Size(316, 23);
			this.buttonDetectPower.TabIndex = 17;
			this.buttonDetectPower.Text = "Detect power status (COH_DETECTPOWER, 0xB7)";
			this.buttonDetectPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonDetectPower.UseVisualStyleBackColor = true;
			this.buttonDetectPower.Click += new System.EventHandler(this.buttonDetectPower_Click);
			// 
			// buttonRebootController
			// 
			this.buttonRebootController.Location = new System.Drawing.Point(6, 64);
			this.buttonRebootController.Name = "buttonRebootController";
			this.buttonRebootController.Size = new System.Drawing.Size(316, 23);
			this.buttonRebootController.TabIndex = 17;
			this.buttonRebootController.Text = "Reboot controller (CMD_FORCE_RESET, 0x80)";
			this.buttonRebootController.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonRebootController.UseVisualStyleBackColor = true;
			this.buttonRebootController.Click += new System.EventHandler(this.buttonRebootController_Click);
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage4.Controls.Add(this.numericScratchpadCount);
			this.tabPage4.Controls.Add(this.checkBoxAppendScratchpadInfo);
			this.tabPage4.Controls.Add(this.checkBoxAutoReadScratchpad);
			this.tabPage4.Controls.Add(this.buttonGetAllScratchpads);
			this.tabPage4.Controls.Add(this.checkBoxStopAfterNSensors);
			this.tabPage4.Controls.Add(this.checkBoxAfterRescanReadScratchpad);
			this.tabPage4.Controls.Add(this.checkBoxAfterRescanReadRom);
			this.tabPage4.Controls.Add(this.checkBoxAfterRescanReadTemp);
			this.tabPage4.Controls.Add(this.label23);
			this.tabPage4.Controls.Add(this.numericStopAfterNSensors);
			this.tabPage4.Controls.Add(this.numericRescanIntervalMsec);
			this.tabPage4.Controls.Add(this.textBoxRescanStats);
			this.tabPage4.Controls.Add(this.buttonStopRescanTest);
			this.tabPage4.Controls.Add(this.buttonShowRescanGraph);
			this.tabPage4.Controls.Add(this.buttonResetRescanStats);
			this.tabPage4.Controls.Add(this.buttonStartRescanTest);
			this.tabPage4.Controls.Add(this.label24);
			this.tabPage4.Controls.Add(this.label12);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(475, 297);
			this.tabPage4.TabIndex = 4;
			this.tabPage4.Text = "RescanTemp Tester";
			// 
			// numericScratchpadCount
			// 
			this.numericScratchpadCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.numericScratchpadCount.Location = new System.Drawing.Point(361, 256);
			this.numericScratchpadCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.numericScratchpadCount.Name = "numericScratchpadCount";
			this.numericScratchpadCount.Size = new System.Drawing.Size(37, 20);
			this.numericScratchpadCount.TabIndex = 43;
			this.numericScratchpadCount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// checkBoxAppendScratchpadInfo
			// 
			this.checkBoxAppendScratchpadInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBoxAppendScratchpadInfo.AutoSize = true;
			this.checkBoxAppendScratchpadInfo.Location = new System.Drawing.Point(229, 274);
			this.checkBoxAppendScratchpadInfo.Name = "checkBoxAppendScratchpadInfo";
			this.checkBoxAppendScratchpadInfo.Size = new System.Drawing.Size(63, 17);
			this.checkBoxAppendScratchpadInfo.TabIndex = 42;
			this.checkBoxAppendScratchpadInfo.Text = "Append";
			this.checkBoxAppendScratchpadInfo.UseVisualStyleBackColor = true;
			// 
			// checkBoxAutoReadScratchpad
			// 
			this.checkBoxAutoReadScratchpad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.checkBoxAutoReadScratchpad.AutoSize = true;
			this.checkBoxAutoReadScratchpad.Location = new System.Drawing.Point(229, 257);
			this.checkBoxAutoReadScratchpad.Name = "checkBoxAutoReadScratchpad";
			this.checkBoxAutoReadScratchpad.Size = new System.Drawing.Size(128, 17);
			this.checkBoxAutoReadScratchpad.TabIndex = 42;
			this.checkBoxAutoReadScratchpad.Text = "Auto read scratchpad";
			this.checkBoxAutoReadScratchpad.UseVisualStyleBackColor = true;
			// 
			// buttonGetAllScratchpads
			// 
			this.buttonGetAllScratchpads.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonGetAllScratchpads.Location = new System.Drawing.Point(404, 254);
			this.buttonGetAllScratchpads.Name = "buttonGetAllScratchpads";
			this.buttonGetAllScratchpads.Size = new System.Drawing.Size(64, 23);
			this.buttonGetAllScratchpads.TabIndex = 41;
			this.buttonGetAllScratchpads.Text = "Get";
			this.buttonGetAllScratchpads.UseVisualStyleBackColor = true;
			this.buttonGetAllScratchpads.Click += new System.EventHandler(this.buttonGetAllScratchpads_Click);
			// 
			// checkBoxStopAfterNSensors
			// 
			this.checkBoxStopAfterNSensors.AutoSize = true;
			this.checkBoxStopAfterNSensors.Location = new System.Drawing.Point(13, 258);
			this.checkBoxStopAfterNSensors.Name = "checkBoxStopAfterNSensors";
			this.checkBoxStopAfterNSensors.Size = new System.Drawing.Size(106, 17);
			this.checkBoxStopAfterNSensors.TabIndex = 23;
			this.checkBoxStopAfterNSensors.Text = "Stop after finding";
			this.checkBoxStopAfterNSensors.UseVisualStyleBackColor = true;
			// 
			// checkBoxAfterRescanReadScratchpad
			// 
			this.checkBoxAfterRescanReadScratchpad.AutoSize = true;
			this.checkBoxAfterRescanReadScratchpad.Location = new System.Drawing.Point(13, 206);
			this.checkBoxAfterRescanReadScratchpad.Name = "checkBoxAfterRescanReadScratchpad";
			this.checkBoxAfterRescanReadScratchpad.Size = new System.Drawing.Size(135, 17);
			this.checkBoxAfterRescanReadScratchpad.TabIndex = 23;
			this.checkBoxAfterRescanReadScratchpad.Text = "Read each scratchpad";
			this.checkBoxAfterRescanReadScratchpad.UseVisualStyleBackColor = true;
			// 
			// checkBoxAfterRescanReadRom
			// 
			this.checkBoxAfterRescanReadRom.AutoSize = true;
			this.checkBoxAfterRescanReadRom.Location = new System.Drawing.Point(13, 183);
			this.checkBoxAfterRescanReadRom.Name = "checkBoxAfterRescanReadRom";
			this.checkBoxAfterRescanReadRom.Size = new System.Drawing.Size(107, 17);
			this.checkBoxAfterRescanReadRom.TabIndex = 23;
			this.checkBoxAfterRescanReadRom.Text = "Read each ROM";
			this.checkBoxAfterRescanReadRom.UseVisualStyleBackColor = true;
			// 
			// checkBoxAfterRescanReadTemp
			// 
			this.checkBoxAfterRescanReadTemp.AutoSize = true;
			this.checkBoxAfterRescanReadTemp.Location = new System.Drawing.Point(13, 160);
			this.checkBoxAfterRescanReadTemp.Name = "checkBoxAfterRescanReadTemp";
			this.checkBoxAfterRescanReadTemp.Size = new System.Drawing.Size(138, 17);
			this.checkBoxAfterRescanReadTemp.TabIndex = 23;
			this.checkBoxAfterRescanReadTemp.Text = "Read each temperature";
			this.checkBoxAfterRescanReadTemp.UseVisualStyleBackColor = true;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(10, 135);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(94, 13);
			this.label23.TabIndex = 22;
			this.label23.Text = "After each rescan:";
			// 
			// numericStopAfterNSensors
			// 
			this.numericStopAfterNSensors.DoubleValue = 0;
			this.numericStopAfterNSensors.IntValue = 0;
			this.numericStopAfterNSensors.Location = new System.Drawing.Point(125, 257);
			this.numericStopAfterNSensors.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.numericStopAfterNSensors.Name = "numericStopAfterNSensors";
			this.numericStopAfterNSensors.Size = new System.Drawing.Size(44, 20);
			this.numericStopAfterNSensors.TabIndex = 21;
			this.numericStopAfterNSensors.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// numericRescanIntervalMsec
			// 
			this.numericRescanIntervalMsec.DoubleValue = 500;
			this.numericRescanIntervalMsec.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numericRescanIntervalMsec.IntValue = 500;
			this.numericRescanIntervalMsec.Location = new System.Drawing.Point(61, 11);
			this.numericRescanIntervalMsec.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numericRescanIntervalMsec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericRescanIntervalMsec.Name = "numericRescanIntervalMsec";
			this.numericRescanIntervalMsec.Size = new System.Drawing.Size(74, 20);
			this.numericRescanIntervalMsec.TabIndex = 21;
			this.numericRescanIntervalMsec.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.numericRescanIntervalMsec.ValueChanged += new System.EventHandler(this.numericRescanIntervalMsec_ValueChanged);
			// 
			// textBoxRescanStats
			// 
			this.textBoxRescanStats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxRescanStats.Location = new System.Drawing.Point(229, 11);
			this.textBoxRescanStats.Multiline = true;
			this.textBoxRescanStats.Name = "textBoxRescanStats";
			this.textBoxRescanStats.Size = new System.Drawing.Size(240, 235);
			this.textBoxRescanStats.TabIndex = 3;
			// 
			// buttonStopRescanTest
			// 
			this.buttonStopRescanTest.Location = new System.Drawing.Point(94, 37);
			this.buttonStopRescanTest.Name = "buttonStopRescanTest";
			this.buttonStopRescanTest.Size = new System.Drawing.Size(75, 23);
			this.buttonStopRescanTest.TabIndex = 2;
			this.buttonStopRescanTest.Text = "Stop";
			this.buttonStopRescanTest.UseVisualStyleBackColor = true;
			this.buttonStopRescanTest.Click += new System.EventHandler(this.buttonStopRescanTest_Click);
			// 
			// buttonShowRescanGraph
			// 
			this.buttonShowRescanGraph.Location = new System.Drawing.Point(13, 95);
			this.buttonShowRescanGraph.Name = "buttonShowRescanGraph";
			this.buttonShowRescanGraph.Size = new System.Drawing.Size(156, 23);
			this.buttonShowRescanGraph.TabIndex = 2;
			this.buttonShowRescanGraph.Text = "Show graph...";
			this.buttonShowRescanGraph.UseVisualStyleBackColor = true;
			this.buttonShowRescanGraph.Click += new System.EventHandler(this.buttonShowRescanGraph_Click);
			// 
			// buttonResetRescanStats
			// 
			this.buttonResetRescanStats.Location = new System.Drawing.Point(13, 66);
			this.buttonResetRescanStats.Name = "buttonResetRescanStats";
			this.buttonResetRescanStats.Size = new System.Drawing.Size(156, 23);
			this.buttonResetRescanStats.TabIndex = 2;
			this.buttonResetRescanStats.Text = "Reset stats";
			this.buttonResetRescanStats.UseVisualStyleBackColor = true;
			this.buttonResetRescanStats.Click += new System.EventHandler(this.buttonResetRescanStats_Click);
			// 
			// buttonStartRescanTest
			// 
			this.buttonStartRescanTest.Location = new System.Drawing.Point(13, 37);
			this.buttonStartRescanTest.Name = "buttonStartRescanTest";
			this.buttonStartRescanTest.Size = new System.Drawing.Size(75, 23);
			this.buttonStartRescanTest.TabIndex = 2;
			this.buttonStartRescanTest.Text = "Start";
			this.buttonStartRescanTest.UseVisualStyleBackColor = true;
			this.buttonStartRescanTest.Click += new System.EventHandler(this.buttonStartRescanTest_Click);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(175, 259);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(43, 13);
			this.label24.TabIndex = 1;
			this.label24.Text = "sensors";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(141, 13);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(32, 13);
			this.label12.TabIndex = 1;
			this.label12.Text = "msec";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(10, 13);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(45, 13);
			this.label11.TabIndex = 1;
			this.label11.Text = "Interval:";
			// 
			// tabPage5
			// 
			this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage5.Controls.Add(this.label19);
			this.tabPage5.Controls.Add(this.checkBoxPollTempGet);
			this.tabPage5.Controls.Add(this.checkBoxPollGetNumTempSensors);
			this.tabPage5.Controls.Add(this.checkBoxPollGetVersion);
			this.tabPage5.Controls.Add(this.checkBoxPollCohReport);
			this.tabPage5.Controls.Add(this.label16);
			this.tabPage5.Controls.Add(this.label14);
			this.tabPage5.Controls.Add(this.buttonStopCommTesterScript);
			this.tabPage5.Controls.Add(this.buttonStartCommTesterScript);
			this.tabPage5.Controls.Add(this.label15);
			this.tabPage5.Controls.Add(this.label13);
			this.tabPage5.Controls.Add(this.numericCommTestRepeat);
			this.tabPage5.Controls.Add(this.numericPollingIntervalMsec);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(475, 297);
			this.tabPage5.TabIndex = 5;
			this.tabPage5.Text = "Comm Tester";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(6, 95);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(242, 13);
			this.label19.TabIndex = 8;
			this.label19.Text = "Commands to test at each interval (back-to-back):";
			// 
			// checkBoxPollTempGet
			// 
			this.checkBoxPollTempGet.AutoSize = true;
			this.checkBoxPollTempGet.Location = new System.Drawing.Point(9, 180);
			this.checkBoxPollTempGet.Name = "checkBoxPollTempGet";
			this.checkBoxPollTempGet.Size = new System.Drawing.Size(84, 17);
			this.checkBoxPollTempGet.TabIndex = 2;
			this.checkBoxPollTempGet.Text = "TEMP_GET";
			this.checkBoxPollTempGet.UseVisualStyleBackColor = true;
			// 
			// checkBoxPollGetNumTempSensors
			// 
			this.checkBoxPollGetNumTempSensors.AutoSize = true;
			this.checkBoxPollGetNumTempSensors.Location = new System.Drawing.Point(9, 157);
			this.checkBoxPollGetNumTempSensors.Name = "checkBoxPollGetNumTempSensors";
			this.checkBoxPollGetNumTempSensors.Size = new System.Drawing.Size(173, 17);
			this.checkBoxPollGetNumTempSensors.TabIndex = 2;
			this.checkBoxPollGetNumTempSensors.Text = "GET_NUM_TEMP_SENSORS";
			this.checkBoxPollGetNumTempSensors.UseVisualStyleBackColor = true;
			// 
			// checkBoxPollGetVersion
			// 
			this.checkBoxPollGetVersion.AutoSize = true;
			this.checkBoxPollGetVersion.Checked = true;
			this.checkBoxPollGetVersion.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxPollGetVersion.Location = new System.Drawing.Point(9, 111);
			this.checkBoxPollGetVersion.Name = "checkBoxPollGetVersion";
			this.checkBoxPollGetVersion.Size = new System.Drawing.Size(102, 17);
			this.checkBoxPollGetVersion.TabIndex = 2;
			this.checkBoxPollGetVersion.Text = "GET_VERSION";
			this.checkBoxPollGetVersion.UseVisualStyleBackColor = true;
			// 
			// checkBoxPollCohReport
			// 
			this.checkBoxPollCohReport.AutoSize = true;
			this.checkBoxPollCohReport.Location = new System.Drawing.Point(9, 134);
			this.checkBoxPollCohReport.Name = "checkBoxPollCohReport";
			this.checkBoxPollCohReport.Size = new System.Drawing.Size(100, 17);
			this.checkBoxPollCohReport.TabIndex = 2;
			this.checkBoxPollCohReport.Text = "COH_REPORT";
			this.checkBoxPollCohReport.UseVisualStyleBackColor = true;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(156, 34);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(94, 13);
			this.label16.TabIndex = 1;
			this.label16.Text = "times per timer tick";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(156, 8);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(32, 13);
			this.label14.TabIndex = 1;
			this.label14.Text = "msec";
			// 
			// buttonStopCommTesterScript
			// 
			this.buttonStopCommTesterScript.Location = new System.Drawing.Point(90, 59);
			this.buttonStopCommTesterScript.Name = "buttonStopCommTesterScript";
			this.buttonStopCommTesterScript.Size = new System.Drawing.Size(75, 23);
			this.buttonStopCommTesterScript.TabIndex = 11;
			this.buttonStopCommTesterScript.Text = "Stop";
			this.buttonStopCommTesterScript.UseVisualStyleBackColor = true;
			this.buttonStopCommTesterScript.Click += new System.EventHandler(this.buttonStopCommTesterScript_Click);
			// 
			// buttonStartCommTesterScript
			// 
			this.buttonStartCommTesterScript.Location = new System.Drawing.Point(9, 59);
			this.buttonStartCommTesterScript.Name = "buttonStartCommTesterScript";
			this.buttonStartCommTesterScript.Size = new System.Drawing.Size(75, 23);
			this.buttonStartCommTesterScript.TabIndex = 11;
			this.buttonStartCommTesterScript.Text = "Start";
			this.buttonStartCommTesterScript.UseVisualStyleBackColor = true;
			this.buttonStartCommTesterScript.Click += new System.EventHandler(this.buttonStartCommTesterScript_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(39, 34);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(45, 13);
			this.label15.TabIndex = 1;
			this.label15.Text = "Repeat:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 8);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(78, 13);
			this.label13.TabIndex = 1;
			this.label13.Text = "Polling interval:";
			// 
			// numericCommTestRepeat
			// 
			this.numericCommTestRepeat.DoubleValue = 1;
			this.numericCommTestRepeat.IntValue = 1;
			this.numericCommTestRepeat.Location = new System.Drawing.Point(90, 32);
			this.numericCommTestRepeat.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numericCommTestRepeat.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericCommTestRepeat.Name = "numericCommTestRepeat";
			this.numericCommTestRepeat.Size = new System.Drawing.Size(60, 20);
			this.numericCommTestRepeat.TabIndex = 0;
			this.numericCommTestRepeat.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericPollingIntervalMsec
			// 
			this.numericPollingIntervalMsec.DoubleValue = 10;
			this.numericPollingIntervalMsec.IntValue = 10;
			this.numericPollingIntervalMsec.Location = new System.Drawing.Point(90, 6);
			this.numericPollingIntervalMsec.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numericPollingIntervalMsec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericPollingIntervalMsec.Name = "numericPollingIntervalMsec";
			this.numericPollingIntervalMsec.Size = new System.Drawing.Size(60, 20);
			this.numericPollingIntervalMsec.TabIndex = 0;
			this.numericPollingIntervalMsec.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericPollingIntervalMsec.ValueChanged += new System.EventHandler(this.numericPollingIntervalMsec_ValueChanged);
			// 
			// tabPage6
			// 
			this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage6.Controls.Add(this.comboBoxTemperaturePollingMethod);
			this.tabPage6.Controls.Add(this.checkBoxReadTempFromScratchpad);
			this.tabPage6.Controls.Add(this.tableLayoutPanel1);
			this.tabPage6.Controls.Add(this.buttonStopTempLoggerScript);
			this.tabPage6.Controls.Add(this.buttonStartTempLoggerScript);
			this.tabPage6.Controls.Add(this.buttonShowTempGraph);
			this.tabPage6.Controls.Add(this.label18);
			this.tabPage6.Controls.Add(this.label25);
			this.tabPage6.Controls.Add(this.label17);
			this.tabPage6.Controls.Add(this.numericTempPollingIntervalMsec);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(475, 297);
			this.tabPage6.TabIndex = 6;
			this.tabPage6.Text = "Temp Logger";
			// 
			// comboBoxTemperaturePollingMethod
			// 
			this.comboBoxTemperaturePollingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTemperaturePollingMethod.FormattingEnabled = true;
			this.comboBoxTemperaturePollingMethod.Location = new System.Drawing.Point(62, 62);
			this.comboBoxTemperaturePollingMethod.Name = "comboBoxTemperaturePollingMethod";
			this.comboBoxTemperaturePollingMethod.Size = new System.Drawing.Size(121, 21);
			this.comboBoxTemperaturePollingMethod.TabIndex = 17;
			// 
			// checkBoxReadTempFromScratchpad
			// 
			this.checkBoxReadTempFromScratchpad.AutoSize = true;
			this.checkBoxReadTempFromScratchpad.Location = new System.Drawing.Point(247, 120);
			this.checkBoxReadTempFromScratchpad.Name = "checkBoxReadTempFromScratchpad";
			this.checkBoxReadTempFromScratchpad.Size = new System.Drawing.Size(144, 17);
			this.checkBoxReadTempFromScratchpad.TabIndex = 16;
			this.checkBoxReadTempFromScratchpad.Text = "Read scratchpad directly";
			this.checkBoxReadTempFromScratchpad.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.checkBoxMonitorSensor0, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelSensorValue0, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxMonitorSensor1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelSensorValue1, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxMonitorSensor2, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxMonitorSensor3, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxMonitorSensor4, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.labelSensorValue2, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelSensorValue3, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.labelSensorValue4, 1, 4);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 120);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 6;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 129);
			this.tableLayoutPanel1.TabIndex = 15;
			// 
			// checkBoxMonitorSensor0
			// 
			this.checkBoxMonitorSensor0.AutoSize = true;
			this.checkBoxMonitorSensor0.Location = new System.Drawing.Point(4, 4);
			this.checkBoxMonitorSensor0.Name = "checkBoxMonitorSensor0";
			this.checkBoxMonitorSensor0.Size = new System.Drawing.Size(75, 17);
			this.checkBoxMonitorSensor0.TabIndex = 14;
			this.checkBoxMonitorSensor0.Text = "Primary (0)";
			this.checkBoxMonitorSensor0.UseVisualStyleBackColor = true;
			// 
			// labelSensorValue0
			// 
			this.labelSensorValue0.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelSensorValue0.AutoSize = true;
			this.labelSensorValue0.Location = new System.Drawing.Point(103, 6);
			this.labelSensorValue0.Name = "labelSensorValue0";
			this.labelSensorValue0.Size = new System.Drawing.Size(13, 13);
			this.labelSensorValue0.TabIndex = 15;
			this.labelSensorValue0.Text = "0";
			// 
			// checkBoxMonitorSensor1
			// 
			this.checkBoxMonitorSensor1.AutoSize = true;
			this.checkBoxMonitorSensor1.Checked = true;
			this.checkBoxMonitorSensor1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMonitorSensor1.Location = new System.Drawing.Point(4, 28);
			this.checkBoxMonitorSensor1.Name = "checkBoxMonitorSensor1";
			this.checkBoxMonitorSensor1.Size = new System.Drawing.Size(79, 17);
			this.checkBoxMonitorSensor1.TabIndex = 14;
			this.checkBoxMonitorSensor1.Text = "Ambient (1)";
			this.checkBoxMonitorSensor1.UseVisualStyleBackColor = true;
			// 
			// labelSensorValue1
			// 
			this.labelSensorValue1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelSensorValue1.AutoSize = true;
			this.labelSensorValue1.Location = new System.Drawing.Point(103, 30);
			this.labelSensorValue1.Name = "labelSensorValue1";
			this.labelSensorValue1.Size = new System.Drawing.Size(13, 13);
			this.labelSensorValue1.TabIndex = 15;
			this.labelSensorValue1.Text = "0";
			// 
			// checkBoxMonitorSensor2
			// 
			this.checkBoxMonitorSensor2.AutoSize = true;
			this.checkBoxMonitorSensor2.Checked = true;
			this.checkBoxMonitorSensor2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMonitorSensor2.Location = new System.Drawing.Point(4, 52);
			this.checkBoxMonitorSensor2.Name = "checkBoxMonitorSensor2";
			this.checkBoxMonitorSensor2.Size = new System.Drawing.Size(92, 17);
			this.checkBoxMonitorSensor2.TabIndex = 14;
			this.checkBoxMonitorSensor2.Text = "Secondary (2)";
			this.checkBoxMonitorSensor2.UseVisualStyleBackColor = true;
			// 
			// checkBoxMonitorSensor3
			// 
			this.checkBoxMonitorSensor3.AutoSize = true;
			this.checkBoxMonitorSensor3.Checked = true;
			this.checkBoxMonitorSensor3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMonitorSensor3.Location = new System.Drawing.Point(4, 76);
			this.checkBoxMonitorSensor3.Name = "checkBoxMonitorSensor3";
			this.checkBoxMonitorSensor3.Size = new System.Drawing.Size(89, 17);
			this.checkBoxMonitorSensor3.TabIndex = 14;
			this.checkBoxMonitorSensor3.Text = "Backplate (3)";
			this.checkBoxMonitorSensor3.UseVisualStyleBackColor = true;
			// 
			// checkBoxMonitorSensor4
			// 
			this.checkBoxMonitorSensor4.AutoSize = true;
			this.checkBoxMonitorSensor4.Location = new System.Drawing.Point(4, 100);
			this.checkBoxMonitorSensor4.Name = "checkBoxMonitorSensor4";
			this.checkBoxMonitorSensor4.Size = new System.Drawing.Size(56, 17);
			this.checkBoxMonitorSensor4.TabIndex = 14;
			this.checkBoxMonitorSensor4.Text = "M3 (4)";
			this.checkBoxMonitorSensor4.UseVisualStyleBackColor = true;
			// 
			// labelSensorValue2
			// 
			this.labelSensorValue2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelSensorValue2.AutoSize = true;
			this.labelSensorValue2.Location = new System.Drawing.Point(103, 54);
			this.labelSensorValue2.Name = "labelSensorValue2";
			this.labelSensorValue2.Size = new System.Drawing.Size(13, 13);
			this.labelSensorValue2.TabIndex = 15;
			this.labelSensorValue2.Text = "0";
			// 
			// labelSensorValue3
			// 
			this.labelSensorValue3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelSensorValue3.AutoSize = true;
			this.labelSensorValue3.Location = new System.Drawing.Point(103, 78);
			this.labelSensorValue3.Name = "labelSensorValue3";
			this.labelSensorValue3.Size = new System.Drawing.Size(13, 13);
			this.labelSensorValue3.TabIndex = 15;
			this.labelSensorValue3.Text = "0";
			// 
			// labelSensorValue4
			// 
			this.labelSensorValue4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelSensorValue4.AutoSize = true;
			this.labelSensorValue4.Location = new System.Drawing.Point(103, 102);
			this.labelSensorValue4.Name = "labelSensorValue4";
			this.labelSensorValue4.Size = new System.Drawing.Size(13, 13);
			this.labelSensorValue4.TabIndex = 15;
			this.labelSensorValue4.Text = "0";
			// 
			// buttonStopTempLoggerScript
			// 
			this.buttonStopTempLoggerScript.Location = new System.Drawing.Point(90, 33);
			this.buttonStopTempLoggerScript.Name = "buttonStopTempLoggerScript";
			this.buttonStopTempLoggerScript.Size = new System.Drawing.Size(75, 23);
			this.buttonStopTempLoggerScript.TabIndex = 12;
			this.buttonStopTempLoggerScript.Text = "Stop";
			this.buttonStopTempLoggerScript.UseVisualStyleBackColor = true;
			this.buttonStopTempLoggerScript.Click += new System.EventHandler(this.buttonStopTempLoggerScript_Click);
			// 
			// buttonStartTempLoggerScript
			// 
			this.buttonStartTempLoggerScript.Location = new System.Drawing.Point(9, 33);
			this.buttonStartTempLoggerScript.Name = "buttonStartTempLoggerScript";
			this.buttonStartTempLoggerScript.Size = new System.Drawing.Size(75, 23);
			this.buttonStartTempLoggerScript.TabIndex = 13;
			this.buttonStartTempLoggerScript.Text = "Start";
			this.buttonStartTempLoggerScript.UseVisualStyleBackColor = true;
			this.buttonStartTempLoggerScript.Click += new System.EventHandler(this.buttonStartTempLoggerScript_Click);
			// 
			// buttonShowTempGraph
			// 
			this.buttonShowTempGraph.Location = new System.Drawing.Point(171, 33);
			this.buttonShowTempGraph.Name = "buttonShowTempGraph";
			this.buttonShowTempGraph.Size = new System.Drawing.Size(114, 23);
			this.buttonShowTempGraph.TabIndex = 4;
			this.buttonShowTempGraph.Text = "Show graph...";
			this.buttonShowTempGraph.UseVisualStyleBackColor = true;
			this.buttonShowTempGraph.Click += new System.EventHandler(this.buttonShowTempGraph_Click);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(177, 8);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(32, 13);
			this.label18.TabIndex = 2;
			this.label18.Text = "msec";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(10, 65);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(46, 13);
			this.label25.TabIndex = 2;
			this.label25.Text = "Method:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 8);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(78, 13);
			this.label17.TabIndex = 2;
			this.label17.Text = "Polling interval:";
			// 
			// numericTempPollingIntervalMsec
			// 
			this.numericTempPollingIntervalMsec.DoubleValue = 100;
			this.numericTempPollingIntervalMsec.IntValue = 100;
			this.numericTempPollingIntervalMsec.Location = new System.Drawing.Point(90, 6);
			this.numericTempPollingIntervalMsec.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.numericTempPollingIntervalMsec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericTempPollingIntervalMsec.Name = "numericTempPollingIntervalMsec";
			this.numericTempPollingIntervalMsec.Size = new System.Drawing.Size(81, 20);
			this.numericTempPollingIntervalMsec.TabIndex = 0;
			this.numericTempPollingIntervalMsec.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numericTempPollingIntervalMsec.ValueChanged += new System.EventHandler(this.numericTempPollingIntervalMsec_ValueChanged);
			// 
			// tabPage7
			// 
			this.tabPage7.AutoScroll = true;
			this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage7.Controls.Add(this.ucWelteRiaBaseControllerInterface);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(475, 297);
			this.tabPage7.TabIndex = 7;
			this.tabPage7.Text = "Ethernet";
			// 
			// ucWelteRiaBaseControllerInterface
			// 
			this.ucWelteRiaBaseControllerInterface.Location = new System.Drawing.Point(6, 6);
			this.ucWelteRiaBaseControllerInterface.Name = "ucWelteRiaBaseControllerInterface";
			this.ucWelteRiaBaseControllerInterface.Size = new System.Drawing.Size(421, 378);
			this.ucWelteRiaBaseControllerInterface.TabIndex = 1;
			// 
			// textBoxCommandResults
			// 
			this.textBoxCommandResults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxCommandResults.Location = new System.Drawing.Point(12, 371);
			this.textBoxCommandResults.Multiline = true;
			this.textBoxCommandResults.Name = "textBoxCommandResults";
			this.textBoxCommandResults.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxCommandResults.Size = new System.Drawing.Size(483, 116);
			this.textBoxCommandResults.TabIndex = 19;
			// 
			// buttonClearLog
			// 
			this.buttonClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClearLog.Location = new System.Drawing.Point(420, 494);
			this.buttonClearLog.Name = "buttonClearLog";
			this.buttonClearLog.Size = new System.Drawing.Size(75, 23);
			this.buttonClearLog.TabIndex = 20;
			this.buttonClearLog.Text = "Clear Log";
			this.buttonClearLog.UseVisualStyleBackColor = true;
			this.buttonClearLog.Click += new System.EventHandler(this.buttonClearLog_Click);
			// 
			// buttonConnectReadDisconnect
			// 
			this.buttonConnectReadDisconnect.Location = new System.Drawing.Point(307, 12);
			this.buttonConnectReadDisconnect.Name = "buttonConnectReadDisconnect";
			this.buttonConnectReadDisconnect.Size = new System.Drawing.Size(187, 24);
			this.buttonConnectReadDisconnect.TabIndex = 19;
			this.buttonConnectReadDisconnect.Text = "Connect, read temps, disconnect";
			this.buttonConnectReadDisconnect.UseVisualStyleBackColor = true;
			this.buttonConnectReadDisconnect.Click += new System.EventHandler(this.buttonConnectReadDisconnect_Click);
			// 
			// labelCommStats
			// 
			this.labelCommStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelCommStats.AutoSize = true;
			this.labelCommStats.Location = new System.Drawing.Point(13, 499);
			this.labelCommStats.Name = "labelCommStats";
			this.labelCommStats.Size = new System.Drawing.Size(64, 13);
			this.labelCommStats.TabIndex = 21;
			this.labelCommStats.Text = "Comm stats:";
			// 
			// timerCommTesterScript
			// 
			this.timerCommTesterScript.Tick += new System.EventHandler(this.timerCommTesterScript_Tick);
			// 
			// timerTempLoggerScript
			// 
			this.timerTempLoggerScript.Tick += new System.EventHandler(this.timerTempLoggerScript_Tick);
			// 
			// timerRescanTempScript
			// 
			this.timerRescanTempScript.Tick += new System.EventHandler(this.timerRescanTempScript_Tick);
			// 
			// comPortSelector
			// 
			this.comPortSelector.AutoSize = true;
			this.comPortSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.comPortSelector.BackColor = System.Drawing.Color.Transparent;
			this.comPortSelector.ButtonBackColor = System.Drawing.Color.Transparent;
			this.comPortSelector.ButtonFlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.comPortSelector.Location = new System.Drawing.Point(9, 12);
			this.comPortSelector.Margin = new System.Windows.Forms.Padding(0);
			this.comPortSelector.Name = "comPortSelector";
			this.comPortSelector.SelectedPort = "COM1";
			this.comPortSelector.Size = new System.Drawing.Size(114, 23);
			this.comPortSelector.TabIndex = 18;
			this.comPortSelector.SelectedPortChanged += new System.EventHandler(this.ComPortSelector_SelectedPortChanged);
			// 
			// buttonConnectEthernet
			// 
			this.buttonConnectEthernet.Location = new System.Drawing.Point(198, 12);
			this.buttonConnectEthernet.Menu = this.contextMenuConnectOptions;
			this.buttonConnectEthernet.Name = "buttonConnectEthernet";
			this.buttonConnectEthernet.Size = new System.Drawing.Size(24, 23);
			this.buttonConnectEthernet.TabIndex = 11;
			this.buttonConnectEthernet.UseVisualStyleBackColor = true;
			// 
			// contextMenuConnectOptions
			// 
			this.contextMenuConnectOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectViaEthernetToolStripMenuItem,
            this.setRetriesToolStripMenuItem});
			this.contextMenuConnectOptions.Name = "contextMenuConnectOptions";
			this.contextMenuConnectOptions.Size = new System.Drawing.Size(194, 48);
			// 
			// connectViaEthernetToolStripMenuItem
			// 
			this.connectViaEthernetToolStripMenuItem.Name = "connectViaEthernetToolStripMenuItem";
			this.connectViaEthernetToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.connectViaEthernetToolStripMenuItem.Text = "Connect via Ethernet...";
			this.connectViaEthernetToolStripMenuItem.Click += new System.EventHandler(this.connectViaEthernetToolStripMenuItem_Click);
			// 
			// setRetriesToolStripMenuItem
			// 
			this.setRetriesToolStripMenuItem.Name = "setRetriesToolStripMenuItem";
			this.setRetriesToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.setRetriesToolStripMenuItem.Text = "Set retries...";
			this.setRetriesToolStripMenuItem.Click += new System.EventHandler(this.setRetriesToolStripMenuItem_Click);
			// 
			// DeltaTTesterForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(507, 529);
			this.Controls.Add(this.labelCommStats);
			this.Controls.Add(this.buttonClearLog);
			this.Controls.Add(this.textBoxCommandResults);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.comPortSelector);
			this.Controls.Add(this.buttonDisconnect);
			this.Controls.Add(this.buttonConnectReadDisconnect);
			this.Controls.Add(this.buttonConnectEthernet);
			this.Controls.Add(this.buttonConnect);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "DeltaTTesterForm";
			this.Text = "Delta-T Tester";
			this.panelHeaterControls.ResumeLayout(false);
			this.panelHeaterControls.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericScratchpadCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericStopAfterNSensors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericRescanIntervalMsec)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericCommTestRepeat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPollingIntervalMsec)).EndInit();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericTempPollingIntervalMsec)).EndInit();
			this.tabPage7.ResumeLayout(false);
			this.contextMenuConnectOptions.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
