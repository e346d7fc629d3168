namespace AlraDex.ElmoTester
{
    partial class PointXPSlewForm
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
            TalviRen.Astro.LatLon latLon1 = new TalviRen.Astro.LatLon();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewModelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.textBoxRaJ2000Hours = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDecJ2000Degs = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radioAzmRa = new System.Windows.Forms.RadioButton();
            this.radioAltDec = new System.Windows.Forms.RadioButton();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonGoto = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonSendRates = new System.Windows.Forms.Button();
            this.numericMaxVelDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericAccelDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.skyViewer = new AltaNix.Controls.ucSkyViewer();
            this.timerRefreshSkyViewer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxVelDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAccelDegs)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(751, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openModelToolStripMenuItem,
            this.viewModelToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openModelToolStripMenuItem
            // 
            this.openModelToolStripMenuItem.Name = "openModelToolStripMenuItem";
            this.openModelToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.openModelToolStripMenuItem.Text = "&Open model...";
            this.openModelToolStripMenuItem.Click += new System.EventHandler(this.openModelToolStripMenuItem_Click);
            // 
            // viewModelToolStripMenuItem
            // 
            this.viewModelToolStripMenuItem.Name = "viewModelToolStripMenuItem";
            this.viewModelToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.viewModelToolStripMenuItem.Text = "&View model";
            this.viewModelToolStripMenuItem.Click += new System.EventHandler(this.viewModelToolStripMenuItem_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxStatus.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxStatus.Location = new System.Drawing.Point(15, 218);
            this.textBoxStatus.Multiline = true;
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxStatus.Size = new System.Drawing.Size(299, 363);
            this.textBoxStatus.TabIndex = 1;
            this.textBoxStatus.WordWrap = false;
            // 
            // textBoxRaJ2000Hours
            // 
            this.textBoxRaJ2000Hours.Location = new System.Drawing.Point(90, 39);
            this.textBoxRaJ2000Hours.Name = "textBoxRaJ2000Hours";
            this.textBoxRaJ2000Hours.Size = new System.Drawing.Size(100, 20);
            this.textBoxRaJ2000Hours.TabIndex = 2;
            this.textBoxRaJ2000Hours.Text = "10:20:30.456";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "RA J2000:";
            // 
            // textBoxDecJ2000Degs
            // 
            this.textBoxDecJ2000Degs.Location = new System.Drawing.Point(90, 65);
            this.textBoxDecJ2000Degs.Name = "textBoxDecJ2000Degs";
            this.textBoxDecJ2000Degs.Size = new System.Drawing.Size(100, 20);
            this.textBoxDecJ2000Degs.TabIndex = 2;
            this.textBoxDecJ2000Degs.Text = "88:00:00.000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Dec J2000:";
            // 
            // radioAzmRa
            // 
            this.radioAzmRa.AutoSize = true;
            this.radioAzmRa.Checked = true;
            this.radioAzmRa.Location = new System.Drawing.Point(16, 101);
            this.radioAzmRa.Name = "radioAzmRa";
            this.radioAzmRa.Size = new System.Drawing.Size(65, 17);
            this.radioAzmRa.TabIndex = 4;
            this.radioAzmRa.TabStop = true;
            this.radioAzmRa.Text = "Azm/RA";
            this.radioAzmRa.UseVisualStyleBackColor = true;
            // 
            // radioAltDec
            // 
            this.radioAltDec.AutoSize = true;
            this.radioAltDec.Location = new System.Drawing.Point(90, 101);
            this.radioAltDec.Name = "radioAltDec";
            this.radioAltDec.Size = new System.Drawing.Size(62, 17);
            this.radioAltDec.TabIndex = 4;
            this.radioAltDec.Text = "Alt/Dec";
            this.radioAltDec.UseVisualStyleBackColor = true;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(196, 39);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(83, 46);
            this.buttonApply.TabIndex = 5;
            this.buttonApply.Text = "&Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonGoto
            // 
            this.buttonGoto.Location = new System.Drawing.Point(158, 98);
            this.buttonGoto.Name = "buttonGoto";
            this.buttonGoto.Size = new System.Drawing.Size(75, 23);
            this.buttonGoto.TabIndex = 5;
            this.buttonGoto.Text = "&Goto";
            this.buttonGoto.UseVisualStyleBackColor = true;
            this.buttonGoto.Click += new System.EventHandler(this.buttonGoto_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(239, 98);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 5;
            this.buttonStop.Text = "&STOP";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonSendRates
            // 
            this.buttonSendRates.Location = new System.Drawing.Point(158, 127);
            this.buttonSendRates.Name = "buttonSendRates";
            this.buttonSendRates.Size = new System.Drawing.Size(91, 23);
            this.buttonSendRates.TabIndex = 5;
            this.buttonSendRates.Text = "&Send rates";
            this.buttonSendRates.UseVisualStyleBackColor = true;
            this.buttonSendRates.Click += new System.EventHandler(this.buttonSendRates_Click);
            // 
            // numericMaxVelDegs
            // 
            this.numericMaxVelDegs.DecimalPlaces = 3;
            this.numericMaxVelDegs.DoubleValue = 20D;
            this.numericMaxVelDegs.IntValue = 20;
            this.numericMaxVelDegs.Location = new System.Drawing.Point(90, 166);
            this.numericMaxVelDegs.Name = "numericMaxVelDegs";
            this.numericMaxVelDegs.Size = new System.Drawing.Size(94, 20);
            this.numericMaxVelDegs.TabIndex = 6;
            this.numericMaxVelDegs.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // numericAccelDegs
            // 
            this.numericAccelDegs.DecimalPlaces = 3;
            this.numericAccelDegs.DoubleValue = 20D;
            this.numericAccelDegs.IntValue = 20;
            this.numericAccelDegs.Location = new System.Drawing.Point(90, 192);
            this.numericAccelDegs.Name = "numericAccelDegs";
            this.numericAccelDegs.Size = new System.Drawing.Size(94, 20);
            this.numericAccelDegs.TabIndex = 6;
            this.numericAccelDegs.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 168);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Max vel:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 194);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Accel:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(190, 194);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "d/s/s";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(190, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "d/s";
            // 
            // skyViewer
            // 
            this.skyViewer.AltGridSpacing = 0D;
            this.skyViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skyViewer.BackColor = System.Drawing.Color.Black;
            this.skyViewer.BrightestMag = -10D;
            this.skyViewer.CanSelectArbitraryPosition = true;
            this.skyViewer.ConnectAltAzPoints = false;
            this.skyViewer.CursorPosition = null;
            this.skyViewer.ExtendedObjectsToDraw = 2;
            this.skyViewer.FaintestMag = 99D;
            this.skyViewer.JulianDay = 2459096.4826285765D;
            this.skyViewer.LocalHorizon = null;
            this.skyViewer.Location = new System.Drawing.Point(320, 39);
            this.skyViewer.MaxClickSnapRadius = 10D;
            this.skyViewer.Name = "skyViewer";
            this.skyViewer.ObserverLocation = latLon1;
            this.skyViewer.PreventOverlappingLabels = true;
            this.skyViewer.ScaleFactor = 1D;
            this.skyViewer.SelectTargetOnClick = true;
            this.skyViewer.ShowCursorPosition = true;
            this.skyViewer.Size = new System.Drawing.Size(419, 542);
            this.skyViewer.StarMagLabelLimit = 3D;
            this.skyViewer.TabIndex = 8;
            this.skyViewer.TelescopeAltAz = null;
            this.skyViewer.TelescopeCrosshairRadiusPixels = 8D;
            this.skyViewer.TelescopeHaDec = null;
            this.skyViewer.TelescopeMessage = null;
            this.skyViewer.TelescopeRaDecApp = null;
            this.skyViewer.UseCurrentJulianDay = false;
            this.skyViewer.SkyViewerMouseClick += new AltaNix.Controls.SkyViewerMouseClickEventHandler(this.skyViewer_SkyViewerMouseClick);
            // 
            // timerRefreshSkyViewer
            // 
            this.timerRefreshSkyViewer.Enabled = true;
            this.timerRefreshSkyViewer.Interval = 5000;
            this.timerRefreshSkyViewer.Tick += new System.EventHandler(this.timerRefreshSkyViewer_Tick);
            // 
            // PointXPSlewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 593);
            this.Controls.Add(this.skyViewer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericAccelDegs);
            this.Controls.Add(this.numericMaxVelDegs);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonSendRates);
            this.Controls.Add(this.buttonGoto);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.radioAltDec);
            this.Controls.Add(this.radioAzmRa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxDecJ2000Degs);
            this.Controls.Add(this.textBoxRaJ2000Hours);
            this.Controls.Add(this.textBoxStatus);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "PointXPSlewForm";
            this.Text = "PointXPSlewForm";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxVelDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAccelDegs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openModelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewModelToolStripMenuItem;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.TextBox textBoxRaJ2000Hours;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxDecJ2000Degs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioAzmRa;
        private System.Windows.Forms.RadioButton radioAltDec;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonGoto;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonSendRates;
        private TalviRen.UserControls.ucDoubleUpDown numericMaxVelDegs;
        private TalviRen.UserControls.ucDoubleUpDown numericAccelDegs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private AltaNix.Controls.ucSkyViewer skyViewer;
        private System.Windows.Forms.Timer timerRefreshSkyViewer;
    }
}
