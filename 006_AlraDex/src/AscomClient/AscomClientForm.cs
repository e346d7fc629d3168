/*
 * Builds a desktop test bench for a single ASCOM telescope driver. The user picks a driver,
 * creates and connects it, and then drives it with command buttons. A grid of named property
 * readers is polled on a timer or on demand, and each value is written to the grid and to a sample
 * for the graph window. All driver calls share the single _tele field and go through ReportError,
 * which times each call and writes any exception to the log pane instead of throwing. The driver
 * choice is loaded from a config file at startup and written back when the form closes.
 */
namespace AlraDex.AscomClient
{
    using TalviRen;
    using TalviRen.Config;
    using TalviRen.ComWrappers.ASCOM;
    using AltaNix;
    using TalviRen.Maths;
    using TalviRen.UserControls;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the telescope wrapper, the per-row getters and formatters, and the companion graph
    /// window that receives a sample on each refresh.
    /// </summary>
    public class AscomClientForm : Form
    {
        /// <summary>
        /// Maps row index to telescope property retrieval and formatting functions
        /// </summary>
        private Dictionary<int, Func<object>> _rowIndexToGetter = new Dictionary<int, Func<object>>();
        /// <summary>
        /// Keys are grid row indexes from AddRow, so the same index locates the getter, the
        /// optional formatter and the grid cells; rows without an entry here fall back to ToString.
        /// </summary>
        private Dictionary<int, Func<object, string>> _rowIndexToFormatter = new Dictionary<int, Func<object, string>>();

        /// <summary>
        /// Stays null until Create succeeds and goes back to null on Destroy; the row getters read
        /// this field on each call, so they always talk to the current instance.
        /// </summary>
        private IAscomTelescope _tele = null;

        /// <summary>
        /// Interesting key rows
        /// </summary>
        private int rowConnected, rowSlewing, rowTracking, rowRightAscension, rowDeclination, rowAzimuth, rowAltitude;

        /// <summary>
        /// Created once with the form and kept for its lifetime; closing it is not needed for the
        /// item and event calls below.
        /// </summary>
        private AscomGraphForm _graphForm = new AscomGraphForm();
        /// <summary>
        /// Only the TelescopeDriver key is read and written.
        /// </summary>
        private Configuration _config = new Configuration(Path.Combine(Paths.ZenbeTroHomeDir, "AscomClientTester.cfg"));

        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl;
        private TabPage tabPage1;
        private DataGridView dataGridTelescopeStatus;
        private TabPage tabPage2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ComboBox comboBoxTelescopeDriver;
        private Button buttonTelescopeDisconnect;
        private Button buttonTelescopeConnect;
        private TextBox textBoxLog;
        private System.Windows.Forms.Timer timerRefresh;
        private Button buttonTelescopeCreate;
        private Button buttonTelescopeRefresh;
        private CheckBox checkBoxTelescopeAutoRefresh;
        private DataGridViewCheckBoxColumn colEnable;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colValue;
        private DataGridViewTextBoxColumn colExecTime;
        private Button buttonTelescopeDestroy;
        private ToolStripMenuItem graphToolStripMenuItem;
        private Panel panelTelescopeCommands;
        private ucTextBoxWithCue textBoxTeleSlewToAltAzAsyncAlt;
        private ucTextBoxWithCue textBoxTeleSlewCoordAsyncDec;
        private ucTextBoxWithCue textBoxTeleSlewToAltAzAsyncAzm;
        private ucTextBoxWithCue textBoxTeleSlewCoordAsyncRa;
        private Button buttonSlewToAltAzAsync;
        private Button buttonTeleSlewToCoordAsync;
        private Button buttonTeleAbortSlew;
        private Button buttonTeleTrackingOff;
        private Button buttonTeleTrackingOn;
        private ToolStripMenuItem testToolStripMenuItem;
        private ToolStripMenuItem getAltitudeToolStripMenuItem;
        private Button buttonTelescopeSetup;
        private Button buttonSlewToTargetAsync;
        private Button buttonSetPark;
        private Button buttonUnpark;
        private Button buttonPark;
        private Button buttonFindHome;
        private ucTextBoxWithCue textBoxMoveAxisRate;
        private ucTextBoxWithCue textBoxMoveAxisIndex;
        private Button buttonMoveAxis;
        private Button buttonReadAllOnce;
        private ToolStripMenuItem canMoveToolStripMenuItem;
        private LinkLabel linkLabelRefreshRate;
        private LinkLabel linkLabelSelectBasic;
        private LinkLabel linkabelSelectNone;

        public AscomClientForm()
        {
            // Must run first because SetupTelescopeDataGrid uses the grid columns it creates, and
            // it also starts the refresh timer.
            InitializeComponent();

            SetupTelescopeDataGrid();

            // Load must come before PopulateTelescopeDrivers, which reads the saved driver name.
            _config.Load();
            PopulateTelescopeDrivers();
        }

        /// <summary>
        /// list all installed Telescope drivers
        /// </summary>
        private void PopulateTelescopeDrivers()
        {
            // Clearing also drops the entries the designer put in the list, so only enumerated
            // drivers remain.
            comboBoxTelescopeDriver.Items.Clear();

            var drivers = AscomDriverEnumerator.GetDrivers("Telescope");
            foreach (var descriptor in drivers)
            {
                comboBoxTelescopeDriver.Items.Add(descriptor.ProgID);
            }

            // Sets the text rather than selecting an item, so a saved name that is no longer
            // installed still shows and is passed as is to Create.
            comboBoxTelescopeDriver.Text = _config.Get<string>("TelescopeDriver", "ASCOM.PWI4.Telescope");
        }

        /// <summary>
        /// Saves the config file
        /// </summary>
        private void SaveConfig()
        {
            // Add properties we want to save
            _config.Set("TelescopeDriver", comboBoxTelescopeDriver.Text);

            // Call this when the form is closed
            _config.TrySave();
        }

