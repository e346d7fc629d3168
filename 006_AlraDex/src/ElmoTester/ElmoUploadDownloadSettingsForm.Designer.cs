namespace AlraDex.ElmoTester
{
    partial class ElmoUploadDownloadSettingsForm
    {
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.Button buttonSaveAs;
        private System.Windows.Forms.Button buttonReadParamsFromController;
        private System.Windows.Forms.Button buttonSendParamsToController;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readParameterListTemplateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem generateTemplateCodeToolStripMenuItem;
		private System.Windows.Forms.CheckBox checkBoxPauseBetweenReads;
        private TalviRen.UserControls.ucDoubleUpDown numericPauseBetwenReadMsec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelReadProgress;
        private System.Windows.Forms.Label labelSendProgress;
        private System.Windows.Forms.Button buttonSaveToFlash;
        private System.Windows.Forms.Button buttonStopReading;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel1;
        private System.Windows.Forms.Button buttonStopWriting;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel2;
        private System.Windows.Forms.ToolStripMenuItem compareGprmToLoadedTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showLoadedTemplateParametersToolStripMenuItem;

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
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.buttonSaveAs = new System.Windows.Forms.Button();
            this.buttonReadParamsFromController = new System.Windows.Forms.Button();
            this.buttonSendParamsToController = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readParameterListTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateTemplateCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxPauseBetweenReads = new System.Windows.Forms.CheckBox();
            this.numericPauseBetwenReadMsec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.labelReadProgress = new System.Windows.Forms.Label();
            this.labelSendProgress = new System.Windows.Forms.Label();
            this.buttonSaveToFlash = new System.Windows.Forms.Button();
            this.buttonStopReading = new System.Windows.Forms.Button();
            this.ucGroupPanel1 = new TalviRen.UserControls.ucGroupPanel();
            this.buttonStopWriting = new System.Windows.Forms.Button();
            this.ucGroupPanel2 = new TalviRen.UserControls.ucGroupPanel();
            this.compareGprmToLoadedTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLoadedTemplateParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPauseBetwenReadMsec)).BeginInit();
            this.ucGroupPanel1.SuspendLayout();
            this.ucGroupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxLog
            // 
            this.textBoxLog.Location = new System.Drawing.Point(269, 27);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(519, 411);
            this.textBoxLog.TabIndex = 0;
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Location = new System.Drawing.Point(6, 97);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(234, 23);
            this.buttonSaveAs.TabIndex = 1;
            this.buttonSaveAs.Text = "Save as...";
            this.buttonSaveAs.UseVisualStyleBackColor = true;
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            // 
            // buttonReadParamsFromController
            // 
            this.buttonReadParamsFromController.Location = new System.Drawing.Point(6, 23);
            this.buttonReadParamsFromController.Name = "buttonReadParamsFromController";
            this.buttonReadParamsFromController.Size = new System.Drawing.Size(173, 23);
            this.buttonReadParamsFromController.TabIndex = 1;
            this.buttonReadParamsFromController.Text = "Read parameters from controller";
            this.buttonReadParamsFromController.UseVisualStyleBackColor = true;
            this.buttonReadParamsFromController.Click += new System.EventHandler(this.buttonReadParamsFromController_Click);
            // 
            // buttonSendParamsToController
            // 
            this.buttonSendParamsToController.Location = new System.Drawing.Point(6, 23);
            this.buttonSendParamsToController.Name = "buttonSendParamsToController";
            this.buttonSendParamsToController.Size = new System.Drawing.Size(173, 23);
            this.buttonSendParamsToController.TabIndex = 1;
            this.buttonSendParamsToController.Text = "Send parameters to controller";
            this.buttonSendParamsToController.UseVisualStyleBackColor = true;
            this.buttonSendParamsToController.Click += new System.EventHandler(this.buttonSendParamsToController_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showLoadedTemplateParametersToolStripMenuItem,
            this.readParameterListTemplateToolStripMenuItem,
            this.compareGprmToLoadedTemplateToolStripMenuItem,
            this.generateTemplateCodeToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // readParameterListTemplateToolStripMenuItem
            // 
            this.readParameterListTemplateToolStripMenuItem.Name = "readParameterListTemplateToolStripMenuItem";
            this.readParameterListTemplateToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.readParameterListTemplateToolStripMenuItem.Text = "Read parameter list template";
            this.readParameterListTemplateToolStripMenuItem.Click += new System.EventHandler(this.readParameterListTemplateToolStripMenuItem_Click);
            // 
            // generateTemplateCodeToolStripMenuItem
            // 
            this.generateTemplateCodeToolStripMenuItem.Name = "generateTemplateCodeToolStripMenuItem";
            this.generateTemplateCodeToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.generateTemplateCodeToolStripMenuItem.Text = "Generate template code";
            this.generateTemplateCodeToolStripMenuItem.Click += new System.EventHandler(this.generateTemplateCodeToolStripMenuItem_Click);
            // 
            // checkBoxPauseBetweenReads
            // 
            this.checkBoxPauseBetweenReads.AutoSize = true;
            this.checkBoxPauseBetweenReads.Location = new System.Drawing.Point(6, 52);
            this.checkBoxPauseBetweenReads.Name = "checkBoxPauseBetweenReads";
            this.checkBoxPauseBetweenReads.Size = new System.Drawing.Size(132, 17);
            this.checkBoxPauseBetweenReads.TabIndex = 3;
            this.checkBoxPauseBetweenReads.Text = "Pause between reads:";
            this.checkBoxPauseBetweenReads.UseVisualStyleBackColor = true;
            // 
            // numericPauseBetwenReadMsec
            // 
            this.numericPauseBetwenReadMsec.DoubleValue = 20D;
            this.numericPauseBetwenReadMsec.IntValue = 20;
            this.numericPauseBetwenReadMsec.Location = new System.Drawing.Point(144, 51);
            this.numericPauseBetwenReadMsec.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericPauseBetwenReadMsec.Name = "numericPauseBetwenReadMsec";
            this.numericPauseBetwenReadMsec.Size = new System.Drawing.Size(54, 20);
            this.numericPauseBetwenReadMsec.TabIndex = 4;
            this.numericPauseBetwenReadMsec.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(204, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "msec";
            // 
            // labelReadProgress
            // 
            this.labelReadProgress.AutoSize = true;
            this.labelReadProgress.Location = new System.Drawing.Point(6, 81);
            this.labelReadProgress.Name = "labelReadProgress";
            this.labelReadProgress.Size = new System.Drawing.Size(16, 13);
            this.labelReadProgress.TabIndex = 6;
            this.labelReadProgress.Text = "...";
            // 
            // labelSendProgress
            // 
            this.labelSendProgress.AutoSize = true;
            this.labelSendProgress.Location = new System.Drawing.Point(6, 56);
            this.labelSendProgress.Name = "labelSendProgress";
            this.labelSendProgress.Size = new System.Drawing.Size(16, 13);
            this.labelSendProgress.TabIndex = 6;
            this.labelSendProgress.Text = "...";
            // 
            // buttonSaveToFlash
            // 
            this.buttonSaveToFlash.Location = new System.Drawing.Point(6, 72);
            this.buttonSaveToFlash.Name = "buttonSaveToFlash";
            this.buttonSaveToFlash.Size = new System.Drawing.Size(234, 23);
            this.buttonSaveToFlash.TabIndex = 1;
            this.buttonSaveToFlash.Text = "Save parameters to flash";
            this.buttonSaveToFlash.UseVisualStyleBackColor = true;
            this.buttonSaveToFlash.Click += new System.EventHandler(this.buttonSaveToFlash_Click);
            // 
            // buttonStopReading
            // 
            this.buttonStopReading.Location = new System.Drawing.Point(185, 23);
            this.buttonStopReading.Name = "buttonStopReading";
            this.buttonStopReading.Size = new System.Drawing.Size(55, 23);
            this.buttonStopReading.TabIndex = 1;
            this.buttonStopReading.Text = "Stop";
            this.buttonStopReading.UseVisualStyleBackColor = true;
            this.buttonStopReading.Click += new System.EventHandler(this.buttonStopReading_Click);
            // 
            // ucGroupPanel1
            // 
            this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel1.CaptionText = "Read parameters";
            this.ucGroupPanel1.Controls.Add(this.buttonReadParamsFromController);
            this.ucGroupPanel1.Controls.Add(this.buttonStopReading);
            this.ucGroupPanel1.Controls.Add(this.labelReadProgress);
            this.ucGroupPanel1.Controls.Add(this.buttonSaveAs);
            this.ucGroupPanel1.Controls.Add(this.label1);
            this.ucGroupPanel1.Controls.Add(this.checkBoxPauseBetweenReads);
            this.ucGroupPanel1.Controls.Add(this.numericPauseBetwenReadMsec);
            this.ucGroupPanel1.Location = new System.Drawing.Point(12, 31);
            this.ucGroupPanel1.Name = "ucGroupPanel1";
            this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel1.Size = new System.Drawing.Size(251, 135);
            this.ucGroupPanel1.TabIndex = 7;
            // 
            // buttonStopWriting
            // 
            this.buttonStopWriting.Location = new System.Drawing.Point(185, 23);
            this.buttonStopWriting.Name = "buttonStopWriting";
            this.buttonStopWriting.Size = new System.Drawing.Size(55, 23);
            this.buttonStopWriting.TabIndex = 1;
            this.buttonStopWriting.Text = "Stop";
            this.buttonStopWriting.UseVisualStyleBackColor = true;
            this.buttonStopWriting.Click += new System.EventHandler(this.buttonStopWriting_Click);
            // 
            // ucGroupPanel2
            // 
            this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel2.CaptionText = "Write parameters";
            this.ucGroupPanel2.Controls.Add(this.buttonSendParamsToController);
            this.ucGroupPanel2.Controls.Add(this.buttonSaveToFlash);
            this.ucGroupPanel2.Controls.Add(this.buttonStopWriting);
            this.ucGroupPanel2.Controls.Add(this.labelSendProgress);
            this.ucGroupPanel2.Location = new System.Drawing.Point(12, 172);
            this.ucGroupPanel2.Name = "ucGroupPanel2";
            this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel2.Size = new System.Drawing.Size(251, 107);
            this.ucGroupPanel2.TabIndex = 8;
            // 
            // compareGprmToLoadedTemplateToolStripMenuItem
            // 
            this.compareGprmToLoadedTemplateToolStripMenuItem.Name = "compareGprmToLoadedTemplateToolStripMenuItem";
            this.compareGprmToLoadedTemplateToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.compareGprmToLoadedTemplateToolStripMenuItem.Text = "Compare gprm to loaded template";
            this.compareGprmToLoadedTemplateToolStripMenuItem.Click += new System.EventHandler(this.compareGprmToLoadedTemplateToolStripMenuItem_Click);
            // 
            // showLoadedTemplateParametersToolStripMenuItem
            // 
            this.showLoadedTemplateParametersToolStripMenuItem.Name = "showLoadedTemplateParametersToolStripMenuItem";
            this.showLoadedTemplateParametersToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.showLoadedTemplateParametersToolStripMenuItem.Text = "Show loaded template parameters";
            this.showLoadedTemplateParametersToolStripMenuItem.Click += new System.EventHandler(this.showLoadedTemplateParametersToolStripMenuItem_Click);
            // 
            // ElmoUploadDownloadSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ucGroupPanel2);
            this.Controls.Add(this.ucGroupPanel1);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ElmoUploadDownloadSettingsForm";
            this.Text = "Upload / Download Settings";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPauseBetwenReadMsec)).EndInit();
            this.ucGroupPanel1.ResumeLayout(false);
            this.ucGroupPanel1.PerformLayout();
            this.ucGroupPanel2.ResumeLayout(false);
            this.ucGroupPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
