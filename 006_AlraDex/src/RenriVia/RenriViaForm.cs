/*
 * Event handlers for a hardware test form that drives controller clients held in fields shared by
 * the whole form: the base controller, heater/fan, temperature, shutter and axis clients. They
 * probe for passthrough devices, set a static IP default, poll and switch heater and fan channels,
 * open pop-out axis windows, change the controller address, renumber temperature sensors and
 * operate the mirror cover shutters. Most hardware calls run inside ReportRunningTimeOrError or a
 * local try/catch, so failures are logged or shown in a message box instead of escaping the UI
 * thread.
 */
using AltaNix;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Drawing;
using TalviRen.Hardware.Efa;
using AltaNix.Forms;

namespace AlraDex.RenriVia
{
    public partial class RenriViaForm : Form
    {
        /// <summary>
        /// Probes FM200 and then FM100, restarting one stopwatch per probe so each logged time
        /// covers only that device. Any exception ends the remaining probes and leaves the axis
        /// settings untouched. When enableAutoValuesIfDetected is true, both axes are overwritten,
        /// so an axis whose device is absent gets AutoGetValues turned off as well as on.
        /// </summary>
        private void DetectPassthruDevices(bool enableAutoValuesIfDetected)
        {
            try
            {
                Stopwatch sw = new Stopwatch();

                var listToCheckFor = new AuxAddress[]
                {
                    AuxAddress.FM200,
                    AuxAddress.FM100
                };

                var detectedAddresses = new List<AuxAddress>();

                foreach (var addrToTest in listToCheckFor)
                {
                    sw.Restart();
                    var isDetected = _baseControllerClient.LookForPassthruDevice(addrToTest, out AuxVersion version);
                    sw.Stop();

                    if (isDetected)
                    {
                        Log($"{addrToTest}: Detected, version={version} ({sw.ElapsedMilliseconds} ms)");
                        detectedAddresses.Add(addrToTest);
                    }
                    else
                    {
                        Log($"{addrToTest}: Not Detected");
                    }
                }

                if (enableAutoValuesIfDetected)
                {
                    var isFocuserPassthruDetected = detectedAddresses.Contains(AuxAddress.FM200);
                    var isRotatorPassthruDetected = detectedAddresses.Contains(AuxAddress.FM100);

                    ucFocuserAxis.AutoGetValues = isFocuserPassthruDetected;
                    ucRotatorAxis.AutoGetValues = isRotatorPassthruDetected;
                }
            }
            catch (Exception e)
            {
                Log(e.ToString());
            }
        }