        /// <summary>
        /// Rows are appended in call order, so the first seven rows get indexes 0 to 6 and are kept
        /// in fields for the Basic link; only these seven start checked.
        /// </summary>
        private void SetupTelescopeDataGrid()
        {
            // Continuous primary status monitoring row
            rowConnected = AddRow("Connected", () => _tele.Connected, true);
            rowSlewing = AddRow("Slewing", () => _tele.Slewing, true);
            rowTracking = AddRow("Tracking", () => _tele.Tracking, true);
            rowRightAscension = AddRow("RightAscension", () => _tele.RightAscension, true, angleObj =>
            {
                // The unboxing cast throws if the driver returns anything but a double;
                // RefreshTelescopeStatus catches it and shows the exception in the cell. For 12.5
                // the cell reads the DMS text followed by (12.500000).
                double angleDegrees = (double)angleObj;
                string angleDms = Angle.FromDegs(angleDegrees).ToDms();
                return $"{angleDms} ({angleDegrees:0.000000})";
            });
            rowDeclination = AddRow("Declination", () => _tele.Declination, true, angleObj =>
            {
                double angleDegrees = (double)angleObj;
                string angleDms = Angle.FromDegs(angleDegrees).ToDms();
                return $"{angleDms} ({angleDegrees:0.000000})";
            });
            rowAzimuth = AddRow("Azimuth", () => _tele.Azimuth, true);
            rowAltitude = AddRow("Altitude", () => _tele.Altitude, true);

            // Other properties
            AddRow("RightAscensionRate", () => _tele.RightAscensionRate);
            AddRow("DeclinationRate", () => _tele.DeclinationRate);
            AddRow("AtHome", () => _tele.AtHome);
            AddRow("AtPark", () => _tele.AtPark);
            AddRow("AlignmentMode", () => _tele.AlignmentMode);
            AddRow("ApertureArea", () => _tele.ApertureArea);
            AddRow("ApertureDiameter", () => _tele.ApertureDiameter);
            AddRow("CanFindHome", () => _tele.CanFindHome);
            AddRow("CanPark", () => _tele.CanPark);
            AddRow("CanPulseGuide", () => _tele.CanPulseGuide);
            AddRow("CanSetDeclinationRate", () => _tele.CanSetDeclinationRate);
            AddRow("CanSetGuideRates", () => _tele.CanSetGuideRates);
            AddRow("CanSetPark", () => _tele.CanSetPark);
            AddRow("CanSetRightAscensionRate", () => _tele.CanSetRightAscensionRate);
            AddRow("CanSetTracking", () => _tele.CanSetTracking);
            AddRow("CanSlew", () => _tele.CanSlew);
            AddRow("CanSlewAltAz", () => _tele.CanSlewAltAz);
            AddRow("CanSlewAltAzAsync", () => _tele.CanSlewAltAzAsync);
            AddRow("CanSync", () => _tele.CanSync);
            AddRow("CanSyncAltAz", () => _tele.CanSyncAltAz);
            AddRow("CanUnpark", () => _tele.CanUnpark);
            // Rows 0, 1 and 2 in these labels match the axis numbers typed into the MoveAxis box,
            // which casts the same integers to TelescopeAxes.
            AddRow("CanMoveAxis(0)", () => _tele.CanMoveAxis(TelescopeAxes.axisPrimary));
            AddRow("CanMoveAxis(1)", () => _tele.CanMoveAxis(TelescopeAxes.axisSecondary));
            AddRow("CanMoveAxis(2)", () => _tele.CanMoveAxis(TelescopeAxes.axisTertiary));
            AddRow("AxisRates(0)", () => _tele.AxisRates(TelescopeAxes.axisPrimary));
            AddRow("Description", () => _tele.Description);
            AddRow("DoesRefraction", () => _tele.DoesRefraction);
            AddRow("DriverInfo", () => _tele.DriverInfo);
            AddRow("DriverVersion", () => _tele.DriverVersion);
            AddRow("EquatorialSystem", () => _tele.EquatorialSystem);
            AddRow("FocalLength", () => _tele.FocalLength);
            AddRow("GuideRateRightAscension", () => _tele.GuideRateRightAscension);
            AddRow("GuideRateDeclination", () => _tele.GuideRateDeclination);
            AddRow("InterfaceVersion", () => _tele.InterfaceVersion);
            AddRow("IsPulseGuiding", () => _tele.IsPulseGuiding);
            AddRow("Name", () => _tele.Name);
            AddRow("SideOfPier", () => _tele.SideOfPier);
            AddRow("SiderealTime", () => _tele.SiderealTime);
            AddRow("SiteElevation", () => _tele.SiteElevation);
            AddRow("SiteLatitude", () => _tele.SiteLatitude);
            AddRow("SiteLongitude", () => _tele.SiteLongitude);
            AddRow("SlewSettleTime", () => _tele.SlewSettleTime);
            AddRow("TargetDeclination", () => _tele.TargetDeclination);
            AddRow("TargetRightAscension", () => _tele.TargetRightAscension);
            AddRow("TrackingRate", () => _tele.TrackingRate);
            AddRow("TrackingRates", () => _tele.TrackingRates);
            AddRow("UTCDate", () => _tele.UTCDate);

            // Make all columns read-only except for the checkbox column
            foreach (DataGridViewColumn col in dataGridTelescopeStatus.Columns)
            {
                col.ReadOnly = true;
            }
            // Leaves only the Enable checkbox editable, so users can switch sampling per row but
            // cannot type over values.
            dataGridTelescopeStatus.Columns[colEnable.Index].ReadOnly = false;
        }

        /// <summary>
        /// Appends one line per call with a local time prefix, so the log grows for the life of the
        /// form.
        /// </summary>
        private void Log(string text)
        {
            string localTimestamp = Timestamp.Now.HourToMillisecond();
            textBoxLog.AppendText($"{localTimestamp} {text}{Environment.NewLine}");
        }

        /// <summary>
        /// Runs an action, logs its duration on success, and on failure logs the duration and the
        /// full exception text instead of letting it reach the event loop. Passing logNote null
        /// suppresses the success line, which the timed refresh uses so the log is not written on
        /// every tick. ElapsedMilliseconds is whole milliseconds, so 12 ms prints as "Action
        /// completed 12.0 ms".
        /// </summary>
        private void ReportError(Action action, string logNote = "Action completed")
        {
            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                action();
                if (logNote != null)
                {
                    Log($"{logNote} {sw.ElapsedMilliseconds:0.0} ms");
                }
            }
            catch (Exception ex)
            {
                Log($"Error after {sw.ElapsedMilliseconds:0.0} ms");
                Log($"{ex}");
            }
        }

