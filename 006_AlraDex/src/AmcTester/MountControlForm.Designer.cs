namespace AlraDex.AmcTester
{
    partial class MountControlForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            TalviRen.Astro.LatLon latLon1 = new TalviRen.Astro.LatLon();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.ucDirectionButtons = new TalviRen.UserControls.ucDirectionButtons();
            this.skyViewer = new AltaNix.Controls.ucSkyViewer();
            this.checkBoxConnected = new System.Windows.Forms.CheckBox();
            this.numericJogDegsPerSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericAzimuthDegs = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericAltitudeDegs = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericGotoVelocityDegsPerSec = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericGotoAccelDegsPerSecSqr = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonGotoAltAz = new System.Windows.Forms.Button();
            this.buttonEnableAlt = new System.Windows.Forms.Button();
            this.buttonDisableAlt = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonEnableAzm = new System.Windows.Forms.Button();
            this.buttonDisableAzm = new System.Windows.Forms.Button();
            this.buttonStopGoto = new System.Windows.Forms.Button();
            this.listViewStatus = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label12 = new System.Windows.Forms.Label();
            this.panelControls = new System.Windows.Forms.Panel();
            this.buttonSync = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.commandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slewDemoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.motorCurrentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogDegsPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAzimuthDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAltitudeDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoVelocityDegsPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoAccelDegsPerSecSqr)).BeginInit();
            this.panelControls.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // ucDirectionButtons
            // 
            this.ucDirectionButtons.Location = new System.Drawing.Point(54, 66);
            this.ucDirectionButtons.Name = "ucDirectionButtons";
            this.ucDirectionButtons.Size = new System.Drawing.Size(100, 100);
            this.ucDirectionButtons.TabIndex = 0;
            this.ucDirectionButtons.DirectionMouseDown += new TalviRen.UserControls.DirectionButtonHandler(this.ucDirectionButtons_DirectionMouseDown);
            this.ucDirectionButtons.DirectionMouseUp += new TalviRen.UserControls.DirectionButtonHandler(this.ucDirectionButtons_DirectionMouseUp);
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
            this.skyViewer.FaintestMag = 99D;
            this.skyViewer.JulianDay = 2457842.288631215D;
            this.skyViewer.LocalHorizon = null;
            this.skyViewer.Location = new System.Drawing.Point(231, 31);
            this.skyViewer.MaxClickSnapRadius = 10D;
            this.skyViewer.Name = "skyViewer";
            this.skyViewer.ObserverLocation = latLon1;
            this.skyViewer.PreventOverlappingLabels = true;
            this.skyViewer.ScaleFactor = 1D;
            this.skyViewer.SelectTargetOnClick = true;
            this.skyViewer.Size = new System.Drawing.Size(525, 496);
            this.skyViewer.TabIndex = 1;
            this.skyViewer.TelescopeAltAz = null;
            this.skyViewer.TelescopeCrosshairRadiusPixels = 8D;
            this.skyViewer.TelescopeHaDec = null;
            this.skyViewer.TelescopeMessage = null;
            this.skyViewer.TelescopeRaDecApp = null;
            this.skyViewer.UseCurrentJulianDay = false;
            this.skyViewer.SkyViewerMouseClick += new AltaNix.Controls.SkyViewerMouseClickEventHandler(this.skyViewer_SkyViewerMouseClick);
            // 
            // checkBoxConnected
            // 
            this.checkBoxConnected.AutoSize = true;
            this.checkBoxConnected.Location = new System.Drawing.Point(5, 31);
            this.checkBoxConnected.Name = "checkBoxConnected";
            this.checkBoxConnected.Size = new System.Drawing.Size(126, 17);
            this.checkBoxConnected.TabIndex = 2;
            this.checkBoxConnected.Text = "Enable mount control";
            this.checkBoxConnected.UseVisualStyleBackColor = true;
            this.checkBoxConnected.CheckedChanged += new System.EventHandler(this.checkBoxConnected_CheckedChanged);
            // 
            // numericJogDegsPerSec
            // 
            this.numericJogDegsPerSec.DecimalPlaces = 3;
            this.numericJogDegsPerSec.DoubleValue = 10D;
            this.numericJogDegsPerSec.IntValue = 10;
            this.numericJogDegsPerSec.Location = new System.Drawing.Point(60, 172);
            this.numericJogDegsPerSec.Name = "numericJogDegsPerSec";
            this.numericJogDegsPerSec.Size = new System.Drawing.Size(94, 20);
            this.numericJogDegsPerSec.TabIndex = 3;
            this.numericJogDegsPerSec.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(160, 174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "deg/sec";
            // 
            // numericAzimuthDegs
            // 
            this.numericAzimuthDegs.DecimalPlaces = 3;
            this.numericAzimuthDegs.Location = new System.Drawing.Point(60, 222);
            this.numericAzimuthDegs.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericAzimuthDegs.Name = "numericAzimuthDegs";
            this.numericAzimuthDegs.Size = new System.Drawing.Size(94, 20);
            this.numericAzimuthDegs.TabIndex = 5;
            this.numericAzimuthDegs.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 224);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Azimuth:";
            // 
            // numericAltitudeDegs
            // 
            this.numericAltitudeDegs.DecimalPlaces = 3;
            this.numericAltitudeDegs.Location = new System.Drawing.Point(60, 248);
            this.numericAltitudeDegs.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericAltitudeDegs.Name = "numericAltitudeDegs";
            this.numericAltitudeDegs.Size = new System.Drawing.Size(94, 20);
            this.numericAltitudeDegs.TabIndex = 5;
            this.numericAltitudeDegs.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 250);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Altitude:";
            // 
            // numericGotoVelocityDegsPerSec
            // 
            this.numericGotoVelocityDegsPerSec.DecimalPlaces = 3;
            this.numericGotoVelocityDegsPerSec.Location = new System.Drawing.Point(60, 274);
            this.numericGotoVelocityDegsPerSec.Name = "numericGotoVelocityDegsPerSec";
            this.numericGotoVelocityDegsPerSec.Size = new System.Drawing.Size(94, 20);
            this.numericGotoVelocityDegsPerSec.TabIndex = 5;
            this.numericGotoVelocityDegsPerSec.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 276);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Velocity:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(160, 224);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "degs";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(160, 250);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "degs";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(160, 276);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "deg/sec";
            // 
            // numericGotoAccelDegsPerSecSqr
            // 
            this.numericGotoAccelDegsPerSecSqr.Location = new System.Drawing.Point(60, 300);
            this.numericGotoAccelDegsPerSecSqr.Name = "numericGotoAccelDegsPerSecSqr";
            this.numericGotoAccelDegsPerSecSqr.Size = new System.Drawing.Size(94, 20);
            this.numericGotoAccelDegsPerSecSqr.TabIndex = 5;
            this.numericGotoAccelDegsPerSecSqr.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(160, 302);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "deg/s²";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 302);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Accel:";
            // 
            // buttonGotoAltAz
            // 
            this.buttonGotoAltAz.Location = new System.Drawing.Point(10, 326);
            this.buttonGotoAltAz.Name = "buttonGotoAltAz";
            this.buttonGotoAltAz.Size = new System.Drawing.Size(63, 23);
            this.buttonGotoAltAz.TabIndex = 7;
            this.buttonGotoAltAz.Text = "Goto";
            this.buttonGotoAltAz.UseVisualStyleBackColor = true;
            this.buttonGotoAltAz.Click += new System.EventHandler(this.buttonGotoAltAz_Click);
            // 
            // buttonEnableAlt
            // 
            this.buttonEnableAlt.Location = new System.Drawing.Point(32, 37);
            this.buttonEnableAlt.Name = "buttonEnableAlt";
            this.buttonEnableAlt.Size = new System.Drawing.Size(75, 23);
            this.buttonEnableAlt.TabIndex = 8;
            this.buttonEnableAlt.Text = "Enable";
            this.buttonEnableAlt.UseVisualStyleBackColor = true;
            this.buttonEnableAlt.Click += new System.EventHandler(this.buttonEnableAlt_Click);
            // 
            // buttonDisableAlt
            // 
            this.buttonDisableAlt.Location = new System.Drawing.Point(113, 37);
            this.buttonDisableAlt.Name = "buttonDisableAlt";
            this.buttonDisableAlt.Size = new System.Drawing.Size(75, 23);
            this.buttonDisableAlt.TabIndex = 8;
            this.buttonDisableAlt.Text = "Disable";
            this.buttonDisableAlt.UseVisualStyleBackColor = true;
            this.buttonDisableAlt.Click += new System.EventHandler(this.buttonDisableAlt_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Alt:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "Azm:";
            // 
            // buttonEnableAzm
            // 
            this.buttonEnableAzm.Location = new System.Drawing.Point(32, 8);
            this.buttonEnableAzm.Name = "buttonEnableAzm";
            this.buttonEnableAzm.Size = new System.Drawing.Size(75, 23);
            this.buttonEnableAzm.TabIndex = 8;
            this.buttonEnableAzm.Text = "Enable";
            this.buttonEnableAzm.UseVisualStyleBackColor = true;
            this.buttonEnableAzm.Click += new System.EventHandler(this.buttonEnableAzm_Click);
            // 
            // buttonDisableAzm
            // 
            this.buttonDisableAzm.Location = new System.Drawing.Point(113, 8);
            this.buttonDisableAzm.Name = "buttonDisableAzm";
            this.buttonDisableAzm.Size = new System.Drawing.Size(75, 23);
            this.buttonDisableAzm.TabIndex = 8;
            this.buttonDisableAzm.Text = "Disable";
            this.buttonDisableAzm.UseVisualStyleBackColor = true;
            this.buttonDisableAzm.Click += new System.EventHandler(this.buttonDisableAzm_Click);
            // 
            // buttonStopGoto
            // 
            this.buttonStopGoto.Location = new System.Drawing.Point(79, 326);
            this.buttonStopGoto.Name = "buttonStopGoto";
            this.buttonStopGoto.Size = new System.Drawing.Size(78, 23);
            this.buttonStopGoto.TabIndex = 7;
            this.buttonStopGoto.Text = "STOP";
            this.buttonStopGoto.UseVisualStyleBackColor = true;
            this.buttonStopGoto.Click += new System.EventHandler(this.buttonStopGoto_Click);
            // 
            // listViewStatus
            // 
            this.listViewStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listViewStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewStatus.FullRowSelect = true;
            this.listViewStatus.Location = new System.Drawing.Point(10, 355);
            this.listViewStatus.MultiSelect = false;
            this.listViewStatus.Name = "listViewStatus";
            this.listViewStatus.Size = new System.Drawing.Size(197, 118);
            this.listViewStatus.TabIndex = 9;
            this.listViewStatus.UseCompatibleStateImageBehavior = false;
            this.listViewStatus.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 100;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 174);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Velocity:";
            // 
            // panelControls
            // 
            this.panelControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControls.Controls.Add(this.listViewStatus);
            this.panelControls.Controls.Add(this.buttonDisableAzm);
            this.panelControls.Controls.Add(this.buttonEnableAzm);
            this.panelControls.Controls.Add(this.buttonDisableAlt);
            this.panelControls.Controls.Add(this.buttonEnableAlt);
            this.panelControls.Controls.Add(this.buttonSync);
            this.panelControls.Controls.Add(this.buttonStopGoto);
            this.panelControls.Controls.Add(this.buttonGotoAltAz);
            this.panelControls.Controls.Add(this.label9);
            this.panelControls.Controls.Add(this.label12);
            this.panelControls.Controls.Add(this.label4);
            this.panelControls.Controls.Add(this.label3);
            this.panelControls.Controls.Add(this.label8);
            this.panelControls.Controls.Add(this.label7);
            this.panelControls.Controls.Add(this.label6);
            this.panelControls.Controls.Add(this.label11);
            this.panelControls.Controls.Add(this.label5);
            this.panelControls.Controls.Add(this.label10);
            this.panelControls.Controls.Add(this.label2);
            this.panelControls.Controls.Add(this.numericGotoAccelDegsPerSecSqr);
            this.panelControls.Controls.Add(this.numericGotoVelocityDegsPerSec);
            this.panelControls.Controls.Add(this.numericAltitudeDegs);
            this.panelControls.Controls.Add(this.numericAzimuthDegs);
            this.panelControls.Controls.Add(this.label1);
            this.panelControls.Controls.Add(this.numericJogDegsPerSec);
            this.panelControls.Controls.Add(this.ucDirectionButtons);
            this.panelControls.Enabled = false;
            this.panelControls.Location = new System.Drawing.Point(5, 54);
            this.panelControls.Name = "panelControls";
            this.panelControls.Size = new System.Drawing.Size(216, 476);
            this.panelControls.TabIndex = 10;
            // 
            // buttonSync
            // 
            this.buttonSync.Location = new System.Drawing.Point(163, 326);
            this.buttonSync.Name = "buttonSync";
            this.buttonSync.Size = new System.Drawing.Size(44, 23);
            this.buttonSync.TabIndex = 7;
            this.buttonSync.Text = "Sync";
            this.buttonSync.UseVisualStyleBackColor = true;
            this.buttonSync.Click += new System.EventHandler(this.buttonSync_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commandsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(768, 24);
            this.menuStrip1.TabIndex = 11;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // commandsToolStripMenuItem
            // 
            this.commandsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphToolStripMenuItem,
            this.motorCurrentToolStripMenuItem,
            this.slewDemoToolStripMenuItem});
            this.commandsToolStripMenuItem.Name = "commandsToolStripMenuItem";
            this.commandsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.commandsToolStripMenuItem.Text = "&View";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.graphToolStripMenuItem.Text = "Following errors";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // slewDemoToolStripMenuItem
            // 
            this.slewDemoToolStripMenuItem.Name = "slewDemoToolStripMenuItem";
            this.slewDemoToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.slewDemoToolStripMenuItem.Text = "Slew demo";
            this.slewDemoToolStripMenuItem.Click += new System.EventHandler(this.slewDemoToolStripMenuItem_Click);
            // 
            // motorCurrentToolStripMenuItem
            // 
            this.motorCurrentToolStripMenuItem.Name = "motorCurrentToolStripMenuItem";
            this.motorCurrentToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.motorCurrentToolStripMenuItem.Text = "Motor current";
            this.motorCurrentToolStripMenuItem.Click += new System.EventHandler(this.motorCurrentToolStripMenuItem_Click);
            // 
            // MountControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 539);
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.checkBoxConnected);
            this.Controls.Add(this.skyViewer);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MountControlForm";
            this.Text = "Mount Control";
            ((System.ComponentModel.ISupportInitialize)(this.numericJogDegsPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAzimuthDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAltitudeDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoVelocityDegsPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoAccelDegsPerSecSqr)).EndInit();
            this.panelControls.ResumeLayout(false);
            this.panelControls.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timerRefresh;
        private TalviRen.UserControls.ucDirectionButtons ucDirectionButtons;
        private AltaNix.Controls.ucSkyViewer skyViewer;
        private System.Windows.Forms.CheckBox checkBoxConnected;
        private TalviRen.UserControls.ucDoubleUpDown numericJogDegsPerSec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericAzimuthDegs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericAltitudeDegs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericGotoVelocityDegsPerSec;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericGotoAccelDegsPerSecSqr;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button buttonGotoAltAz;
        private System.Windows.Forms.Button buttonEnableAlt;
        private System.Windows.Forms.Button buttonDisableAlt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonEnableAzm;
        private System.Windows.Forms.Button buttonDisableAzm;
        private System.Windows.Forms.Button buttonStopGoto;
        private System.Windows.Forms.ListView listViewStatus;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panelControls;
        private System.Windows.Forms.Button buttonSync;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem commandsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slewDemoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem motorCurrentToolStripMenuItem;
    }
}