        /// <summary>
        /// Looks up the default IP for the connected controller address and asks the user to
        /// confirm it before writing. The assignment method is switched to Static before the IP is
        /// sent. If SetStaticIp then fails, the mode change has already been applied and only the
        /// error is reported.
        /// </summary>
        private void buttonSetDefaultsForDetectedControllerType_Click(object sender, EventArgs e)
        {
            var addr = _baseControllerClient.Address;

            string ip;
            try
            {
                ip = WelteRiaBaseControllerClient.GetDefaultIP(addr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error getting default IP address for controller: " + ex.Message);
                return;
            }

            var msg = StringUtil.Multiline(new string[]
            {
                "Controller type: " + addr.ToString(),
                "",
                "The following settings will be applied:",
                "IP mode = STATIC",
                "IP address = " + ip,
                "",
                "Click OK to apply these settings"
            });

            var dlgRes = MessageBox.Show(msg, "Apply defaults", MessageBoxButtons.OKCancel);

            if (dlgRes != DialogResult.OK) return;

            try
            {
                _baseControllerClient.SetAddressAssignmentMethod(WelteRiaBaseControllerClient.EthernetAddressAsignmentMethod.Static);
                _baseControllerClient.SetStaticIp(ip);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error: " + exc.Message);
            }
        }

        /// <summary>
        /// Timer poll that does nothing unless the interface check box is ticked and the aux
        /// connection is up. Channel layout comes from the telescope type chosen in the combo box,
        /// and the on/off array is indexed by channel number. Any failure, such as a short status
        /// array, unticks the check box and colours it salmon, which also fires the CheckedChanged
        /// handler.
        /// </summary>
        private void timerRefreshHeatersFans_Tick(object sender, EventArgs e)
        {
            if (!checkBoxEnableHeaterFanInterface.Checked) return;

            if (!_aux.IsConnected) return;

            try
            {
                var dictRoleToRowLabel = new Dictionary<WelteRiaIOChannelRole, string>();
                dictRoleToRowLabel[WelteRiaIOChannelRole.HeaterM1] = "M1 Heater";
                dictRoleToRowLabel[WelteRiaIOChannelRole.HeaterM2] = "M2 Heater";
                dictRoleToRowLabel[WelteRiaIOChannelRole.HeaterM3] = "M3 Heater";
                dictRoleToRowLabel[WelteRiaIOChannelRole.FansRear] = "Rear fans";
                dictRoleToRowLabel[WelteRiaIOChannelRole.FansSide] = "Side fans";
                dictRoleToRowLabel[WelteRiaIOChannelRole.M1HeaterFan] = "M1 heater fans";
                dictRoleToRowLabel[WelteRiaIOChannelRole.FansM2] = "M2 fans";
                dictRoleToRowLabel[WelteRiaIOChannelRole.FansM3] = "M3 fans";

                var arrayOnOff = _heatersFansClient.GetOnOffStatus();
                // A null selection or an item of another type skips the table update but still
                // reads the status.
                var channelSpec = comboBoxTelescopeType.SelectedItem as WelteRiaIOChannels;

                if (channelSpec != null)
                {
                    // if there are more rows than channels, clear the table

                    if (_heaterFanTable.NumRows > channelSpec.NumChannels)
                    {
                        // Rows are otherwise overwritten in place by index. A table with 8 rows
                        // and a spec with 6 channels is cleared, then rebuilt with rows 0 to 5.
                        _heaterFanTable.ClearRows();
                    }

                    // update the table

                    for (int i = 0; i < channelSpec.NumChannels; i++)
                    {
                        var role = channelSpec.GetRole(i); // role == function        
                        // Roles without an entry in the dictionary fall back to the enum name as
                        // the row label.
                        var rowLabel = dictRoleToRowLabel.TryGetValue(role, out string r1) ? r1 : role.ToString();
                        _heaterFanTable.Set(i, rowLabel, arrayOnOff[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                checkBoxEnableHeaterFanInterface.Checked = false;
                checkBoxEnableHeaterFanInterface.BackColor = Color.Salmon;
                Log("Disabling heater/fan interface after encountering an error refreshing heaters/fans: " + ex.Message);
            }
        }

        private void buttonAllFansOn_Click(object sender, EventArgs e)
        {
            // The arguments are includeFans, includeHeaters, desiredState. Here fans only are
            // switched on.
            ReportRunningTimeOrError(() => SetAllIOChannels(true, false, true));
        }

        private void buttonAllFansOff_Click(object sender, EventArgs e)
        {
            ReportRunningTimeOrError(() => SetAllIOChannels(true, false, false));
        }

        private void buttonAllHeatersOn_Click(object sender, EventArgs e)
        {
            ReportRunningTimeOrError(() => SetAllIOChannels(false, true, true));
        }

        private void buttonAllHeatersOff_Click(object sender, EventArgs e)
        {
            ReportRunningTimeOrError(() => SetAllIOChannels(false, true, false));
        }

        /// <summary>
        /// Takes the channel layout from the heater/fan client's address, not from the combo box
        /// used by the refresh timer. Each channel of the selected kind gets its own TurnOn or
        /// TurnOff call.
        /// </summary>
        private void SetAllIOChannels(bool includeFans, bool includeHeaters, bool desiredState)
        {
            var spec = WelteRiaIOChannels.GetChannelsForControllerAddress(_heatersFansClient.Address);

            for (int i = 0; i < spec.NumChannels; i++)
            {
                var role = spec.GetRole(i); // role == function

                // Classification depends on enum order: any role whose integer value is below
                // HeaterM1 counts as a fan. Every other role, HeaterM1 included, counts as a
                // heater.
                var isFan = ((int)role < (int)WelteRiaIOChannelRole.HeaterM1);

                if (isFan && !includeFans) continue;
                if (!isFan && !includeHeaters) continue;

                if (desiredState) _heatersFansClient.TurnOn(i);
                else _heatersFansClient.TurnOff(i);
            }
        }

        /// <summary>
        /// The salmon error colour is cleared only on re-enabling. Unticking, including the
        /// automatic untick after a refresh error, keeps it. Either way the control enable states
        /// are recomputed.
        /// </summary>
        private void checkBoxEnableHeaterFanInterface_CheckedChanged(object sender, EventArgs e)
        {
            // reset the background color when enabled

            if (checkBoxEnableHeaterFanInterface.Checked)
            {
                checkBoxEnableHeaterFanInterface.BackColor = Color.Transparent;
            }

            EnableDisableControls();
        }

        private void newAxisControlWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pop-out is created before the prompt, so cancelling or an unknown axis name
            // leaves it unshown.
            var f = new WelteRiaAxisPopoutForm();
            f.MainForm = this;

            using (var dlg = new InputPromptDialog())
            {
                dlg.PromptText = "Axis (f1, f2, f3, f4, r1, r2, r3, r4):";
                dlg.InputString = "f1";
                if (dlg.ShowDialog() != DialogResult.OK) return;

                if (!_stringToAxis.TryGetValue(dlg.InputString, out WelteRiaAxisClient axis))
                {
                    MessageBox.Show("Invalid axis: '" + dlg.InputString + "'");
                    return;
                }

                f.Axis = axis;
                f.Text = "Axis " + axis.Address.ToString();
                // Registers the pop-out's control in the shared update list. The FormClosing
                // handler takes it out again, so closed windows are no longer refreshed.
                _axesToUpdate.Add(f.UCAxisControl);
                f.FormClosing += (sender2, e2) => _axesToUpdate.Remove(f.UCAxisControl);

                // Any name starting with "f" gets focuser defaults. Every other valid name gets
                // rotator defaults.
                if (dlg.InputString.StartsWith("f"))
                {
                    f.UCAxisControl.SetDefaultsSeries5Focuser();
                }
                else
                {
                    f.UCAxisControl.SetDefaultsSeries5Rotator();
                }

                var rand = new Random();

                // A random hue from 0 to 359 with saturation 0.15 and value 1.0 gives each pop-out
                // a pale tint, so several open windows can be told apart.
                double hue = rand.Next(0, 360);
                var sat = 0.15;
                var value = 1.0;
                f.UCAxisControl.BackColor = DrawUtil.ColorFromHSV(hue, sat, value);

                f.Show();
            }
        }

        private void useCustomControllerAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current address is offered as two upper-case hex digits. A null result means no
            // input, and nothing changes.
            var input = InputPromptDialog.GetSingleInput<string>("Controller address (hex)", ((int)_baseControllerClient.Address).ToString("X2"), null);
            if (input == null) return;

            try
            {
                // Parses base 16 into a byte, so "1A" becomes 26 before the cast to AuxAddress.
                // Text that isn't hex, or exceeds FF such as "100", throws and is shown to the
                // user.
                var inputVal = Convert.ToByte(input, 16);
                SetControllerAddress((AuxAddress)(int)inputVal);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void controllerEEPROMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new WelteRiaEepromForm(_baseControllerClient).Show();
        }

        private void buttonBenchmarkStop_Click(object sender, EventArgs e)
        {
            // Only clears the repeat check box; this handler calls nothing else.
            checkBoxBenchmarkRepeat.Checked = false;
        }

        private void buttonSetAllTempsToUnknown_Click(object sender, EventArgs e)
        {
            // The count is read before confirmation, so the prompt names the number of sensors
            // that will be renumbered.
            var numDetected = _tempClient.GetNumTempSensors();

            var msg = string.Format("Are you sure you want to reset all {0} detected sensors to Unassigned identification?", numDetected);
            var dr = MessageBox.Show(msg, "Reset identification", MessageBoxButtons.OKCancel);

            if (dr == DialogResult.Cancel) return;

            // Sensors get consecutive ids from this start value. With three sensors, indices 0, 1
            // and 2 receive 224, 225 and 226.
            byte startingSerial = 224;

            for (byte i = 0; i < numDetected; i++)
            {
                _tempClient.SetTempSensorId(i, startingSerial);
                startingSerial++;
            }
        }

        private void iPAddressLocatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new BoardIPLocatorForm().Show();
        }

        private void buttonMirrorCoverGetVersion_Click(object sender, EventArgs e)
        {
            ReportRunningTimeOrError(() =>
            {
                var version = _shutterClient.GetVersion();
                Log("Mirror cover version: " + version);
            });
        }

        private void buttonMirrorCoverGetStatus_Click(object sender, EventArgs e)
        {
            ReportRunningTimeOrError(() =>
            {
                // Cleared first so that a failed query leaves the box empty instead of showing
                // stale status.
                textBoxMirrorCoverStatus.Text = "";

                // Refreshes ShutterStatus. It must run before the loop below, which only reads
                // that cached array.
                _shutterClient.GetAllShutterStates();

                var sb = new StringBuilder();

                // Reports a fixed four shutters, numbered 0 to 3, regardless of how many the
                // device has.
                for (int i = 0; i < 4; i++)
                {
                    sb.AppendLine($"Shutter {i}:");
                    sb.AppendLine($"  Limits: {_shutterClient.ShutterStatus[i].Limits}");
                    sb.AppendLine($"  Operation: {_shutterClient.ShutterStatus[i].Operation}");
                }

                textBoxMirrorCoverStatus.Text = sb.ToString();
            });
        }

        private void buttonMirrorCoverOpen_Click(object sender, EventArgs e)
        {
            ReportRunningTimeOrError(() =>
            {
                _shutterClient.OpenAll();
            });
        }

        private void buttonMirrorCoverClose_Click(object sender, EventArgs e)
        {
            ReportRunningTimeOrError(() =>
            {
                _shutterClient.CloseAll();
            });
        }

        private void buttonMirrorCoverStop_Click(object sender, EventArgs e)
        {
            ReportRunningTimeOrError(() =>
            {
                _shutterClient.StopAll();
            });
        }

        private void buttonMirrorCoverResetFaults_Click(object sender, EventArgs e)
        {
            ReportRunningTimeOrError(() =>
            {
                _shutterClient.ResetFaults();
            });
        }

        private void buttonMirrorCoverGetStatusActuator1_Click(object sender, EventArgs e)
        {
            ReportRunningTimeOrError(() =>
            {
                var status = _shutterClient.MCGetStatus(ShutterAddress.Actuator1);
                // The raw status returned for Actuator1 is shown as a hex string, without
                // interpretation.
                textBoxMirrorCoverStatus.Text = StringUtil.ToHexString(status);
            });
        }

        /// <summary>
        /// Designer-style disposal: components are released only on an explicit Dispose, not on
        /// finalization, and the base Form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