        /// <summary>
        /// Adds a row to the data grid view and puts it on the graph form too
        /// </summary>
        /// <param name="name">The display name for the row</param>
        /// <param name="getter">The function which gets the current value for that row</param>
        /// <param name="checkedByDefault">Whether this row graphing and sampling should be turned on by default. This shouldn't be used on all rows.</param>
        private int AddRow(string name, Func<object> getter, bool checkedByDefault = false, Func<object, string> formatter = null)
        {
            // The returned index becomes the key for both dictionaries; the grid allows no user
            // adds or deletes, so indexes stay valid.
            int row = dataGridTelescopeStatus.Rows.Add();
            DataGridViewRow rowObj = dataGridTelescopeStatus.Rows[row];
            // Dictionary.Add throws on a repeated key, which cannot happen here because each
            // Rows.Add returns a new index.
            _rowIndexToGetter.Add(row, getter);
            if (formatter != null)
            {
                _rowIndexToFormatter.Add(row, formatter);
            }

            rowObj.Cells[colEnable.Index].Value = checkedByDefault;
            rowObj.Cells[colName.Index].Value = name;
            // The graph item takes the display name, and refresh samples use the same name as
            // their key, so names must stay unique and match.
            _graphForm.MakeItem(name);

            return row;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonTelescopeCreate_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                // Replaces any existing instance without disconnecting it; a failure leaves _tele
                // unchanged and is logged.
                _tele = AscomTelescope.Create(comboBoxTelescopeDriver.Text);
            });
        }

        private void buttonTelescopeConnect_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                // The events before and after the blocking assignment let the graph show how long
                // connecting took.
                _graphForm.AddEvent($"Begin Connect");
                _tele.Connected = true;
                _graphForm.AddEvent($"Connected");
            });
        }

        private void buttonTelescopeDisconnect_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                _graphForm.AddEvent($"Begin Disconnect");
                _tele.Connected = false;
                _graphForm.AddEvent($"Disconnected");
            });
        }

        private void buttonTelescopeRefresh_Click(object sender, EventArgs e)
        {
            RefreshTelescopeStatus();
        }

        /// <summary>
        /// With readAll true every row is read whatever its checkbox says; otherwise only checked
        /// rows are read. Each row is timed and guarded on its own, so one failing property does
        /// not stop the rest, and the sample is passed to the graph even when no row was read.
        /// </summary>
        private void RefreshTelescopeStatus(bool readAll = false)
        {
            ReportError(() =>
            {
                // Make a sample to send to graph form
                var sample = new AscomDataSample(HighResolutionDateTime.UtcNow);

                foreach (var rowToGetter in _rowIndexToGetter)
                {
                    int rowIndex = rowToGetter.Key;
                    var getter = rowToGetter.Value;

                    // A checkbox cell may hold null before it is set, and the pattern match below
                    // treats anything not a true bool as unchecked.
                    object enabledObj = dataGridTelescopeStatus[colEnable.Index, rowIndex].Value;
                    string fieldName = (string)dataGridTelescopeStatus[colName.Index, rowIndex].Value;
                    // && binds tighter than ||, so this reads as (checked) or readAll.
                    if (enabledObj is bool enabled && enabled == true || readAll)
                    {
                        // Upate only those boxes where the enable is checked.
                        // Note we may actually get exceptions here on any properties which don't apply to our device type.
                        Stopwatch swWrapper = Stopwatch.StartNew();
                        try
                        {
                            object valObj = getter();

                            // Use the row's formatter if it has one
                            string valObjString;
                            if (_rowIndexToFormatter.TryGetValue(rowIndex, out var formatter))
                            {
                                valObjString = formatter(valObj);
                            }
                            else
                            {
                                // A null value makes this call throw, and the catch below then
                                // shows the exception in the value cell.
                                valObjString = valObj.ToString();
                            }
                            dataGridTelescopeStatus[colValue.Index, rowIndex].Value = valObjString;

                            // Add to the sample
                            sample.SetValue(fieldName, valObj);
                        }
                        catch (Exception ex)
                        {
                            // Reflection-based calls wrap the driver's own exception in
                            // TargetInvocationException, possibly more than once; unwrapping shows
                            // the real exception type and message in the cell.
                            while (ex is TargetInvocationException tex)
                            {
                                ex = tex.InnerException;
                            }
                            dataGridTelescopeStatus[colValue.Index, rowIndex].Value = $"{ex.GetType()} {ex.Message}";
                        }

                        // Written on both success and failure, so slow failures stay visible.
                        dataGridTelescopeStatus[colExecTime.Index, rowIndex].Value = $"{swWrapper.ElapsedMilliseconds:0.0} ms";
                    }
                }

                _graphForm.AddData(sample);
            }, logNote: null);
        }

        /// <summary>
        /// Runs at the designer timer's default interval until Set Rate changes it. Connect,
        /// Disconnect and Refresh are enabled only while a telescope exists, and auto refresh polls
        /// only then.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            buttonTelescopeConnect.Enabled = (_tele != null);
            buttonTelescopeDisconnect.Enabled = (_tele != null);
            buttonTelescopeRefresh.Enabled = (_tele != null);
            if (_tele != null && checkBoxTelescopeAutoRefresh.Checked)
            {
                RefreshTelescopeStatus();
            }
        }

        private void dataGridTelescopeStatus_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox click at once; otherwise the new value stays pending until the
            // cell loses focus and the next refresh would still see the old state.
            dataGridTelescopeStatus.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void buttonTelescopeDestroy_Click(object sender, EventArgs e)
        {
            // Drops the only reference held here and forces a collection so the wrapper can be
            // reclaimed right away; the driver is not disconnected first.
            _tele = null;
            GC.Collect();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _graphForm.Show();
        }

        private void buttonTeleAbortSlew_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                _graphForm.AddEvent($"AbortSlew");
                _tele.AbortSlew();
            });
        }

        private void buttonTeleSlewToCoordAsync_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                // RA text is parsed as hours, minutes and seconds and passed in hours; Dec is
                // parsed as degrees, minutes and seconds and passed in degrees. A parse error
                // throws before the event is added, so the graph shows no event for it.
                double ra = Angle.FromHms(textBoxTeleSlewCoordAsyncRa.Text).Hours;
                double dec = Angle.FromDms(textBoxTeleSlewCoordAsyncDec.Text).Degs;
                _graphForm.AddEvent($"SlewToCoordinatesAsync({ra}, {dec})");
                _tele.SlewToCoordinatesAsync(ra, dec);
            });
        }

        private void buttonSlewToAltAzAsync_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                // Both angles are parsed as degrees, minutes and seconds, and azimuth is passed
                // first to match the SlewToAltAzAsync argument order.
                double az = Angle.FromDms(textBoxTeleSlewToAltAzAsyncAzm.Text).Degs;
                double alt = Angle.FromDms(textBoxTeleSlewToAltAzAsyncAlt.Text).Degs;
                _graphForm.AddEvent($"SlewToAltAzAsync({az}, {alt})");
                _tele.SlewToAltAzAsync(az, alt);
            });
        }

        private void buttonTeleTrackingOn_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                _graphForm.AddEvent($"Tracking on");
                _tele.Tracking = true;
            });
        }

        private void buttonTeleTrackingOff_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                _graphForm.AddEvent($"Tracking off");
                _tele.Tracking = false;
            });
        }

        /// <summary>
        /// Saves on every close, including when the close is triggered by the Exit menu handler.
        /// </summary>
        private void AscomClientForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveConfig();
        }

        /// <summary>
        /// Times a single Altitude read outside ReportError; the elapsed time is logged whether the
        /// read succeeded or threw, and no exception text is shown.
        /// </summary>
        private void getAltitudeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                double val = _tele.Altitude;
            }
            catch
            { }
            Log($"Altitude in {sw.ElapsedMilliseconds} ms");
        }

        private void buttonTelescopeSetup_Click(object sender, EventArgs e)
        {
            ReportError(() => _tele.SetupDialog());
        }

        private void dataGridTelescopeStatus_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only double clicks on the Name column of a data row act; RowIndex is -1 on the
            // header.
            if (e.ColumnIndex == colName.Index && e.RowIndex >= 0)
            {
                dataGridTelescopeStatus[colEnable.Index, e.RowIndex].Value = true;
                _graphForm.Show();
                // Turns sampling on for that row and plots it by the same name that AddRow gave
                // the graph item.
                _graphForm.SetDisplayedValueY1(dataGridTelescopeStatus[e.ColumnIndex, e.RowIndex].Value.ToString());
            }
        }

        private void buttonFindHome_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                _graphForm.AddEvent($"Find home");
                _tele.FindHome();
            });
        }

        private void buttonPark_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                _graphForm.AddEvent($"Park");
                _tele.Park();
            });
        }

        private void buttonUnpark_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                _graphForm.AddEvent($"Unpark");
                _tele.Unpark();
            });
        }

        private void buttonSetPark_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                _graphForm.AddEvent($"Set Park");
                _tele.SetPark();
            });
        }

        private void buttonSlewToTargetAsync_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                _graphForm.AddEvent($"SlewToTargetAsync");
                _tele.SlewToTargetAsync();
            });
        }

        private void buttonMoveAxis_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                // The axis number is cast directly to TelescopeAxes, so 0, 1 and 2 match the
                // CanMoveAxis rows; non-numeric text throws FormatException, which ReportError
                // logs before anything is sent.
                int az = int.Parse(textBoxMoveAxisIndex.Text);
                double rate = double.Parse(textBoxMoveAxisRate.Text);
                _graphForm.AddEvent($"MoveAxis({az}, {rate})");
                _tele.MoveAxis((TelescopeAxes)az, rate);
            });
        }

        private void buttonReadAllOnce_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                // The outer ReportError logs the total time of the full read, since the inner
                // refresh logs nothing on success.
                RefreshTelescopeStatus(true);
            });
        }

        private void canMoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportError(() =>
            {
                // The result is discarded; only the timing or the exception reaches the log.
                _tele.CanMoveAxis(TelescopeAxes.axisPrimary);
            });
        }

        /// <summary>
        /// Bring up the set rate dialog
        /// </summary>
        private void linkLabelRefreshRate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A negative result, including the -1 passed as the last argument, leaves the interval
            // as it was.
            int ms = InputPromptDialog.GetSingleInput<int>("Refresh interval (msec):", timerRefresh.Interval, -1);
            if (ms >=0)
            {
                timerRefresh.Interval = ms;
            }
        }

        /// <summary>
        /// Unselect all data items
        /// </summary>
        private void linkabelSelectNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only unchecks rows; values already shown stay in the grid until the next read.
            foreach (DataGridViewRow row in dataGridTelescopeStatus.Rows)
            {
                row.Cells[colEnable.Index].Value = false;
            }
        }

        /// <summary>
        /// Select the basic data items of greatest interest
        /// </summary>
        private void linkLabelSelectBasic_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the indexes kept by SetupTelescopeDataGrid, so it adds to the current selection
            // without clearing other checked rows.
            var basicRows = new int[] { rowConnected, rowSlewing, rowTracking, rowRightAscension, rowDeclination, rowAzimuth, rowAltitude };
            foreach (int row in basicRows)
            {
                dataGridTelescopeStatus[colEnable.Index, row].Value = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the refresh timer, so disposing it stops the ticks.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler; anchors keep the grid and tab control
        /// resizing with the form while the command panel scrolls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.tabControl = new TabControl();
            this.tabPage1 = new TabPage();
            this.panelTelescopeCommands = new Panel();
            this.buttonSlewToAltAzAsync = new Button();
            this.buttonTeleSlewToCoordAsync = new Button();
            this.buttonTeleTrackingOff = new Button();
            this.buttonTeleTrackingOn = new Button();
            this.buttonTeleAbortSlew = new Button();
            this.checkBoxTelescopeAutoRefresh = new CheckBox();
            this.comboBoxTelescopeDriver = new ComboBox();
            this.buttonTelescopeRefresh = new Button();
            this.buttonTelescopeDisconnect = new Button();
            this.buttonTelescopeDestroy = new Button();
            this.buttonTelescopeSetup = new Button();
            this.buttonTelescopeCreate = new Button();
            this.buttonTelescopeConnect = new Button();
            this.dataGridTelescopeStatus = new DataGridView();
            this.colEnable = new DataGridViewCheckBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colValue = new DataGridViewTextBoxColumn();
            this.colExecTime = new DataGridViewTextBoxColumn();
            this.tabPage2 = new TabPage();
            this.menuStrip1 = new MenuStrip();
            this.viewToolStripMenuItem = new ToolStripMenuItem();
            this.graphToolStripMenuItem = new ToolStripMenuItem();
            this.testToolStripMenuItem = new ToolStripMenuItem();
            this.getAltitudeToolStripMenuItem = new ToolStripMenuItem();
            this.textBoxLog = new TextBox();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonFindHome = new Button();
            this.buttonPark = new Button();
            this.buttonSetPark = new Button();
            this.buttonSlewToTargetAsync = new Button();
            this.buttonUnpark = new Button();
            this.buttonMoveAxis = new Button();
            this.buttonReadAllOnce = new Button();
            this.canMoveToolStripMenuItem = new ToolStripMenuItem();
            this.textBoxMoveAxisRate = new ucTextBoxWithCue();
            this.textBoxTeleSlewToAltAzAsyncAlt = new ucTextBoxWithCue();
            this.textBoxTeleSlewCoordAsyncDec = new ucTextBoxWithCue();
            this.textBoxMoveAxisIndex = new ucTextBoxWithCue();
            this.textBoxTeleSlewToAltAzAsyncAzm = new ucTextBoxWithCue();
            this.textBoxTeleSlewCoordAsyncRa = new ucTextBoxWithCue();
            this.linkLabelRefreshRate = new LinkLabel();
            this.linkabelSelectNone = new LinkLabel();
            this.linkLabelSelectBasic = new LinkLabel();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelTelescopeCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTelescopeStatus)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new Point(12, 27);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(706, 435);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = SystemColors.Control;
            this.tabPage1.Controls.Add(this.linkLabelSelectBasic);
            this.tabPage1.Controls.Add(this.linkabelSelectNone);
            this.tabPage1.Controls.Add(this.linkLabelRefreshRate);
            this.tabPage1.Controls.Add(this.panelTelescopeCommands);
            this.tabPage1.Controls.Add(this.checkBoxTelescopeAutoRefresh);
            this.tabPage1.Controls.Add(this.comboBoxTelescopeDriver);
            this.tabPage1.Controls.Add(this.buttonReadAllOnce);
            this.tabPage1.Controls.Add(this.buttonTelescopeRefresh);
            this.tabPage1.Controls.Add(this.buttonTelescopeDisconnect);
            this.tabPage1.Controls.Add(this.buttonTelescopeDestroy);
            this.tabPage1.Controls.Add(this.buttonTelescopeSetup);
            this.tabPage1.Controls.Add(this.buttonTelescopeCreate);
            this.tabPage1.Controls.Add(this.buttonTelescopeConnect);
            this.tabPage1.Controls.Add(this.dataGridTelescopeStatus);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(698, 409);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Mount";
            // 
            // panelTelescopeCommands
            // 
            this.panelTelescopeCommands.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panelTelescopeCommands.AutoScroll = true;
            this.panelTelescopeCommands.BorderStyle = BorderStyle.FixedSingle;
            this.panelTelescopeCommands.Controls.Add(this.textBoxMoveAxisRate);
            this.panelTelescopeCommands.Controls.Add(this.textBoxTeleSlewToAltAzAsyncAlt);
            this.panelTelescopeCommands.Controls.Add(this.textBoxTeleSlewCoordAsyncDec);
            this.panelTelescopeCommands.Controls.Add(this.textBoxMoveAxisIndex);
            this.panelTelescopeCommands.Controls.Add(this.textBoxTeleSlewToAltAzAsyncAzm);
            this.panelTelescopeCommands.Controls.Add(this.textBoxTeleSlewCoordAsyncRa);
            this.panelTelescopeCommands.Controls.Add(this.buttonMoveAxis);
            this.panelTelescopeCommands.Controls.Add(this.buttonSlewToTargetAsync);
            this.panelTelescopeCommands.Controls.Add(this.buttonSetPark);
            this.panelTelescopeCommands.Controls.Add(this.buttonUnpark);
            this.panelTelescopeCommands.Controls.Add(this.buttonPark);
            this.panelTelescopeCommands.Controls.Add(this.buttonFindHome);
            this.panelTelescopeCommands.Controls.Add(this.buttonSlewToAltAzAsync);
            this.panelTelescopeCommands.Controls.Add(this.buttonTeleSlewToCoordAsync);
            this.panelTelescopeCommands.Controls.Add(this.buttonTeleTrackingOff);
            this.panelTelescopeCommands.Controls.Add(this.buttonTeleTrackingOn);
            this.panelTelescopeCommands.Controls.Add(this.buttonTeleAbortSlew);
            this.panelTelescopeCommands.Location = new Point(6, 33);
            this.panelTelescopeCommands.Name = "panelTelescopeCommands";
            this.panelTelescopeCommands.Size = new Size(164, 370);
            this.panelTelescopeCommands.TabIndex = 18;
            // 
            // buttonSlewToAltAzAsync
            // 
            this.buttonSlewToAltAzAsync.Location = new Point(3, 161);
            this.buttonSlewToAltAzAsync.Name = "buttonSlewToAltAzAsync";
            this.buttonSlewToAltAzAsync.Size = new Size(137, 23);
            this.buttonSlewToAltAzAsync.TabIndex = 0;
            this.buttonSlewToAltAzAsync.Text = "SlewToAltAzAsync";
            this.buttonSlewToAltAzAsync.UseVisualStyleBackColor = true;
            this.buttonSlewToAltAzAsync.Click += new EventHandler(this.buttonSlewToAltAzAsync_Click);
            // 
            // buttonTeleSlewToCoordAsync
            // 
            this.buttonTeleSlewToCoordAsync.Location = new Point(3, 104);
            this.buttonTeleSlewToCoordAsync.Name = "buttonTeleSlewToCoordAsync";
            this.buttonTeleSlewToCoordAsync.Size = new Size(137, 23);
            this.buttonTeleSlewToCoordAsync.TabIndex = 0;
            this.buttonTeleSlewToCoordAsync.Text = "SlewToCoordAsync";
            this.buttonTeleSlewToCoordAsync.UseVisualStyleBackColor = true;
            this.buttonTeleSlewToCoordAsync.Click += new EventHandler(this.buttonTeleSlewToCoordAsync_Click);
            // 
            // buttonTeleTrackingOff
            // 
            this.buttonTeleTrackingOff.Location = new Point(95, 40);
            this.buttonTeleTrackingOff.Name = "buttonTeleTrackingOff";
            this.buttonTeleTrackingOff.Size = new Size(45, 23);
            this.buttonTeleTrackingOff.TabIndex = 0;
            this.buttonTeleTrackingOff.Text = "Off";
            this.buttonTeleTrackingOff.UseVisualStyleBackColor = true;
            this.buttonTeleTrackingOff.Click += new EventHandler(this.buttonTeleTrackingOff_Click);
            // 
            // buttonTeleTrackingOn
            // 
            this.buttonTeleTrackingOn.Location = new Point(3, 40);
            this.buttonTeleTrackingOn.Name = "buttonTeleTrackingOn";
            this.buttonTeleTrackingOn.Size = new Size(86, 23);
            this.buttonTeleTrackingOn.TabIndex = 0;
            this.buttonTeleTrackingOn.Text = "Tracking on";
            this.buttonTeleTrackingOn.UseVisualStyleBackColor = true;
            this.buttonTeleTrackingOn.Click += new EventHandler(this.buttonTeleTrackingOn_Click);
            // 
            // buttonTeleAbortSlew
            // 
            this.buttonTeleAbortSlew.Location = new Point(3, 75);
            this.buttonTeleAbortSlew.Name = "buttonTeleAbortSlew";
            this.buttonTeleAbortSlew.Size = new Size(137, 23);
            this.buttonTeleAbortSlew.TabIndex = 0;
            this.buttonTeleAbortSlew.Text = "Abort slew";
            this.buttonTeleAbortSlew.UseVisualStyleBackColor = true;
            this.buttonTeleAbortSlew.Click += new EventHandler(this.buttonTeleAbortSlew_Click);
            // 
            // checkBoxTelescopeAutoRefresh
            // 
            this.checkBoxTelescopeAutoRefresh.AutoSize = true;
            this.checkBoxTelescopeAutoRefresh.Checked = true;
            this.checkBoxTelescopeAutoRefresh.CheckState = CheckState.Checked;
            this.checkBoxTelescopeAutoRefresh.Location = new Point(257, 35);
            this.checkBoxTelescopeAutoRefresh.Name = "checkBoxTelescopeAutoRefresh";
            this.checkBoxTelescopeAutoRefresh.Size = new Size(48, 17);
            this.checkBoxTelescopeAutoRefresh.TabIndex = 17;
            this.checkBoxTelescopeAutoRefresh.Text = "Auto";
            this.checkBoxTelescopeAutoRefresh.UseVisualStyleBackColor = true;
            // 
            // comboBoxTelescopeDriver
            // 
            this.comboBoxTelescopeDriver.DropDownWidth = 250;
            this.comboBoxTelescopeDriver.FormattingEnabled = true;
            this.comboBoxTelescopeDriver.Items.AddRange(new object[] {
            "192.168.10.60 - OTA/Series5 controller default",
            "192.168.10.61 - RC700 Base controller default",
            "192.168.30.211 - Firmware default",
            "192.168.30.42 - Alt firmware default",
            "127.0.0.1 - Simulator"});
            this.comboBoxTelescopeDriver.Location = new Point(6, 6);
            this.comboBoxTelescopeDriver.Name = "comboBoxTelescopeDriver";
            this.comboBoxTelescopeDriver.Size = new Size(145, 21);
            this.comboBoxTelescopeDriver.TabIndex = 16;
            this.comboBoxTelescopeDriver.Text = "ASCOM.PWI4.Telescope";
            // 
            // buttonTelescopeRefresh
            // 
            this.buttonTelescopeRefresh.Location = new Point(176, 31);
            this.buttonTelescopeRefresh.Name = "buttonTelescopeRefresh";
            this.buttonTelescopeRefresh.Size = new Size(75, 23);
            this.buttonTelescopeRefresh.TabIndex = 14;
            this.buttonTelescopeRefresh.Text = "Refresh";
            this.buttonTelescopeRefresh.UseVisualStyleBackColor = true;
            this.buttonTelescopeRefresh.Click += new EventHandler(this.buttonTelescopeRefresh_Click);
            // 
            // buttonTelescopeDisconnect
            // 
            this.buttonTelescopeDisconnect.Location = new Point(319, 4);
            this.buttonTelescopeDisconnect.Name = "buttonTelescopeDisconnect";
            this.buttonTelescopeDisconnect.Size = new Size(75, 23);
            this.buttonTelescopeDisconnect.TabIndex = 14;
            this.buttonTelescopeDisconnect.Text = "&Disconnect";
            this.buttonTelescopeDisconnect.UseVisualStyleBackColor = true;
            this.buttonTelescopeDisconnect.Click += new EventHandler(this.buttonTelescopeDisconnect_Click);
            // 
            // buttonTelescopeDestroy
            // 
            this.buttonTelescopeDestroy.Location = new Point(400, 4);
            this.buttonTelescopeDestroy.Name = "buttonTelescopeDestroy";
            this.buttonTelescopeDestroy.Size = new Size(75, 23);
            this.buttonTelescopeDestroy.TabIndex = 15;
            this.buttonTelescopeDestroy.Text = "Destroy";
            this.buttonTelescopeDestroy.UseVisualStyleBackColor = true;
            this.buttonTelescopeDestroy.Click += new EventHandler(this.buttonTelescopeDestroy_Click);
            // 
            // buttonTelescopeSetup
            // 
            this.buttonTelescopeSetup.Location = new Point(481, 4);
            this.buttonTelescopeSetup.Name = "buttonTelescopeSetup";
            this.buttonTelescopeSetup.Size = new Size(75, 23);
            this.buttonTelescopeSetup.TabIndex = 15;
            this.buttonTelescopeSetup.Text = "Setup";
            this.buttonTelescopeSetup.UseVisualStyleBackColor = true;
            this.buttonTelescopeSetup.Click += new EventHandler(this.buttonTelescopeSetup_Click);
            // 
            // buttonTelescopeCreate
            // 
            this.buttonTelescopeCreate.Location = new Point(157, 4);
            this.buttonTelescopeCreate.Name = "buttonTelescopeCreate";
            this.buttonTelescopeCreate.Size = new Size(75, 23);
            this.buttonTelescopeCreate.TabIndex = 15;
            this.buttonTelescopeCreate.Text = "Create";
            this.buttonTelescopeCreate.UseVisualStyleBackColor = true;
            this.buttonTelescopeCreate.Click += new EventHandler(this.buttonTelescopeCreate_Click);
            // 
            // buttonTelescopeConnect
            // 
            this.buttonTelescopeConnect.Location = new Point(238, 4);
            this.buttonTelescopeConnect.Name = "buttonTelescopeConnect";
            this.buttonTelescopeConnect.Size = new Size(75, 23);
            this.buttonTelescopeConnect.TabIndex = 15;
            this.buttonTelescopeConnect.Text = "Connect";
            this.buttonTelescopeConnect.UseVisualStyleBackColor = true;
            this.buttonTelescopeConnect.Click += new EventHandler(this.buttonTelescopeConnect_Click);
            // 
            // dataGridTelescopeStatus
            // 
            this.dataGridTelescopeStatus.AllowUserToAddRows = false;
            this.dataGridTelescopeStatus.AllowUserToDeleteRows = false;
            this.dataGridTelescopeStatus.AllowUserToResizeRows = false;
            this.dataGridTelescopeStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridTelescopeStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridTelescopeStatus.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridTelescopeStatus.Columns.AddRange(new DataGridViewColumn[] {
            this.colEnable,
            this.colName,
            this.colValue,
            this.colExecTime});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridTelescopeStatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridTelescopeStatus.Location = new Point(176, 60);
            this.dataGridTelescopeStatus.Name = "dataGridTelescopeStatus";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridTelescopeStatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridTelescopeStatus.RowHeadersWidth = 20;
            this.dataGridTelescopeStatus.Size = new Size(516, 343);
            this.dataGridTelescopeStatus.TabIndex = 1;
            this.dataGridTelescopeStatus.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridTelescopeStatus_CellDoubleClick);
            this.dataGridTelescopeStatus.CurrentCellDirtyStateChanged += new EventHandler(this.dataGridTelescopeStatus_CurrentCellDirtyStateChanged);
            // 
            // colEnable
            // 
            this.colEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colEnable.HeaderText = "Enable";
            this.colEnable.Name = "colEnable";
            this.colEnable.Width = 46;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.colName.HeaderText = "Name";
            this.colName.MinimumWidth = 6;
            this.colName.Name = "colName";
            this.colName.Width = 60;
            // 
            // colValue
            // 
            this.colValue.HeaderText = "Value";
            this.colValue.MinimumWidth = 6;
            this.colValue.Name = "colValue";
            this.colValue.Width = 150;
            // 
            // colExecTime
            // 
            this.colExecTime.HeaderText = "Exec time";
            this.colExecTime.Name = "colExecTime";
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(698, 409);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.testToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(730, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.graphToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new Size(106, 22);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.getAltitudeToolStripMenuItem,
            this.canMoveToolStripMenuItem});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new Size(39, 20);
            this.testToolStripMenuItem.Text = "Test";
            // 
            // getAltitudeToolStripMenuItem
            // 
            this.getAltitudeToolStripMenuItem.Name = "getAltitudeToolStripMenuItem";
            this.getAltitudeToolStripMenuItem.Size = new Size(180, 22);
            this.getAltitudeToolStripMenuItem.Text = "Get Altitude";
            this.getAltitudeToolStripMenuItem.Click += new EventHandler(this.getAltitudeToolStripMenuItem_Click);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxLog.Location = new Point(12, 464);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = ScrollBars.Both;
            this.textBoxLog.Size = new Size(706, 133);
            this.textBoxLog.TabIndex = 2;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
            // 
            // buttonFindHome
            // 
            this.buttonFindHome.Location = new Point(3, 216);
            this.buttonFindHome.Name = "buttonFindHome";
            this.buttonFindHome.Size = new Size(137, 23);
            this.buttonFindHome.TabIndex = 0;
            this.buttonFindHome.Text = "FindHome";
            this.buttonFindHome.UseVisualStyleBackColor = true;
            this.buttonFindHome.Click += new EventHandler(this.buttonFindHome_Click);
            // 
            // buttonPark
            // 
            this.buttonPark.Location = new Point(3, 245);
            this.buttonPark.Name = "buttonPark";
            this.buttonPark.Size = new Size(137, 23);
            this.buttonPark.TabIndex = 0;
            this.buttonPark.Text = "Park";
            this.buttonPark.UseVisualStyleBackColor = true;
            this.buttonPark.Click += new EventHandler(this.buttonPark_Click);
            // 
            // buttonSetPark
            // 
            this.buttonSetPark.Location = new Point(3, 303);
            this.buttonSetPark.Name = "buttonSetPark";
            this.buttonSetPark.Size = new Size(137, 23);
            this.buttonSetPark.TabIndex = 0;
            this.buttonSetPark.Text = "Set Park";
            this.buttonSetPark.UseVisualStyleBackColor = true;
            this.buttonSetPark.Click += new EventHandler(this.buttonSetPark_Click);
            // 
            // buttonSlewToTargetAsync
            // 
            this.buttonSlewToTargetAsync.Location = new Point(3, 332);
            this.buttonSlewToTargetAsync.Name = "buttonSlewToTargetAsync";
            this.buttonSlewToTargetAsync.Size = new Size(137, 23);
            this.buttonSlewToTargetAsync.TabIndex = 0;
            this.buttonSlewToTargetAsync.Text = "SlewToTargetAsync";
            this.buttonSlewToTargetAsync.UseVisualStyleBackColor = true;
            this.buttonSlewToTargetAsync.Click += new EventHandler(this.buttonSlewToTargetAsync_Click);
            // 
            // buttonUnpark
            // 
            this.buttonUnpark.Location = new Point(3, 274);
            this.buttonUnpark.Name = "buttonUnpark";
            this.buttonUnpark.Size = new Size(137, 23);
            this.buttonUnpark.TabIndex = 0;
            this.buttonUnpark.Text = "Unpark";
            this.buttonUnpark.UseVisualStyleBackColor = true;
            this.buttonUnpark.Click += new EventHandler(this.buttonUnpark_Click);
            // 
            // buttonMoveAxis
            // 
            this.buttonMoveAxis.Location = new Point(3, 396);
            this.buttonMoveAxis.Name = "buttonMoveAxis";
            this.buttonMoveAxis.Size = new Size(137, 23);
            this.buttonMoveAxis.TabIndex = 0;
            this.buttonMoveAxis.Text = "MoveAxis";
            this.buttonMoveAxis.UseVisualStyleBackColor = true;
            this.buttonMoveAxis.Click += new EventHandler(this.buttonMoveAxis_Click);
            // 
            // buttonReadAllOnce
            // 
            this.buttonReadAllOnce.Location = new Point(581, 31);
            this.buttonReadAllOnce.Name = "buttonReadAllOnce";
            this.buttonReadAllOnce.Size = new Size(111, 23);
            this.buttonReadAllOnce.TabIndex = 14;
            this.buttonReadAllOnce.Text = "Read all";
            this.buttonReadAllOnce.UseVisualStyleBackColor = true;
            this.buttonReadAllOnce.Click += new EventHandler(this.buttonReadAllOnce_Click);
            // 
            // canMoveToolStripMenuItem
            // 
            this.canMoveToolStripMenuItem.Name = "canMoveToolStripMenuItem";
            this.canMoveToolStripMenuItem.Size = new Size(180, 22);
            this.canMoveToolStripMenuItem.Text = "CanMove";
            this.canMoveToolStripMenuItem.Click += new EventHandler(this.canMoveToolStripMenuItem_Click);
            // 
            // textBoxMoveAxisRate
            // 
            this.textBoxMoveAxisRate.CueText = "Rate";
            this.textBoxMoveAxisRate.CueTextColor = Color.Gray;
            this.textBoxMoveAxisRate.ForeColor = Color.Gray;
            this.textBoxMoveAxisRate.Location = new Point(75, 422);
            this.textBoxMoveAxisRate.Name = "textBoxMoveAxisRate";
            this.textBoxMoveAxisRate.SelectAllTextWhenFocused = false;
            this.textBoxMoveAxisRate.Size = new Size(65, 20);
            this.textBoxMoveAxisRate.TabIndex = 2;
            this.textBoxMoveAxisRate.Text = "Rate";
            // 
            // textBoxTeleSlewToAltAzAsyncAlt
            // 
            this.textBoxTeleSlewToAltAzAsyncAlt.CueText = "Alt";
            this.textBoxTeleSlewToAltAzAsyncAlt.CueTextColor = Color.Gray;
            this.textBoxTeleSlewToAltAzAsyncAlt.ForeColor = Color.Gray;
            this.textBoxTeleSlewToAltAzAsyncAlt.Location = new Point(75, 190);
            this.textBoxTeleSlewToAltAzAsyncAlt.Name = "textBoxTeleSlewToAltAzAsyncAlt";
            this.textBoxTeleSlewToAltAzAsyncAlt.SelectAllTextWhenFocused = false;
            this.textBoxTeleSlewToAltAzAsyncAlt.Size = new Size(65, 20);
            this.textBoxTeleSlewToAltAzAsyncAlt.TabIndex = 2;
            this.textBoxTeleSlewToAltAzAsyncAlt.Text = "Alt";
            // 
            // textBoxTeleSlewCoordAsyncDec
            // 
            this.textBoxTeleSlewCoordAsyncDec.CueText = "Dec";
            this.textBoxTeleSlewCoordAsyncDec.CueTextColor = Color.Gray;
            this.textBoxTeleSlewCoordAsyncDec.ForeColor = Color.Gray;
            this.textBoxTeleSlewCoordAsyncDec.Location = new Point(75, 133);
            this.textBoxTeleSlewCoordAsyncDec.Name = "textBoxTeleSlewCoordAsyncDec";
            this.textBoxTeleSlewCoordAsyncDec.SelectAllTextWhenFocused = false;
            this.textBoxTeleSlewCoordAsyncDec.Size = new Size(65, 20);
            this.textBoxTeleSlewCoordAsyncDec.TabIndex = 2;
            this.textBoxTeleSlewCoordAsyncDec.Text = "Dec";
            // 
            // textBoxMoveAxisIndex
            // 
            this.textBoxMoveAxisIndex.CueText = "Axis";
            this.textBoxMoveAxisIndex.CueTextColor = Color.Gray;
            this.textBoxMoveAxisIndex.ForeColor = Color.Gray;
            this.textBoxMoveAxisIndex.Location = new Point(3, 422);
            this.textBoxMoveAxisIndex.Name = "textBoxMoveAxisIndex";
            this.textBoxMoveAxisIndex.SelectAllTextWhenFocused = false;
            this.textBoxMoveAxisIndex.Size = new Size(65, 20);
            this.textBoxMoveAxisIndex.TabIndex = 2;
            this.textBoxMoveAxisIndex.Text = "Axis";
            // 
            // textBoxTeleSlewToAltAzAsyncAzm
            // 
            this.textBoxTeleSlewToAltAzAsyncAzm.CueText = "Azm";
            this.textBoxTeleSlewToAltAzAsyncAzm.CueTextColor = Color.Gray;
            this.textBoxTeleSlewToAltAzAsyncAzm.ForeColor = Color.Gray;
            this.textBoxTeleSlewToAltAzAsyncAzm.Location = new Point(3, 190);
            this.textBoxTeleSlewToAltAzAsyncAzm.Name = "textBoxTeleSlewToAltAzAsyncAzm";
            this.textBoxTeleSlewToAltAzAsyncAzm.SelectAllTextWhenFocused = false;
            this.textBoxTeleSlewToAltAzAsyncAzm.Size = new Size(65, 20);
            this.textBoxTeleSlewToAltAzAsyncAzm.TabIndex = 2;
            this.textBoxTeleSlewToAltAzAsyncAzm.Text = "Azm";
            // 
            // textBoxTeleSlewCoordAsyncRa
            // 
            this.textBoxTeleSlewCoordAsyncRa.CueText = "RA";
            this.textBoxTeleSlewCoordAsyncRa.CueTextColor = Color.Gray;
            this.textBoxTeleSlewCoordAsyncRa.ForeColor = Color.Gray;
            this.textBoxTeleSlewCoordAsyncRa.Location = new Point(3, 133);
            this.textBoxTeleSlewCoordAsyncRa.Name = "textBoxTeleSlewCoordAsyncRa";
            this.textBoxTeleSlewCoordAsyncRa.SelectAllTextWhenFocused = false;
            this.textBoxTeleSlewCoordAsyncRa.Size = new Size(65, 20);
            this.textBoxTeleSlewCoordAsyncRa.TabIndex = 2;
            this.textBoxTeleSlewCoordAsyncRa.Text = "RA";
            // 
            // linkLabelRefreshRate
            // 
            this.linkLabelRefreshRate.AutoSize = true;
            this.linkLabelRefreshRate.Location = new Point(311, 37);
            this.linkLabelRefreshRate.Name = "linkLabelRefreshRate";
            this.linkLabelRefreshRate.Size = new Size(49, 13);
            this.linkLabelRefreshRate.TabIndex = 19;
            this.linkLabelRefreshRate.TabStop = true;
            this.linkLabelRefreshRate.Text = "Set Rate";
            this.linkLabelRefreshRate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelRefreshRate_LinkClicked);
            // 
            // linkabelSelectNone
            // 
            this.linkabelSelectNone.AutoSize = true;
            this.linkabelSelectNone.Location = new Point(379, 37);
            this.linkabelSelectNone.Name = "linkabelSelectNone";
            this.linkabelSelectNone.Size = new Size(66, 13);
            this.linkabelSelectNone.TabIndex = 19;
            this.linkabelSelectNone.TabStop = true;
            this.linkabelSelectNone.Text = "Select None";
            this.linkabelSelectNone.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkabelSelectNone_LinkClicked);
            // 
            // linkLabelSelectBasic
            // 
            this.linkLabelSelectBasic.AutoSize = true;
            this.linkLabelSelectBasic.Location = new Point(448, 37);
            this.linkLabelSelectBasic.Name = "linkLabelSelectBasic";
            this.linkLabelSelectBasic.Size = new Size(33, 13);
            this.linkLabelSelectBasic.TabIndex = 19;
            this.linkLabelSelectBasic.TabStop = true;
            this.linkLabelSelectBasic.Text = "Basic";
            this.linkLabelSelectBasic.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelSelectBasic_LinkClicked);
            // 
            // AscomClientForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(730, 609);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuStrip1);
            this.Name = "AscomClientForm";
            this.Text = "Ascom Client";
            this.FormClosing += new FormClosingEventHandler(this.AscomClientForm_FormClosing);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panelTelescopeCommands.ResumeLayout(false);
            this.panelTelescopeCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTelescopeStatus)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
