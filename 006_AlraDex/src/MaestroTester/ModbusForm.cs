/*
 * A Windows Forms test window that drives a Modbus server through the main form's Maestro
 * connection handle. Buttons start the server, stop it and ask whether it is running, write a
 * fixed block of holding registers, and read holding registers back. Each read is shown three
 * ways: as short values, as a hex byte dump, and as typed fields decoded with a user-editable
 * struct format. A timer repeats the read while the Auto box is checked. The format text takes
 * effect only after it is applied, so the decoder never reads the text box directly.
 */
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;
using TalviRen;
using TalviRen.Datastruct;
using AltaNix;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TalviRen.UserControls;

namespace AlraDex.MaestroTester
{
    public class ModbusForm : SingleInstanceForm
    {
        /// <summary>
        /// Owner form whose MaestroHandle is read again on every operation, so each click uses
        /// whatever connection the main form holds at that moment.
        /// </summary>
        MaestroTesterForm _mainForm;

        /// <summary>
        /// Snapshot of the format text box used by DecodeStruct; edits to the box have no effect
        /// until ApplyFormat copies them here.
        /// </summary>
        string _structFormat = "";

        ///////////////////////////////////////////////////////

        #region Designer-managed stuff

        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.Button buttonIsRunning;
        private System.Windows.Forms.Button buttonStartServer;
        private System.Windows.Forms.Button buttonStopServer;
        private System.Windows.Forms.Button buttonGetValues;
        private System.Windows.Forms.Button buttonSetValues;
        private ucDoubleUpDown numericNumValuesToRead;
        private System.Windows.Forms.TextBox textBoxStructFormat;
        private System.Windows.Forms.Button buttonApplyFormat;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.CheckBox checkBoxAutoGetValues;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.buttonIsRunning = new System.Windows.Forms.Button();
            this.buttonStartServer = new System.Windows.Forms.Button();
            this.buttonStopServer = new System.Windows.Forms.Button();
            this.buttonGetValues = new System.Windows.Forms.Button();
            this.buttonSetValues = new System.Windows.Forms.Button();
            this.numericNumValuesToRead = new TalviRen.UserControls.ucDoubleUpDown();
            this.textBoxStructFormat = new System.Windows.Forms.TextBox();
            this.buttonApplyFormat = new System.Windows.Forms.Button();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.checkBoxAutoGetValues = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumValuesToRead)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStatus.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxStatus.Location = new System.Drawing.Point(174, 12);
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxStatus.Size = new System.Drawing.Size(367, 426);
            this.textBoxStatus.TabIndex = 0;
            this.textBoxStatus.WordWrap = false;
            // 
            // buttonIsRunning
            // 
            this.buttonIsRunning.Location = new System.Drawing.Point(12, 12);
            this.buttonIsRunning.Name = "buttonIsRunning";
            this.buttonIsRunning.Size = new System.Drawing.Size(75, 23);
            this.buttonIsRunning.TabIndex = 1;
            this.buttonIsRunning.Text = "Is running?";
            this.buttonIsRunning.UseVisualStyleBackColor = true;
            this.buttonIsRunning.Click += new System.EventHandler(this.buttonGet_Click);
            // 
            // buttonStartServer
            // 
            this.buttonStartServer.Location = new System.Drawing.Point(12, 41);
            this.buttonStartServer.Name = "buttonStartServer";
            this.buttonStartServer.Size = new System.Drawing.Size(75, 23);
            this.buttonStartServer.TabIndex = 1;
            this.buttonStartServer.Text = "Start server";
            this.buttonStartServer.UseVisualStyleBackColor = true;
            this.buttonStartServer.Click += new System.EventHandler(this.buttonStartServer_Click);
            // 
            // buttonStopServer
            // 
            this.buttonStopServer.Location = new System.Drawing.Point(93, 41);
            this.buttonStopServer.Name = "buttonStopServer";
            this.buttonStopServer.Size = new System.Drawing.Size(75, 23);
            this.buttonStopServer.TabIndex = 1;
            this.buttonStopServer.Text = "Stop server";
            this.buttonStopServer.UseVisualStyleBackColor = true;
            this.buttonStopServer.Click += new System.EventHandler(this.buttonStopServer_Click);
            // 
            // buttonGetValues
            // 
            this.buttonGetValues.Location = new System.Drawing.Point(12, 99);
            this.buttonGetValues.Name = "buttonGetValues";
            this.buttonGetValues.Size = new System.Drawing.Size(75, 23);
            this.buttonGetValues.TabIndex = 1;
            this.buttonGetValues.Text = "&Get values";
            this.buttonGetValues.UseVisualStyleBackColor = true;
            this.buttonGetValues.Click += new System.EventHandler(this.buttonGetValues_Click);
            // 
            // buttonSetValues
            // 
            this.buttonSetValues.Location = new System.Drawing.Point(12, 70);
            this.buttonSetValues.Name = "buttonSetValues";
            this.buttonSetValues.Size = new System.Drawing.Size(75, 23);
            this.buttonSetValues.TabIndex = 1;
            this.buttonSetValues.Text = "Set values";
            this.buttonSetValues.UseVisualStyleBackColor = true;
            this.buttonSetValues.Click += new System.EventHandler(this.buttonSetValues_Click);
            // 
            // numericNumValuesToRead
            // 
            this.numericNumValuesToRead.DoubleValue = 100D;
            this.numericNumValuesToRead.IntValue = 100;
            this.numericNumValuesToRead.Location = new System.Drawing.Point(93, 102);
            this.numericNumValuesToRead.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericNumValuesToRead.Name = "numericNumValuesToRead";
            this.numericNumValuesToRead.Size = new System.Drawing.Size(75, 20);
            this.numericNumValuesToRead.TabIndex = 2;
            this.numericNumValuesToRead.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // textBoxStructFormat
            // 
            this.textBoxStructFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxStructFormat.Location = new System.Drawing.Point(12, 212);
            this.textBoxStructFormat.Multiline = true;
            this.textBoxStructFormat.Name = "textBoxStructFormat";
            this.textBoxStructFormat.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxStructFormat.Size = new System.Drawing.Size(156, 226);
            this.textBoxStructFormat.TabIndex = 0;
            this.textBoxStructFormat.Text = "# S: 16-bit short int\r\n# I: 32-bit int\r\n# L: 64-bit long int\r\n# F: Float\r\n# D: " +
    "Double\r\nI: Loop count\r\nI: Time in seconds\r\nI: Time in nanosec";
            this.textBoxStructFormat.WordWrap = false;
            // 
            // buttonApplyFormat
            // 
            this.buttonApplyFormat.Location = new System.Drawing.Point(12, 183);
            this.buttonApplyFormat.Name = "buttonApplyFormat";
            this.buttonApplyFormat.Size = new System.Drawing.Size(75, 23);
            this.buttonApplyFormat.TabIndex = 1;
            this.buttonApplyFormat.Text = "&Apply format";
            this.buttonApplyFormat.UseVisualStyleBackColor = true;
            this.buttonApplyFormat.Click += new System.EventHandler(this.buttonApplyFormat_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // checkBoxAutoGetValues
            // 
            this.checkBoxAutoGetValues.AutoSize = true;
            this.checkBoxAutoGetValues.Location = new System.Drawing.Point(12, 128);
            this.checkBoxAutoGetValues.Name = "checkBoxAutoGetValues";
            this.checkBoxAutoGetValues.Size = new System.Drawing.Size(48, 17);
            this.checkBoxAutoGetValues.TabIndex = 3;
            this.checkBoxAutoGetValues.Text = "Auto";
            this.checkBoxAutoGetValues.UseVisualStyleBackColor = true;
            // 
            // ModbusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 450);
            this.Controls.Add(this.checkBoxAutoGetValues);
            this.Controls.Add(this.numericNumValuesToRead);
            this.Controls.Add(this.buttonApplyFormat);
            this.Controls.Add(this.buttonSetValues);
            this.Controls.Add(this.buttonGetValues);
            this.Controls.Add(this.buttonStopServer);
            this.Controls.Add(this.buttonStartServer);
            this.Controls.Add(this.buttonIsRunning);
            this.Controls.Add(this.textBoxStructFormat);
            this.Controls.Add(this.textBoxStatus);
            this.Name = "ModbusForm";
            this.Text = "ModbusForm";
            ((System.ComponentModel.ISupportInitialize)(this.numericNumValuesToRead)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        #endregion
        ///////////////////////////////////////////////////////

        public ModbusForm(MaestroTesterForm mainForm)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            _mainForm = mainForm;

            // Applying the designer's default format here lets Get values and Auto decode fields
            // before the user ever clicks Apply format.
            ApplyFormat();
        }

        #region GUI stuff

        private void Log(string text)
        {
            // Appends a line, unlike GetValues, which replaces the whole status text.
            textBoxStatus.AppendText(text + Environment.NewLine);
        }

        /// <summary>
        /// Handler for the "Is running?" button.
        /// </summary>
        private void buttonGet_Click(object sender, EventArgs e)
        {
            try
            {
                var maestroHandle = _mainForm.MaestroHandle;
                // A new MMCHostComm is built from the current handle on each click; no host object
                // is kept between calls.
                var mmcHost = new MMCHostComm(maestroHandle);

                // Only the server call sits inside the stopwatch, so the logged time excludes
                // formatting and logging.
                var sw = Stopwatch.StartNew();
                bool running = mmcHost.GMASModbusServerIsRunning();
                sw.Stop();

                Log(String.Format("IsRunning: {0} ({1:0.00} ms)", running, sw.Elapsed.TotalMilliseconds));
            }
            catch (Exception ex)
            {
                Log("ERROR: " + ex.Message);
            }
        }

        private void buttonStartServer_Click(object sender, EventArgs e)
        {
            try
            {
                var maestroHandle = _mainForm.MaestroHandle;
                var mmcHost = new MMCHostComm(maestroHandle);

                var sw = Stopwatch.StartNew();
                mmcHost.GMASStartModbusServer(1);
                sw.Stop();

                Log(String.Format("Started ({0:0.00} ms)", sw.Elapsed.TotalMilliseconds));
            }
            catch (Exception ex)
            {
                Log("ERROR: " + ex.Message);
            }
        }

        private void buttonStopServer_Click(object sender, EventArgs e)
        {
            try
            {
                var maestroHandle = _mainForm.MaestroHandle;
                var mmcHost = new MMCHostComm(maestroHandle);

                var sw = Stopwatch.StartNew();
                mmcHost.GMASStopModbusServer();
                sw.Stop();

                Log(String.Format("Stopped ({0:0.00} ms)", sw.Elapsed.TotalMilliseconds));
            }
            catch (Exception ex)
            {
                Log("ERROR: " + ex.Message);
            }
        }

        private void buttonGetValues_Click(object sender, EventArgs e)
        {
            GetValues();
        }

        /// <summary>
        /// Shared by the Get values button and the refresh timer.
        /// </summary>
        private void GetValues()
        {
            try
            {
                var maestroHandle = _mainForm.MaestroHandle;
                var mmcHost = new MMCHostComm(maestroHandle);

                var sw = Stopwatch.StartNew();
                // Register count comes from the up-down control, which allows up to 99999 and
                // starts at 100.
                int count = numericNumValuesToRead.IntValue;
                short[] values = new short[count];
                short errorID = 0;
                ushort status = 0;
                // Reads count registers starting at register 0; errorID and status are filled in
                // by reference and shown next to the timing.
                mmcHost.GMASReadHoldingRegisterTable(0, count, ref values, ref errorID, ref status);
                sw.Stop();

                var res = new StringBuilder();
                res.AppendLine(String.Format("Got values in {0:0.00} ms, ErrorID: {1}, Status: {2}",
                    sw.Elapsed.TotalMilliseconds, errorID, status));

                string valuesTxt = StringUtil.ArrayToString(values);
                res.AppendLine("Short values: " + valuesTxt);

                byte[] bytes = ShortArrayToBytes(values);
                res.AppendLine("Bytes: " + StringUtil.ToHexString(bytes));

                string structDesc = DecodeStruct(_structFormat, bytes);
                res.AppendLine(structDesc);

                // Replaces the status text instead of appending, so each read or timer poll wipes
                // earlier log lines.
                textBoxStatus.Text = res.ToString();
            }
            catch (Exception ex)
            {
                // Unchecking Auto on failure stops the timer from repeating the same failing read
                // and flooding the log.
                checkBoxAutoGetValues.Checked = false;
                Log("ERROR: " + ex.Message);
            }
        }

        private void buttonSetValues_Click(object sender, EventArgs e)
        {
            try
            {
                var maestroHandle = _mainForm.MaestroHandle;
                var mmcHost = new MMCHostComm(maestroHandle);

                var sw = Stopwatch.StartNew();
                // Writes 20 registers from register 0, each set to the current second plus its
                // index; at second 37 the values are 37 through 56, which always fit in a short.
                int count = 20;
                short[] values = new short[count];
                int baseVal = DateTime.Now.Second;
                for (int i = 0; i < values.Length; i++) values[i] = (short)(baseVal + i);
                mmcHost.GMASWriteHoldingRegisterTable(0, values.Length, values);
                sw.Stop();

                Log(String.Format("Set values ({0:0.00} ms)", sw.Elapsed.TotalMilliseconds));
            }
            catch (Exception ex)
            {
                Log("ERROR: " + ex.Message);
            }
        }

        private void buttonApplyFormat_Click(object sender, EventArgs e)
        {
            ApplyFormat();
        }

        private void ApplyFormat()
        {
            _structFormat = textBoxStructFormat.Text;
        }

        #endregion GUI stuff

        /// <summary>
        /// Splits each register into two bytes, high byte first; 0x1234 becomes 0x12, 0x34, and -2
        /// (0xFFFE) becomes 0xFF, 0xFE because the shift is arithmetic and the byte cast keeps the
        /// low 8 bits.
        /// </summary>
        private byte[] ShortArrayToBytes(short[] values)
        {
            int N = values.Length * 2;
            var bytes = new byte[N];
            for (int i = 0; i < values.Length; i++)
            {
                int n = 2 * i;
                short val = values[i];
                bytes[n] = (byte)(val >> 8);   // MSB first
                bytes[n + 1] = (byte)val;   // LSB
            }
            return bytes;
        }

        private static string DecodeStruct(string format, byte[] bytes)
        {
            // The parser is set to LSBFirst while the bytes it reads are laid out high byte first
            // per register, as ShortArrayToBytes builds them.
            var parser = new EndianStructParser(bytes, Endianness.LSBFirst);

            var res = new StringBuilder();
            var reader = new StringReader(format);
            while (true)
            {
                string line = reader.ReadLine();
                if (line == null) break;  // EOF

                // Everything from the first '#' onward is dropped, so "I: Loop count # note"
                // becomes "I: Loop count" and a whole-line comment becomes empty and is skipped.
                line = line.Split('#')[0].Trim();   // drop comment at end
                if (line == "") continue;  // ignore empty lines

                // Splitting into at most two parts lets a field name contain colons; the name is
                // not trimmed, so "I: Loop count" is shown as " Loop count", and a line with no
                // colon gets the name "(unspecified)".
                var items = line.Split(new char[] { ':' }, 2);
                string type = items[0].Trim().ToUpper();
                string name = "(unspecified)";
                if (items.Length > 1)
                {
                    name = items[1];
                }

                object val;
                if (type == "S") val = parser.GetInt16();
                else if (type == "I") val = parser.GetInt32();
                else if (type == "L") val = parser.GetInt64();
                else if (type == "F") val = parser.GetFloat();
                else if (type == "D") val = parser.GetDouble();
                else
                {
                    // Decoding stops at the first unknown type letter; fields already decoded are
                    // kept in the output and later lines are ignored.
                    res.AppendLine("Unrecognized datatype: '" + type + "'");
                    return res.ToString();
                }

                res.AppendLine(String.Format("{0}: {1}", name, val));
            }
            return res.ToString();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // The timer is enabled from construction with the designer's default interval; it
            // reads only while Auto is checked.
            if (checkBoxAutoGetValues.Checked)
            {
                GetValues();
            }
        }
    }
}
