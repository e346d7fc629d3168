namespace AlraDex.ComTerminal
{
    using System;
    using System.Windows.Forms;
 
    public class ucPresetCommand : UserControl
    {
        System.Windows.Forms.Button buttonSend;
        System.Windows.Forms.TextBox textBoxCommand;
        System.Windows.Forms.TextBox textBoxDescription;
        System.Windows.Forms.Button buttonGet;
        System.ComponentModel.IContainer components = null;
        public ucPresetCommand()
        {
            InitializeComponent();
        }

        public event EventHandler SendClicked;
        public event EventHandler GetClicked;

        public string CommandText
        {
            get
            {
                return textBoxCommand.Text;
            }
            set
            {
                textBoxCommand.Text = value;
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            SendClicked?.Invoke(this, e);
        }

        private void buttonGet_Click(object sender, EventArgs e)
        {
            GetClicked?.Invoke(this, e);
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
            this.buttonSend = new Button();
            this.textBoxCommand = new TextBox();
            this.textBoxDescription = new TextBox();
            this.buttonGet = new Button();
            this.SuspendLayout();
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(371, 4);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(75, 23);
            this.buttonSend.TabIndex = 2;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new EventHandler(this.buttonSend_Click);
            // 
            // textBoxCommand
            // 
            this.textBoxCommand.Location = new System.Drawing.Point(55, 6);
            this.textBoxCommand.Name = "textBoxCommand";
            this.textBoxCommand.Size = new System.Drawing.Size(184, 20);
            this.textBoxCommand.TabIndex = 4;
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(245, 6);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(120, 20);
            this.textBoxDescription.TabIndex = 5;
            // 
            // buttonGet
            // 
            this.buttonGet.Location = new System.Drawing.Point(3, 4);
            this.buttonGet.Name = "buttonGet";
            this.buttonGet.Size = new System.Drawing.Size(46, 23);
            this.buttonGet.TabIndex = 3;
            this.buttonGet.Text = "-->";
            this.buttonGet.UseVisualStyleBackColor = true;
            this.buttonGet.Click += new EventHandler(this.buttonGet_Click);
            // 
            // ucPresetCommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.textBoxCommand);
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.buttonGet);
            this.Name = "ucPresetCommand";
            this.Size = new System.Drawing.Size(449, 30);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
