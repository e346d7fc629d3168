namespace AlraDex.ElmoTester
{
    partial class ElmoCommandForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxFullDetails = new System.Windows.Forms.CheckBox();
            this.checkBoxRepeatSend = new System.Windows.Forms.CheckBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxResponses = new System.Windows.Forms.TextBox();
            this.textBoxCommands = new System.Windows.Forms.TextBox();
            this.numericRepeatCount = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericRepeatEveryMsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.checkBoxRepeatEvery = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timerRepeat = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericRepeatCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRepeatEveryMsec)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxFullDetails
            // 
            this.checkBoxFullDetails.AutoSize = true;
            this.checkBoxFullDetails.Location = new System.Drawing.Point(230, 259);
            this.checkBoxFullDetails.Name = "checkBoxFullDetails";
            this.checkBoxFullDetails.Size = new System.Drawing.Size(102, 17);
            this.checkBoxFullDetails.TabIndex = 18;
            this.checkBoxFullDetails.Text = "Show full details";
            this.checkBoxFullDetails.UseVisualStyleBackColor = true;
            // 
            // checkBoxRepeatSend
            // 
            this.checkBoxRepeatSend.AutoSize = true;
            this.checkBoxRepeatSend.Location = new System.Drawing.Point(15, 314);
            this.checkBoxRepeatSend.Name = "checkBoxRepeatSend";
            this.checkBoxRepeatSend.Size = new System.Drawing.Size(64, 17);
            this.checkBoxRepeatSend.TabIndex = 19;
            this.checkBoxRepeatSend.Text = "Repeat:";
            this.checkBoxRepeatSend.UseVisualStyleBackColor = true;
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(15, 259);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(75, 23);
            this.buttonSend.TabIndex = 17;
            this.buttonSend.Text = "&Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Responses:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Commands (one per line, # comment):";
            // 
            // textBoxResponses
            // 
            this.textBoxResponses.Location = new System.Drawing.Point(227, 28);
            this.textBoxResponses.Multiline = true;
            this.textBoxResponses.Name = "textBoxResponses";
            this.textBoxResponses.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxResponses.Size = new System.Drawing.Size(209, 225);
            this.textBoxResponses.TabIndex = 13;
            // 
            // textBoxCommands
            // 
            this.textBoxCommands.Location = new System.Drawing.Point(12, 28);
            this.textBoxCommands.Multiline = true;
            this.textBoxCommands.Name = "textBoxCommands";
            this.textBoxCommands.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxCommands.Size = new System.Drawing.Size(209, 225);
            this.textBoxCommands.TabIndex = 14;
            // 
            // numericRepeatCount
            // 
            this.numericRepeatCount.DoubleValue = 100D;
            this.numericRepeatCount.IntValue = 100;
            this.numericRepeatCount.Location = new System.Drawing.Point(114, 313);
            this.numericRepeatCount.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericRepeatCount.Name = "numericRepeatCount";
            this.numericRepeatCount.Size = new System.Drawing.Size(81, 20);
            this.numericRepeatCount.TabIndex = 12;
            this.numericRepeatCount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numericRepeatEveryMsec
            // 
            this.numericRepeatEveryMsec.DoubleValue = 100D;
            this.numericRepeatEveryMsec.IntValue = 100;
            this.numericRepeatEveryMsec.Location = new System.Drawing.Point(114, 287);
            this.numericRepeatEveryMsec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericRepeatEveryMsec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericRepeatEveryMsec.Name = "numericRepeatEveryMsec";
            this.numericRepeatEveryMsec.Size = new System.Drawing.Size(81, 20);
            this.numericRepeatEveryMsec.TabIndex = 12;
            this.numericRepeatEveryMsec.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // checkBoxRepeatEvery
            // 
            this.checkBoxRepeatEvery.AutoSize = true;
            this.checkBoxRepeatEvery.Location = new System.Drawing.Point(15, 288);
            this.checkBoxRepeatEvery.Name = "checkBoxRepeatEvery";
            this.checkBoxRepeatEvery.Size = new System.Drawing.Size(93, 17);
            this.checkBoxRepeatEvery.TabIndex = 19;
            this.checkBoxRepeatEvery.Text = "&Repeat every:";
            this.checkBoxRepeatEvery.UseVisualStyleBackColor = true;
            this.checkBoxRepeatEvery.CheckedChanged += new System.EventHandler(this.checkBoxRepeatEvery_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 289);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "msec";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(201, 315);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "times (for benchmarking)";
            // 
            // timerRepeat
            // 
            this.timerRepeat.Enabled = true;
            this.timerRepeat.Tick += new System.EventHandler(this.timerRepeat_Tick);
            // 
            // ElmoCommandForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 349);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBoxFullDetails);
            this.Controls.Add(this.checkBoxRepeatEvery);
            this.Controls.Add(this.checkBoxRepeatSend);
            this.Controls.Add(this.buttonSend);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxResponses);
            this.Controls.Add(this.numericRepeatEveryMsec);
            this.Controls.Add(this.textBoxCommands);
            this.Controls.Add(this.numericRepeatCount);
            this.Name = "ElmoCommandForm";
            this.Text = "Commands";
            ((System.ComponentModel.ISupportInitialize)(this.numericRepeatCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRepeatEveryMsec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox checkBoxFullDetails;
        private System.Windows.Forms.CheckBox checkBoxRepeatSend;
        private System.Windows.Forms.Button buttonSend;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxResponses;
        private System.Windows.Forms.TextBox textBoxCommands;
        private TalviRen.UserControls.ucDoubleUpDown numericRepeatCount;
        private TalviRen.UserControls.ucDoubleUpDown numericRepeatEveryMsec;
        private System.Windows.Forms.CheckBox checkBoxRepeatEvery;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timerRepeat;
    }
}
