namespace AltaNix.Controls
{
    partial class ucJogAxisControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucJogAxisControl()
        {
            InitializeComponent();
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.labelAccUnits = new System.Windows.Forms.Label();
            this.labelTargetUnits = new System.Windows.Forms.Label();
            this.labelVelUnits = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxStopWhenJogReleased = new System.Windows.Forms.CheckBox();
            this.buttonGoto = new System.Windows.Forms.Button();
            this.buttonJogPositiveFast = new System.Windows.Forms.Button();
            this.buttonJogPositiveSlow = new System.Windows.Forms.Button();
            this.buttonJogNegativeSlow = new System.Windows.Forms.Button();
            this.buttonJogPositiveMedium = new System.Windows.Forms.Button();
            this.buttonJogNegativeMedium = new System.Windows.Forms.Button();
            this.buttonJogNegativeFast = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.contextMenuStripOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gotoAt10SpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gotoAt1SpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gotoAt01SpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelGoto2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonGotoTarget2 = new System.Windows.Forms.Button();
            this.showSecondGotoTargetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readCurrentPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripTargetUnits = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.countsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.degreesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arcminutesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arcsecondsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numericGotoTargetDegs = new TalviRen.UserControls.ucDoubleUpDown();
            this.menuButtonGotoSpeed = new AltaNix.Controls.ucMenuButton();
            this.numericGotoTarget2Degs = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericJogVelocityDegsPerSec = new TalviRen.UserControls.ucDoubleUpDown();
            this.numericJogAccelDegsPerSecSqr = new TalviRen.UserControls.ucDoubleUpDown();
            this.contextMenuStripOptions.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelGoto2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStripTargetUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoTargetDegs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoTarget2Degs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogVelocityDegsPerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogAccelDegsPerSecSqr)).BeginInit();
            this.SuspendLayout();
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(121, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "Acc:";
            //
            // labelAccUnits
            //
            this.labelAccUnits.AutoSize = true;
            this.labelAccUnits.Location = new System.Drawing.Point(224, 34);
            this.labelAccUnits.Name = "labelAccUnits";
            this.labelAccUnits.Size = new System.Drawing.Size(55, 13);
            this.labelAccUnits.TabIndex = 34;
            this.labelAccUnits.Text = "degs/sec²";
            //
            // labelTargetUnits
            //
            this.labelTargetUnits.AutoSize = true;
            this.labelTargetUnits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTargetUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTargetUnits.Location = new System.Drawing.Point(224, 8);
            this.labelTargetUnits.Name = "labelTargetUnits";
            this.labelTargetUnits.Size = new System.Drawing.Size(30, 13);
            this.labelTargetUnits.TabIndex = 33;
            this.labelTargetUnits.Text = "degs";
            this.labelTargetUnits.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelTargetUnits_MouseDown);
            this.labelTargetUnits.MouseEnter += new System.EventHandler(this.labelTargetUnits_MouseEnter);
            this.labelTargetUnits.MouseLeave += new System.EventHandler(this.labelTargetUnits_MouseLeave);
            //
            // labelVelUnits
            //
            this.labelVelUnits.AutoSize = true;
            this.labelVelUnits.Location = new System.Drawing.Point(224, 9);
            this.labelVelUnits.Name = "labelVelUnits";
            this.labelVelUnits.Size = new System.Drawing.Size(52, 13);
            this.labelVelUnits.TabIndex = 32;
            this.labelVelUnits.Text = "degs/sec";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(121, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Vel:";
            //
            // checkBoxStopWhenJogReleased
            //
            this.checkBoxStopWhenJogReleased.AutoSize = true;
            this.checkBoxStopWhenJogReleased.Checked = true;
            this.checkBoxStopWhenJogReleased.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxStopWhenJogReleased.Location = new System.Drawing.Point(121, 59);
            this.checkBoxStopWhenJogReleased.Name = "checkBoxStopWhenJogReleased";
            this.checkBoxStopWhenJogReleased.Size = new System.Drawing.Size(137, 17);
            this.checkBoxStopWhenJogReleased.TabIndex = 30;
            this.checkBoxStopWhenJogReleased.Text = "Stop when jog released";
            this.checkBoxStopWhenJogReleased.UseVisualStyleBackColor = true;
            //
            // buttonGoto
            //
            this.buttonGoto.Location = new System.Drawing.Point(3, 3);
            this.buttonGoto.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.buttonGoto.Name = "buttonGoto";
            this.buttonGoto.Size = new System.Drawing.Size(82, 23);
            this.buttonGoto.TabIndex = 29;
            this.buttonGoto.Text = "Goto";
            this.buttonGoto.UseVisualStyleBackColor = true;
            this.buttonGoto.Click += new System.EventHandler(this.buttonGoto_Click);
            //
            // buttonJogPositiveFast
            //
            this.buttonJogPositiveFast.Location = new System.Drawing.Point(59, 3);
            this.buttonJogPositiveFast.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.buttonJogPositiveFast.Name = "buttonJogPositiveFast";
            this.buttonJogPositiveFast.Size = new System.Drawing.Size(56, 23);
            this.buttonJogPositiveFast.TabIndex = 28;
            this.buttonJogPositiveFast.Text = "Jog >>>";
            this.buttonJogPositiveFast.UseVisualStyleBackColor = true;
            this.buttonJogPositiveFast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogPositiveFast_MouseDown);
            this.buttonJogPositiveFast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogPositiveFast_MouseUp);
            //
            // buttonJogPositiveSlow
            //
            this.buttonJogPositiveSlow.Location = new System.Drawing.Point(59, 29);
            this.buttonJogPositiveSlow.Name = "buttonJogPositiveSlow";
            this.buttonJogPositiveSlow.Size = new System.Drawing.Size(26, 23);
            this.buttonJogPositiveSlow.TabIndex = 27;
            this.buttonJogPositiveSlow.Text = ">";
            this.buttonJogPositiveSlow.UseVisualStyleBackColor = true;
            this.buttonJogPositiveSlow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogPositiveSlow_MouseDown);
            this.buttonJogPositiveSlow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogPositiveSlow_MouseUp);
            //
            // buttonJogNegativeSlow
            //
            this.buttonJogNegativeSlow.Location = new System.Drawing.Point(33, 29);
            this.buttonJogNegativeSlow.Name = "buttonJogNegativeSlow";
            this.buttonJogNegativeSlow.Size = new System.Drawing.Size(26, 23);
            this.buttonJogNegativeSlow.TabIndex = 26;
            this.buttonJogNegativeSlow.Text = "<";
            this.buttonJogNegativeSlow.UseVisualStyleBackColor = true;
            this.buttonJogNegativeSlow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogNegativeSlow_MouseDown);
            this.buttonJogNegativeSlow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogNegativeSlow_MouseUp);
            //
            // buttonJogPositiveMedium
            //
            this.buttonJogPositiveMedium.Location = new System.Drawing.Point(85, 29);
            this.buttonJogPositiveMedium.Name = "buttonJogPositiveMedium";
            this.buttonJogPositiveMedium.Size = new System.Drawing.Size(30, 23);
            this.buttonJogPositiveMedium.TabIndex = 25;
            this.buttonJogPositiveMedium.Text = ">>";
            this.buttonJogPositiveMedium.UseVisualStyleBackColor = true;
            this.buttonJogPositiveMedium.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogPositiveMedium_MouseDown);
            this.buttonJogPositiveMedium.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogPositiveMedium_MouseUp);
            //
            // buttonJogNegativeMedium
            //
            this.buttonJogNegativeMedium.Location = new System.Drawing.Point(3, 29);
            this.buttonJogNegativeMedium.Name = "buttonJogNegativeMedium";
            this.buttonJogNegativeMedium.Size = new System.Drawing.Size(30, 23);
            this.buttonJogNegativeMedium.TabIndex = 24;
            this.buttonJogNegativeMedium.Text = "<<";
            this.buttonJogNegativeMedium.UseVisualStyleBackColor = true;
            this.buttonJogNegativeMedium.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogNegativeMedium_MouseDown);
            this.buttonJogNegativeMedium.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogNegativeMedium_MouseUp);
            //
            // buttonJogNegativeFast
            //
            this.buttonJogNegativeFast.Location = new System.Drawing.Point(3, 3);
            this.buttonJogNegativeFast.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.buttonJogNegativeFast.Name = "buttonJogNegativeFast";
            this.buttonJogNegativeFast.Size = new System.Drawing.Size(56, 23);
            this.buttonJogNegativeFast.TabIndex = 23;
            this.buttonJogNegativeFast.Text = "<<< Jog";
            this.buttonJogNegativeFast.UseVisualStyleBackColor = true;
            this.buttonJogNegativeFast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonJogNegativeFast_MouseDown);
            this.buttonJogNegativeFast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonJogNegativeFast_MouseUp);
            //
            // buttonStop
            //
            this.buttonStop.Location = new System.Drawing.Point(3, 55);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(112, 23);
            this.buttonStop.TabIndex = 22;
            this.buttonStop.Text = "&STOP";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            //
            // contextMenuStripOptions
            //
            this.contextMenuStripOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gotoAt10SpeedToolStripMenuItem,
            this.gotoAt1SpeedToolStripMenuItem,
            this.gotoAt01SpeedToolStripMenuItem,
            this.showSecondGotoTargetToolStripMenuItem,
            this.readCurrentPositionToolStripMenuItem});
            this.contextMenuStripOptions.Name = "contextMenuStripGotoSpeed";
            this.contextMenuStripOptions.Size = new System.Drawing.Size(207, 114);
            //
            // gotoAt10SpeedToolStripMenuItem
            //
            this.gotoAt10SpeedToolStripMenuItem.Name = "gotoAt10SpeedToolStripMenuItem";
            this.gotoAt10SpeedToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.gotoAt10SpeedToolStripMenuItem.Text = "Goto at 10% speed";
            this.gotoAt10SpeedToolStripMenuItem.Click += new System.EventHandler(this.gotoAt10SpeedToolStripMenuItem_Click);
            //
            // gotoAt1SpeedToolStripMenuItem
            //
            this.gotoAt1SpeedToolStripMenuItem.Name = "gotoAt1SpeedToolStripMenuItem";
            this.gotoAt1SpeedToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.gotoAt1SpeedToolStripMenuItem.Text = "Goto at 1% speed";
            this.gotoAt1SpeedToolStripMenuItem.Click += new System.EventHandler(this.gotoAt1SpeedToolStripMenuItem_Click);
            //
            // gotoAt01SpeedToolStripMenuItem
            //
            this.gotoAt01SpeedToolStripMenuItem.Name = "gotoAt01SpeedToolStripMenuItem";
            this.gotoAt01SpeedToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.gotoAt01SpeedToolStripMenuItem.Text = "Goto at 0.1% speed";
            this.gotoAt01SpeedToolStripMenuItem.Click += new System.EventHandler(this.gotoAt01SpeedToolStripMenuItem_Click);
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelGoto2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(282, 135);
            this.tableLayoutPanel1.TabIndex = 38;
            //
            // panel1
            //
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.buttonGoto);
            this.panel1.Controls.Add(this.numericGotoTargetDegs);
            this.panel1.Controls.Add(this.menuButtonGotoSpeed);
            this.panel1.Controls.Add(this.labelTargetUnits);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(257, 27);
            this.panel1.TabIndex = 0;
            //
            // panelGoto2
            //
            this.panelGoto2.AutoSize = true;
            this.panelGoto2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelGoto2.Controls.Add(this.buttonGotoTarget2);
            this.panelGoto2.Controls.Add(this.numericGotoTarget2Degs);
            this.panelGoto2.Controls.Add(this.label1);
            this.panelGoto2.Location = new System.Drawing.Point(0, 27);
            this.panelGoto2.Margin = new System.Windows.Forms.Padding(0);
            this.panelGoto2.Name = "panelGoto2";
            this.panelGoto2.Size = new System.Drawing.Size(257, 27);
            this.panelGoto2.TabIndex = 0;
            this.panelGoto2.Visible = false;
            //
            // panel3
            //
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.buttonJogNegativeFast);
            this.panel3.Controls.Add(this.numericJogVelocityDegsPerSec);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.numericJogAccelDegsPerSecSqr);
            this.panel3.Controls.Add(this.labelAccUnits);
            this.panel3.Controls.Add(this.buttonStop);
            this.panel3.Controls.Add(this.labelVelUnits);
            this.panel3.Controls.Add(this.buttonJogNegativeMedium);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.buttonJogPositiveMedium);
            this.panel3.Controls.Add(this.checkBoxStopWhenJogReleased);
            this.panel3.Controls.Add(this.buttonJogNegativeSlow);
            this.panel3.Controls.Add(this.buttonJogPositiveFast);
            this.panel3.Controls.Add(this.buttonJogPositiveSlow);
            this.panel3.Location = new System.Drawing.Point(0, 54);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(282, 81);
            this.panel3.TabIndex = 0;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(224, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "degs";
            //
            // buttonGotoTarget2
            //
            this.buttonGotoTarget2.Location = new System.Drawing.Point(3, 3);
            this.buttonGotoTarget2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.buttonGotoTarget2.Name = "buttonGotoTarget2";
            this.buttonGotoTarget2.Size = new System.Drawing.Size(82, 23);
            this.buttonGotoTarget2.TabIndex = 29;
            this.buttonGotoTarget2.Text = "Goto";
            this.buttonGotoTarget2.UseVisualStyleBackColor = true;
            this.buttonGotoTarget2.Click += new System.EventHandler(this.buttonGotoTarget2_Click);
            //
            // showSecondGotoTargetToolStripMenuItem
            //
            this.showSecondGotoTargetToolStripMenuItem.CheckOnClick = true;
            this.showSecondGotoTargetToolStripMenuItem.Name = "showSecondGotoTargetToolStripMenuItem";
            this.showSecondGotoTargetToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.showSecondGotoTargetToolStripMenuItem.Text = "Show second goto target";
            this.showSecondGotoTargetToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showSecondGotoTargetToolStripMenuItem_CheckedChanged);
            //
            // readCurrentPositionToolStripMenuItem
            //
            this.readCurrentPositionToolStripMenuItem.Name = "readCurrentPositionToolStripMenuItem";
            this.readCurrentPositionToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.readCurrentPositionToolStripMenuItem.Text = "Read current position";
            //
            // contextMenuStripTargetUnits
            //
            this.contextMenuStripTargetUnits.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.countsToolStripMenuItem,
            this.degreesToolStripMenuItem,
            this.arcminutesToolStripMenuItem,
            this.arcsecondsToolStripMenuItem});
            this.contextMenuStripTargetUnits.Name = "contextMenuStripTargetUnits";
            this.contextMenuStripTargetUnits.Size = new System.Drawing.Size(134, 92);
            //
            // countsToolStripMenuItem
            //
            this.countsToolStripMenuItem.Name = "countsToolStripMenuItem";
            this.countsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.countsToolStripMenuItem.Text = "counts";
            this.countsToolStripMenuItem.Click += new System.EventHandler(this.countsToolStripMenuItem_Click);
            //
            // degreesToolStripMenuItem
            //
            this.degreesToolStripMenuItem.Name = "degreesToolStripMenuItem";
            this.degreesToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.degreesToolStripMenuItem.Text = "degrees";
            //
            // arcminutesToolStripMenuItem
            //
            this.arcminutesToolStripMenuItem.Name = "arcminutesToolStripMenuItem";
            this.arcminutesToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.arcminutesToolStripMenuItem.Text = "arcminutes";
            //
            // arcsecondsToolStripMenuItem
            //
            this.arcsecondsToolStripMenuItem.Name = "arcsecondsToolStripMenuItem";
            this.arcsecondsToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.arcsecondsToolStripMenuItem.Text = "arcseconds";
            //
            // numericGotoTargetDegs
            //
            this.numericGotoTargetDegs.DecimalPlaces = 3;
            this.numericGotoTargetDegs.DoubleValue = 45D;
            this.numericGotoTargetDegs.IntValue = 45;
            this.numericGotoTargetDegs.Location = new System.Drawing.Point(121, 4);
            this.numericGotoTargetDegs.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numericGotoTargetDegs.Maximum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            0});
            this.numericGotoTargetDegs.Minimum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            -2147483648});
            this.numericGotoTargetDegs.Name = "numericGotoTargetDegs";
            this.numericGotoTargetDegs.Size = new System.Drawing.Size(97, 20);
            this.numericGotoTargetDegs.TabIndex = 20;
            this.numericGotoTargetDegs.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            //
            // menuButtonGotoSpeed
            //
            this.menuButtonGotoSpeed.Location = new System.Drawing.Point(87, 3);
            this.menuButtonGotoSpeed.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.menuButtonGotoSpeed.Menu = this.contextMenuStripOptions;
            this.menuButtonGotoSpeed.Name = "menuButtonGotoSpeed";
            this.menuButtonGotoSpeed.Size = new System.Drawing.Size(28, 23);
            this.menuButtonGotoSpeed.TabIndex = 36;
            this.menuButtonGotoSpeed.UseVisualStyleBackColor = true;
            //
            // numericGotoTarget2Degs
            //
            this.numericGotoTarget2Degs.DecimalPlaces = 3;
            this.numericGotoTarget2Degs.DoubleValue = 45D;
            this.numericGotoTarget2Degs.IntValue = 45;
            this.numericGotoTarget2Degs.Location = new System.Drawing.Point(121, 4);
            this.numericGotoTarget2Degs.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.numericGotoTarget2Degs.Maximum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            0});
            this.numericGotoTarget2Degs.Minimum = new decimal(new int[] {
            1661992960,
            1808227885,
            5,
            -2147483648});
            this.numericGotoTarget2Degs.Name = "numericGotoTarget2Degs";
            this.numericGotoTarget2Degs.Size = new System.Drawing.Size(97, 20);
            this.numericGotoTarget2Degs.TabIndex = 20;
            this.numericGotoTarget2Degs.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            //
            // numericJogVelocityDegsPerSec
            //
            this.numericJogVelocityDegsPerSec.DecimalPlaces = 4;
            this.numericJogVelocityDegsPerSec.DoubleValue = 20D;
            this.numericJogVelocityDegsPerSec.IntValue = 20;
            this.numericJogVelocityDegsPerSec.Location = new System.Drawing.Point(156, 6);
            this.numericJogVelocityDegsPerSec.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericJogVelocityDegsPerSec.Name = "numericJogVelocityDegsPerSec";
            this.numericJogVelocityDegsPerSec.Size = new System.Drawing.Size(62, 20);
            this.numericJogVelocityDegsPerSec.TabIndex = 19;
            this.numericJogVelocityDegsPerSec.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            //
            // numericJogAccelDegsPerSecSqr
            //
            this.numericJogAccelDegsPerSecSqr.DecimalPlaces = 3;
            this.numericJogAccelDegsPerSecSqr.DoubleValue = 20D;
            this.numericJogAccelDegsPerSecSqr.IntValue = 20;
            this.numericJogAccelDegsPerSecSqr.Location = new System.Drawing.Point(156, 31);
            this.numericJogAccelDegsPerSecSqr.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericJogAccelDegsPerSecSqr.Name = "numericJogAccelDegsPerSecSqr";
            this.numericJogAccelDegsPerSecSqr.Size = new System.Drawing.Size(62, 20);
            this.numericJogAccelDegsPerSecSqr.TabIndex = 21;
            this.numericJogAccelDegsPerSecSqr.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            //
            // ucJogAxisControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucJogAxisControl";
            this.Size = new System.Drawing.Size(282, 135);
            this.contextMenuStripOptions.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelGoto2.ResumeLayout(false);
            this.panelGoto2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.contextMenuStripTargetUnits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoTargetDegs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGotoTarget2Degs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogVelocityDegsPerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJogAccelDegsPerSecSqr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AltaNix.Controls.ucMenuButton menuButtonGotoSpeed;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelAccUnits;
        private System.Windows.Forms.Label labelTargetUnits;
        private System.Windows.Forms.Label labelVelUnits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxStopWhenJogReleased;
        private System.Windows.Forms.Button buttonGoto;
        private System.Windows.Forms.Button buttonJogPositiveFast;
        private System.Windows.Forms.Button buttonJogPositiveSlow;
        private System.Windows.Forms.Button buttonJogNegativeSlow;
        private System.Windows.Forms.Button buttonJogPositiveMedium;
        private System.Windows.Forms.Button buttonJogNegativeMedium;
        private System.Windows.Forms.Button buttonJogNegativeFast;
        private System.Windows.Forms.Button buttonStop;
        private TalviRen.UserControls.ucDoubleUpDown numericGotoTargetDegs;
        private TalviRen.UserControls.ucDoubleUpDown numericJogAccelDegsPerSecSqr;
        private TalviRen.UserControls.ucDoubleUpDown numericJogVelocityDegsPerSec;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOptions;
        private System.Windows.Forms.ToolStripMenuItem gotoAt10SpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gotoAt1SpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gotoAt01SpeedToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelGoto2;
        private System.Windows.Forms.Button buttonGotoTarget2;
        private TalviRen.UserControls.ucDoubleUpDown numericGotoTarget2Degs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStripMenuItem showSecondGotoTargetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readCurrentPositionToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTargetUnits;
        private System.Windows.Forms.ToolStripMenuItem countsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem degreesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arcminutesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arcsecondsToolStripMenuItem;
    }
}
