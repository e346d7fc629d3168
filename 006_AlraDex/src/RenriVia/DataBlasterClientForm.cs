/*
 * Logs sensor bundles from a serial port into a CSV file. Connect opens the port, Start opens a
 * new timestamped file and begins logging, and Stop closes it. While logging, each timer tick
 * reads the pending bytes into a shared buffer. It then pulls out every complete 48-byte bundle
 * and writes one CSV row per bundle. All handlers and timer ticks run on the UI thread, so the
 * buffer and counters are not touched concurrently.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Datastruct;
using AltaNix;
using TalviRen.Hardware.Efa;
using AltaNix;

namespace AlraDex.RenriVia
{
    public partial class DataBlasterClientForm : SingleInstanceForm
	{
        private SerialPort _port; 
        private StreamWriter _dataLogger;
        
        /// <summary>
        /// Raw bytes carried across timer ticks; a partial bundle at the end waits here until later
        /// reads complete it.
        /// </summary>
        private List<byte> _buf = new List<byte>();
        /// <summary>
        /// Board millisecond counter from the first parsed bundle, used as the time origin; 0 means
        /// no bundle has been seen yet.
        /// </summary>
        private int _boardMsec0 = 0;
        /// <summary>
        /// Started when the first bundle arrives, so PC time and board time share the same origin.
        /// </summary>
        private Stopwatch _timeSinceMsec0 = new Stopwatch();
        private int _numPointsLogged = 0;
        private bool _headerWritten = false;
        private string _lastHeaderWritten = null;
        private bool _isLogging = false;

        public DataBlasterClientForm()
        {
            InitializeComponent();
            
            portSelector.SelectedPort = "COM4";
            textBoxDirectory.Text = PathUtil.CombinePaths(Paths.ZenbeTroHomeDir, @"DataBlaster");
        }

        private void Log(string text)
        {
            textBoxLog.AppendText(text + Environment.NewLine);
        }

        /// <summary>
        /// Leaves _timeSinceMsec0 alone because it is restarted when the next first bundle sets
        /// _boardMsec0.
        /// </summary>
        private void ResetLogData()
        {
            _boardMsec0 = 0;
            _numPointsLogged = 0;
            _headerWritten = false;
            _buf.Clear();
        }
        
        private void CreateDataLog(string description = null)
        {
            CloseDataLog();

            // Time uses underscores because colons are not allowed in Windows file names.
            string filename = $"DataBlast_{DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss")}";
            
            if (description != null && description.Trim() != "")
                filename += " " + description;
            
            filename += ".csv";

            string path = Path.Combine(textBoxDirectory.Text, filename);

            try
            {
                PathUtil.EnsureDirectoryExistsForFile(path);
                // AppendText adds to an existing file of the same name rather than replacing it.
                _dataLogger = File.AppendText(path);
            }
            catch (Exception ex)
            {
                Log("Error opening log '" + path + "': " + ex.Message);
                _dataLogger?.Close();
                _dataLogger = null;
            }
        }

        private void CloseDataLog()
        {
            if (_dataLogger != null)
            {
                try
                {
                    _dataLogger.Close();
                }
                catch
                {
                }

                _dataLogger = null;
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (var dlg = new Ookii.Dialogs.VistaFolderBrowserDialog())
            {
                dlg.SelectedPath = textBoxDirectory.Text;

                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                textBoxDirectory.Text = dlg.SelectedPath;
            }
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            try
            {
                _port = new SerialPort(portSelector.SelectedPort, 115200);
                _port.Open();
                // The 1 ms timeouts make each read return almost at once or throw
                // TimeoutException, so the UI thread never blocks waiting for data.
                _port.ReadTimeout = 1;
                _port.WriteTimeout = 1;
                Log("Connected");
            }
            catch (Exception ex)
            {
                GuiUtil.ErrorDialog(ex.ToString());
                _port = null;
            }
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            try
            {
                _port?.Close();

                Log("Disconnected");
            }
            catch (Exception ex)
            {
                GuiUtil.ErrorDialog(ex.ToString());
                _port = null;
            }
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            CloseDataLog();
            ResetLogData();
            CreateDataLog(textBoxDescription.Text);
            
            // Clear out anything in buffer
            for (int i = 0; i < 10; i++)
            {
                try
                {
                    // Ten reads of up to 16384 bytes each throw away stale data. Any exception,
                    // including a timeout when nothing is pending, is logged and the loop goes on.
                    var dataBuf = new byte[16384];
                    _port.Read(dataBuf, 0, dataBuf.Length);
                }
                catch (Exception ex)
                {
                    Log("Error while flushing incoming data: " + ex);
                }
            }

            // Set only after the flush, so the timer does not parse the discarded bytes.
            _isLogging = true;
            Log("Logging started");
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            _isLogging = false;
            CloseDataLog();
            Log("Logging stopped");
        }

        private void linkLabelViewDirectory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ProcessUtils.NavigateTo(textBoxDirectory.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (_isLogging)
            {
                try
                {
                    ReadAvailableSamples();
                }
                catch (Exception ex)
                {
                    _isLogging = false;
                    Log("Stopping log due to error: " + ex);
                }
            }
        }
        
        private void ReadAvailableSamples()
        {
            // Collect new bytes
            try
            {
                var dataBuf = new byte[16384];
                // Read returns the number of bytes actually received, which may be fewer than the
                // array holds.
                int len = _port.Read(dataBuf, 0, dataBuf.Length);

                if (len > 8000)
                    Log($"Large buffer: {len}");
                
                // Shows how many bytes the last read returned.
                labelBufferSize.Text = len.ToString();

                for (int idx = 0; idx < len; idx++)
                    _buf.Add(dataBuf[idx]);
            }
            catch (TimeoutException)
            {
            }
            catch
            {
                // After a non-timeout read failure the port is closed and the error reaches
                // timer_Tick, which stops logging; bytes still in _buf are not parsed.
                if (_port != null && _port.IsOpen)
                    _port.Close();

                Log("Disconnected");
                throw;
            }

            // Process buffer
            var sw = Stopwatch.StartNew();

            // Drains every complete bundle now in _buf; whatever is left stays for the next tick.
            while (true)
            {
                var foundBundle = FindNextBundle();

                if (!foundBundle)
                    break;
            }
            
            sw.Stop();
            
            // The timer fires every 10 ms, so processing that takes longer than 20 ms is reported.
            if (sw.ElapsedMilliseconds > 20)
                Log($"{sw.ElapsedMilliseconds} ms to process buffer");
        }
        
        private bool FindNextBundle()
        {
            // Returning false here ends the drain loop once the port is closed.
            if (_port == null || !_port.IsOpen)
                return false;

            const int bundleByteSize = 48;
            
            while (true)
            {
                if (_buf.Count < bundleByteSize) 
                    return false;

                // A bundle must start with four fixed bytes and end with eight 0xff bytes.
                // Otherwise one byte is dropped and the check is repeated. For example, three
                // stray bytes before a bundle cost three removals before it matches.
                if (_buf[0] != 0xef ||
                    _buf[1] != 0xbe ||
                    _buf[2] != 0xad ||
                    _buf[3] != 0xde ||
                    _buf[47] != 0xff ||
                    _buf[46] != 0xff ||
                    _buf[45] != 0xff ||
                    _buf[44] != 0xff ||
                    _buf[43] != 0xff ||
                    _buf[42] != 0xff ||
                    _buf[41] != 0xff ||
                    _buf[40] != 0xff)
                {
                    _buf.RemoveAt(0);
                }
                else
                {
                    break;
                }
            }
            
            // Parse bundle

            byte[] buf = _buf.ToArray();
            // buf is copied before the removal, so the parser starts at this bundle. The
            // raw-packet dumps also include any bytes that follow it.
            _buf.RemoveRange(0, bundleByteSize);

            var parser = new EndianStructParser(buf, Endianness.LittleEndian);
            parser.GetInt32(); // Bundle start word
            int msec = parser.GetInt32();

            // For example, if the first bundle has msec 5000, that becomes the origin. A later
            // bundle with 5020 gives msecSinceStart 20. If the stopwatch then reads 21.3 ms, the
            // last time column is 1.3. A board value of 0 is not kept as the origin, so the next
            // bundle sets it instead.
            if (_boardMsec0 == 0)
            {
                _boardMsec0 = msec;
                _timeSinceMsec0 = Stopwatch.StartNew();
            }
            
            int msecSinceStart = msec - _boardMsec0;

            // Eight value-ID bytes follow the start word and the board counter. Each ID says how
            // the matching value later in the bundle is encoded.
            var valueIDs = new WelteRiaAxisValue[8];
            string header = "# Index, BoardMsec, BoardMsecSinceStart, PCMsecSinceStart, PCMinusBoardMsec";

            for (int i = 0; i < valueIDs.Length; i++)
            {
                valueIDs[i] = (WelteRiaAxisValue) parser.GetByte();
                
                // The column names come only from the first bundle after Start. Later bundles are
                // written under that same header even if their IDs differ.
                if (!_headerWritten)
                {
                    string valueName = "No value";

                    if (valueIDs[i] != WelteRiaAxisValue.Reserved)
                        valueName = valueIDs[i].ToString();
                    
                    header += ", " + valueName;
                }
            }
            
            if (!_headerWritten)
            {
                _dataLogger.WriteLine(header);
                _headerWritten = true;
            }
            
            // Slots after the first Reserved ID stay 0, so every row has eight value columns.
            var values = new double[8];
            
            for (int i = 0; i < valueIDs.Length; i++)
            {
                if (valueIDs[i] == WelteRiaAxisValue.Reserved)
                    break;

                Type valueType;

                try
                {
                    // An unknown ID throws ArgumentException here.
                    valueType = WelteRiaAxisValueType.Get(valueIDs[i]);
                }
                catch (ArgumentException ex)
                {
                    Log("Invalid packet: " + ex.Message + "; ValueIDs: " + StringUtil.ArrayToString(valueIDs) + "; Raw packet: " + StringUtil.ToHexString(buf));
                    // Returns true so the drain loop continues. The bundle has already been taken
                    // out of _buf and no row is written for it.
                    return true;
                }
                
                if (valueType == typeof(float))
                    values[i] = parser.GetFloat();
                else
                    values[i] = parser.GetInt32();
                
                // Values beyond ±1e20 are reported but still written.
                if (values[i] > 1.0E+20 || values[i] < -1.0E+20)
                    Log($"Out-of-bounds value for slot {i}. Raw packet: " + StringUtil.ToHexString(buf));
            }

            // Invariant formatting keeps the decimal point a period in any culture, so commas only
            // ever separate columns.
            _dataLogger.WriteLine(FormattableString.Invariant($"{_numPointsLogged}, {msec}, {msecSinceStart}, {_timeSinceMsec0.Elapsed.TotalMilliseconds}, {_timeSinceMsec0.Elapsed.TotalMilliseconds - msecSinceStart}, {values[0]}, {values[1]}, {values[2]}, {values[3]}, {values[4]}, {values[5]}, {values[6]}, {values[7]}"));

            // Counts only rows actually written and becomes the Index column of the next row.
            _numPointsLogged++;

            return true;
        }
    }
}
