namespace AlraDex.ComTerminal
{
    using TalviRen;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows.Forms;
 
    public class TimedSendForm : Form
    {
        ComTerminalForm _comForm;
        System.Windows.Forms.TextBox textBoxSendValues;
        System.Windows.Forms.Button buttonSend;
        System.ComponentModel.IContainer components = null;

        public TimedSendForm(ComTerminalForm comForm)
        {
            InitializeComponent();
            _comForm = comForm;
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            var commands = ParseCommands();
            if (commands == null)
                return;
            var t = new Thread(new ThreadStart(() =>
            {
                foreach (var cmd in commands)
                    cmd();
            }));
            t.IsBackground = true;
            t.Start();
        }

        private void SendBytes(byte[] bytes)
        {
            try
            {
                _comForm.BeginInvoke(new Action(() =>
                {
                    _comForm.SendBytes(bytes);
                }));
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        // sendhex <hexbytes>
        // wait <msec>
        private List<Action> ParseCommands()
        {
            var cmds = new List<Action>();
            foreach (var line in this.textBoxSendValues.Lines)
            {
                var cleanLine = line.Split('#')[0].TrimStart();
                if (cleanLine.Trim() == "")
                    continue;
                var cmdArgs = cleanLine.Split(new[] { ' ' }, 2);
                if (cmdArgs.Length != 2)
                {
                    MessageBox.Show("Need both a command and argument in line: " + cleanLine);
                    return null;
                }
                var cmd = cmdArgs[0];
                var arg = cmdArgs[1];
                if (cmd == "sendhex")
                {
                    try
                    {
                        var bytes = StringUtil.HexStringToBytes(arg);
                        cmds.Add(() => SendBytes(bytes));
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                        return null;
                    }
                }
                else if (cmd == "wait")
                {
                    int waitMsec;
                    if (int.TryParse(arg, out waitMsec))
                    {
                        cmds.Add(() => Thread.Sleep(waitMsec));
                    }
                    else
                    {
                        MessageBox.Show("Unable to parse wait argument as integer");
                        return null;
                    }
                }
                else
                {
                    MessageBox.Show("Unrecognized command: " + cmd);
                    return null;
                }
            }
            return cmds;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBoxSendValues = new System.Windows.Forms.TextBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxSendValues
            // 
            this.textBoxSendValues.Location = new System.Drawing.Point(12, 41);
            this.textBoxSendValues.Multiline = true;
            this.textBoxSendValues.Name = "textBoxSendValues";
            this.textBoxSendValues.Size = new System.Drawing.Size(434, 317);
            this.textBoxSendValues.TabIndex = 0;
            this.textBoxSendValues.Text = "# Example set of commands\r\nsendhex 01 02 03\r\nwait 200   # in milliseconds\r\nsendh" +
    "ex AA BB\r\nwait 1000\r\nsendhex CC";
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(12, 12);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(127, 23);
            this.buttonSend.TabIndex = 1;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // TimedSendForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 370);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.textBoxSendValues);
            this.Name = "TimedSendForm";
            this.Text = "Timed Send";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
