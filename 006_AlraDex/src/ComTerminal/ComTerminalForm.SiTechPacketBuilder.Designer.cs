namespace AlraDex.ComTerminal
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using TalviRen;
    using AltaNix;
    using TalviRen.SiTech;

    public class SiTechPacketBuilderForm : SingleInstanceForm
    {
        System.Windows.Forms.CheckBox checkBoxAddCarriageReturn;
        System.Windows.Forms.TextBox textBoxCommand;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.CheckBox checkBoxAddChecksum;
        System.Windows.Forms.Button buttonSend;

        System.ComponentModel.IContainer components = null;
        public SiTechPacketBuilderForm()
        {
            InitializeComponent();
        }

        public event EventHandler SendButtonClicked;

        public byte[] CommandBytes
        {
            get
            {
                var bytes = new List<byte>();
                var textBytes = StringUtil.PythonicEscapedStringToBytes(textBoxCommand.Text);
                bytes.AddRange(textBytes);
                if (checkBoxAddCarriageReturn.Checked)
                {
                    bytes.AddRange(Encoding.ASCII.GetBytes("\r"));
                }
                if (checkBoxAddChecksum.Checked)
                {
                    bytes.Add(SiTechChecksums.AsciiChecksum(bytes.ToArray()));
                }
                return bytes.ToArray();
            }
        }

        private void ButtonSend_Click(object sender, EventArgs e)
        {
            SendButtonClicked?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonSend = new System.Windows.Forms.Button();
            this.checkBoxAddChecksum = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCommand = new System.Windows.Forms.TextBox();
            this.checkBoxAddCarriageReturn = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(75, 98);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(75, 23);
            this.buttonSend.TabIndex = 0;
            this.buttonSend.Text = "&Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.ButtonSend_Click);
            // 
            // checkBoxAddChecksum
            // 
            this.checkBoxAddChecksum.Location = new System.Drawing.Point(75, 68);
            this.checkBoxAddChecksum.Name = "checkBoxAddChecksum";
            this.checkBoxAddChecksum.Size = new System.Drawing.Size(104, 24);
            this.checkBoxAddChecksum.TabIndex = 1;
            this.checkBoxAddChecksum.Text = "&Add Checksum";
            this.checkBoxAddChecksum.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Command:";
            // 
            // textBoxCommand
            // 
            this.textBoxCommand.Location = new System.Drawing.Point(75, 19);
            this.textBoxCommand.Name = "textBoxCommand";
            this.textBoxCommand.Size = new System.Drawing.Size(122, 20);
            this.textBoxCommand.TabIndex = 3;
            this.textBoxCommand.Text = "YXY";
            // 
            // checkBoxAddCarriageReturn
            // 
            this.checkBoxAddCarriageReturn.AutoSize = true;
            this.checkBoxAddCarriageReturn.Checked = true;
            this.checkBoxAddCarriageReturn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAddCarriageReturn.Location = new System.Drawing.Point(75, 45);
            this.checkBoxAddCarriageReturn.Name = "checkBoxAddCarriageReturn";
            this.checkBoxAddCarriageReturn.Size = new System.Drawing.Size(122, 17);
            this.checkBoxAddCarriageReturn.TabIndex = 1;
            this.checkBoxAddCarriageReturn.Text = "A&dd Carriage Return";
            this.checkBoxAddCarriageReturn.UseVisualStyleBackColor = true;
            // 
            // SiTechPacketBuilderForm
            // 
            this.AcceptButton = this.buttonSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 137);
            this.Controls.Add(this.textBoxCommand);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxAddCarriageReturn);
            this.Controls.Add(this.checkBoxAddChecksum);
            this.Controls.Add(this.buttonSend);
            this.Name = "SiTechPacketBuilderForm";
            this.Text = "SiTech Packet Builder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
