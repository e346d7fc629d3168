using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using AltaNix;
using ZedGraph;
using ZalteNo;
using System.IO;
using System.Collections.Generic;


namespace AlraDex.ElmoTester
{

	/// <summary>
	/// Which loop response a plant's data describes, open or closed, velocity or position.
	/// </summary>
	public enum PlantType
	{
		VelocityOpenLoop,
		VelocityClosedLoop,
		PositionOpenLoop,
		PositionClosedLoop
	}

	public partial class ElmoGraphicalTuningForm : SingleInstanceForm
	{
		/// <summary>
		/// Designer layout; max Hz and sensitivity threshold reuse numericMinFreqHz_ValueChanged.
		/// Margin inputs stay within 10–60 degrees and 3–16 dB; decimal {14,0,0,65536} means 14
		/// with scale 1, so 1.4.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tableLayoutGraphs = new System.Windows.Forms.TableLayoutPanel();
			this.graphPosNichols = new ZedGraph.ZedGraphControl();
			this.graphPhase = new ZedGraph.ZedGraphControl();
			this.graphVelNichols = new ZedGraph.ZedGraphControl();
			this.graphGain = new ZedGraph.ZedGraphControl();
			this.trackBarParamAdjust = new System.Windows.Forms.TrackBar();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFreqSweepsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeSweepsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeSelectedSweepsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveSelectedPlantAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.createArtificialSweepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.parameterSetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.showBandwidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nicholsOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showLowqualityPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.extrapolateLowFrequenciesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.displayPhase180 = new System.Windows.Forms.ToolStripMenuItem();
			this.useOldPlottingCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sensitivityRegionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.overlayRawPlantDataForSelectedSweepsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.findUndersampledRegionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mergeSelectedSweepsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.convertSelectedPlantFromVelClosedLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.plantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.velocityOpenLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.velocityClosedLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.velocitySensitivityFunctionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.positionPlantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.positionOpenLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.positionClosedLoopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.velocityControllerAndFiltersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.velocityLoadSensitivityGainAndPhaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.positionControllerAndFiltersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.positionClosedLoopWithVelFeedForwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.parametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.readFromControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.readFromGPRMFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sendToControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveParametersToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveParametersToFlashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.loadUniversalAzimuthParametrsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadUniversalAltitudeParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadUniversalL500L600ParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.liveParameterUpdatingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optimizeRandomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autofitSingleTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autofitVelocityGainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autoFitIntegralTermToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.autofitPositionGainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.obsoleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optimizeWithOneLowpassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optimizeWithOneLowpassOneNotchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optimizeWithOneBiquadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.numericPhaseMarginDegs = new TalviRen.UserControls.ucDoubleUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.numericGainMarginDb = new TalviRen.UserControls.ucDoubleUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericMinFreqHz = new TalviRen.UserControls.ucDoubleUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericMaxFreqHz = new TalviRen.UserControls.ucDoubleUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericSensitivityThreshold = new TalviRen.UserControls.ucDoubleUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.listViewCurves = new System.Windows.Forms.ListView();
			this.columnHeaderSweepName = new System.Windows.Forms.ColumnHeader();
			this.numericPointSubSampling = new TalviRen.UserControls.ucDoubleUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.pointToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label7 = new System.Windows.Forms.Label();
			this.linkLabelSelectAllPlants = new System.Windows.Forms.LinkLabel();
			this.linkLabelDeselectAllPlants = new System.Windows.Forms.LinkLabel();
			this.linkLabelSelectHighlightedPlant = new System.Windows.Forms.LinkLabel();
			this.labelSensitivityIntegral = new System.Windows.Forms.Label();
			this.dataGridTuningParameters = new AlraDex.ElmoTester.CustomDataGridView();
			this.tableLayoutGraphs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarParamAdjust)).BeginInit();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericPhaseMarginDegs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGainMarginDb)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMinFreqHz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxFreqHz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSensitivityThreshold)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPointSubSampling)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridTuningParameters)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutGraphs
			// 
			this.tableLayoutGraphs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutGraphs.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutGraphs.ColumnCount = 2;
			this.tableLayoutGraphs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutGraphs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutGraphs.Controls.Add(this.graphPosNichols, 1, 1);
			this.tableLayoutGraphs.Controls.Add(this.graphPhase, 0, 1);
			this.tableLayoutGraphs.Controls.Add(this.graphVelNichols, 1, 0);
			this.tableLayoutGraphs.Controls.Add(this.graphGain, 0, 0);
			this.tableLayoutGraphs.Location = new System.Drawing.Point(245, 59);
			this.tableLayoutGraphs.Name = "tableLayoutGraphs";
			this.tableLayoutGraphs.RowCount = 2;
			this.tableLayoutGraphs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutGraphs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutGraphs.Size = new System.Drawing.Size(827, 580);
			this.tableLayoutGraphs.TabIndex = 0;
			// 
			// graphPosNichols
			// 
			this.graphPosNichols.Dock = System.Windows.Forms.DockStyle.Fill;
			this.graphPosNichols.Location = new System.Drawing.Point(417, 293);
			this.graphPosNichols.Name = "graphPosNichols";
			this.graphPosNichols.ScrollGrace = 0;
			this.graphPosNichols.ScrollMaxX = 0;
			this.graphPosNichols.ScrollMaxY = 0;
			this.graphPosNichols.ScrollMaxY2 = 0;
			this.graphPosNichols.ScrollMinX = 0;
			this.graphPosNichols.ScrollMinY = 0;
			this.graphPosNichols.ScrollMinY2 = 0;
			this.graphPosNichols.Size = new System.Drawing.Size(406, 283);
			this.graphPosNichols.TabIndex = 3;
			this.graphPosNichols.UseExtendedPrintDialog = true;
			// 
			// graphPhase
			// 
			this.graphPhase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.graphPhase.Location = new System.Drawing.Point(4, 293);
			this.graphPhase.Name = "graphPhase";
			this.graphPhase.ScrollGrace = 0;
			this.graphPhase.ScrollMaxX = 0;
			this.graphPhase.ScrollMaxY = 0;
			this.graphPhase.ScrollMaxY2 = 0;
			this.graphPhase.ScrollMinX = 0;
			this.graphPhase.ScrollMinY = 0;
			this.graphPhase.ScrollMinY2 = 0;
			this.graphPhase.Size = new System.Drawing.Size(406, 283);
			this.graphPhase.TabIndex = 2;
			this.graphPhase.UseExtendedPrintDialog = true;
			// 
			// graphVelNichols
			// 
			this.graphVelNichols.Dock = System.Windows.Forms.DockStyle.Fill;
			this.graphVelNichols.Location = new System.Drawing.Point(417, 4);
			this.graphVelNichols.Name = "graphVelNichols";
			this.graphVelNichols.ScrollGrace = 0;
			this.graphVelNichols.ScrollMaxX = 0;
			this.graphVelNichols.ScrollMaxY = 0;
			this.graphVelNichols.ScrollMaxY2 = 0;
			this.graphVelNichols.ScrollMinX = 0;
			this.graphVelNichols.ScrollMinY = 0;
			this.graphVelNichols.ScrollMinY2 = 0;
			this.graphVelNichols.Size = new System.Drawing.Size(406, 282);
			this.graphVelNichols.TabIndex = 1;
			this.graphVelNichols.UseExtendedPrintDialog = true;
			// 
			// graphGain
			// 
			this.graphGain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.graphGain.Location = new System.Drawing.Point(4, 4);
			this.graphGain.Name = "graphGain";
			this.graphGain.ScrollGrace = 0;
			this.graphGain.ScrollMaxX = 0;
			this.graphGain.ScrollMaxY = 0;
			this.graphGain.ScrollMaxY2 = 0;
			this.graphGain.ScrollMinX = 0;
			this.graphGain.ScrollMinY = 0;
			this.graphGain.ScrollMinY2 = 0;
			this.graphGain.Size = new System.Drawing.Size(406, 282);
			this.graphGain.TabIndex = 0;
			this.graphGain.UseExtendedPrintDialog = true;
			// 
			// trackBarParamAdjust
			// 
			this.trackBarParamAdjust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.trackBarParamAdjust.AutoSize = false;
			this.trackBarParamAdjust.BackColor = System.Drawing.Color.LightGray;
			this.trackBarParamAdjust.LargeChange = 10;
			this.trackBarParamAdjust.Location = new System.Drawing.Point(12, 27);
			this.trackBarParamAdjust.Maximum = 1000;
			this.trackBarParamAdjust.Name = "trackBarParamAdjust";
			this.trackBarParamAdjust.Size = new System.Drawing.Size(1060, 26);
			this.trackBarParamAdjust.TabIndex = 2;
			this.trackBarParamAdjust.TickFrequency = 0;
			this.trackBarParamAdjust.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarParamAdjust.Scroll += new System.EventHandler(this.trackBarParamAdjust_Scroll);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.parametersToolStripMenuItem,
            this.optimizeToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1084, 24);
			this.menuStrip1.TabIndex = 3;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFreqSweepsToolStripMenuItem,
            this.removeSweepsToolStripMenuItem,
            this.removeSelectedSweepsToolStripMenuItem,
            this.saveSelectedPlantAsToolStripMenuItem,
            this.createArtificialSweepToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// openFreqSweepsToolStripMenuItem
			// 
			this.openFreqSweepsToolStripMenuItem.Name = "openFreqSweepsToolStripMenuItem";
			this.openFreqSweepsToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.openFreqSweepsToolStripMenuItem.Text = "&Open frequency sweeps...";
			this.openFreqSweepsToolStripMenuItem.Click += new System.EventHandler(this.openFreqSweepsToolStripMenuItem_Click);
			// 
			// removeSweepsToolStripMenuItem
			// 
			this.removeSweepsToolStripMenuItem.Name = "removeSweepsToolStripMenuItem";
			this.removeSweepsToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.removeSweepsToolStripMenuItem.Text = "&Remove all sweeps";
			this.removeSweepsToolStripMenuItem.Click += new System.EventHandler(this.removeSweepsToolStripMenuItem_Click);
			// 
			// removeSelectedSweepsToolStripMenuItem
			// 
			this.removeSelectedSweepsToolStripMenuItem.Name = "removeSelectedSweepsToolStripMenuItem";
			this.removeSelectedSweepsToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.removeSelectedSweepsToolStripMenuItem.Text = "Remove selected sweeps";
			this.removeSelectedSweepsToolStripMenuItem.Click += new System.EventHandler(this.RemoveSelectedSweepsToolStripMenuItem_Click);
			// 
			// saveSelectedPlantAsToolStripMenuItem
			// 
			this.saveSelectedPlantAsToolStripMenuItem.Name = "saveSelectedPlantAsToolStripMenuItem";
			this.saveSelectedPlantAsToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.saveSelectedPlantAsToolStripMenuItem.Text = "Save selected plant as...";
			this.saveSelectedPlantAsToolStripMenuItem.Click += new System.EventHandler(this.SaveSelectedPlantAsToolStripMenuItem_Click);
			// 
			// createArtificialSweepToolStripMenuItem
			// 
			this.createArtificialSweepToolStripMenuItem.Name = "createArtificialSweepToolStripMenuItem";
			this.createArtificialSweepToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.createArtificialSweepToolStripMenuItem.Text = "Create artificial sweep...";
			this.createArtificialSweepToolStripMenuItem.Click += new System.EventHandler(this.CreateArtificialSweepToolStripMenuItem_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parameterSetsToolStripMenuItem,
            this.toolStripSeparator4,
            this.showBandwidthToolStripMenuItem,
            this.nicholsOnlyToolStripMenuItem,
            this.showLowqualityPointsToolStripMenuItem,
            this.extrapolateLowFrequenciesToolStripMenuItem,
            this.displayPhase180,
            this.useOldPlottingCodeToolStripMenuItem,
            this.sensitivityRegionToolStripMenuItem,
            this.overlayRawPlantDataForSelectedSweepsToolStripMenuItem,
            this.findUndersampledRegionsToolStripMenuItem,
            this.mergeSelectedSweepsToolStripMenuItem,
            this.convertSelectedPlantFromVelClosedLoopToolStripMenuItem,
            this.toolStripSeparator1,
            this.plantToolStripMenuItem,
            this.velocityOpenLoopToolStripMenuItem,
            this.velocityClosedLoopToolStripMenuItem,
            this.velocitySensitivityFunctionToolStripMenuItem,
            this.positionPlantToolStripMenuItem,
            this.positionOpenLoopToolStripMenuItem,
            this.positionClosedLoopToolStripMenuItem,
            this.velocityControllerAndFiltersToolStripMenuItem,
            this.velocityLoadSensitivityGainAndPhaseToolStripMenuItem,
            this.positionControllerAndFiltersToolStripMenuItem,
            this.positionClosedLoopWithVelFeedForwardToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.viewToolStripMenuItem.Text = "&View";
			// 
			// parameterSetsToolStripMenuItem
			// 
			this.parameterSetsToolStripMenuItem.Name = "parameterSetsToolStripMenuItem";
			this.parameterSetsToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.parameterSetsToolStripMenuItem.Text = "Parameter sets";
			this.parameterSetsToolStripMenuItem.Click += new System.EventHandler(this.parameterSetsToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(318, 6);
			// 
			// showBandwidthToolStripMenuItem
			// 
			this.showBandwidthToolStripMenuItem.Name = "showBandwidthToolStripMenuItem";
			this.showBandwidthToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.showBandwidthToolStripMenuItem.Text = "Show bandwidth";
			this.showBandwidthToolStripMenuItem.Click += new System.EventHandler(this.showBandwidthToolStripMenuItem_Click);
			// 
			// nicholsOnlyToolStripMenuItem
			// 
			this.nicholsOnlyToolStripMenuItem.CheckOnClick = true;
			this.nicholsOnlyToolStripMenuItem.Name = "nicholsOnlyToolStripMenuItem";
			this.nicholsOnlyToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.nicholsOnlyToolStripMenuItem.Text = "Nichols only";
			this.nicholsOnlyToolStripMenuItem.Click += new System.EventHandler(this.nicholsOnlyToolStripMenuItem_Click);
			// 
			// showLowqualityPointsToolStripMenuItem
			// 
			this.showLowqualityPointsToolStripMenuItem.Checked = true;
			this.showLowqualityPointsToolStripMenuItem.CheckOnClick = true;
			this.showLowqualityPointsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showLowqualityPointsToolStripMenuItem.Name = "showLowqualityPointsToolStripMenuItem";
			this.showLowqualityPointsToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.showLowqualityPointsToolStripMenuItem.Text = "Show low-quality points";
			this.showLowqualityPointsToolStripMenuItem.Click += new System.EventHandler(this.showLowqualityPointsToolStripMenuItem_Click);
			// 
			// extrapolateLowFrequenciesToolStripMenuItem
			// 
			this.extrapolateLowFrequenciesToolStripMenuItem.CheckOnClick = true;
			this.extrapolateLowFrequenciesToolStripMenuItem.Name = "extrapolateLowFrequenciesToolStripMenuItem";
			this.extrapolateLowFrequenciesToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.extrapolateLowFrequenciesToolStripMenuItem.Text = "Extrapolate low frequencies";
			this.extrapolateLowFrequenciesToolStripMenuItem.Click += new System.EventHandler(this.extrapolateLowFrequenciesToolStripMenuItem_Click);
			// 
			// displayPhase180
			// 
			this.displayPhase180.CheckOnClick = true;
			this.displayPhase180.Name = "displayPhase180";
			this.displayPhase180.Size = new System.Drawing.Size(321, 22);
			this.displayPhase180.Text = "Display phase in -180 to +180 deg range";
			this.displayPhase180.Click += new System.EventHandler(this.DisplayPhase180_Click);
			// 
			// useOldPlottingCodeToolStripMenuItem
			// 
			this.useOldPlottingCodeToolStripMenuItem.CheckOnClick = true;
			this.useOldPlottingCodeToolStripMenuItem.Name = "useOldPlottingCodeToolStripMenuItem";
			this.useOldPlottingCodeToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.useOldPlottingCodeToolStripMenuItem.Text = "Use old plotting code";
			this.useOldPlottingCodeToolStripMenuItem.Click += new System.EventHandler(this.useOldPlottingCodeToolStripMenuItem_Click);
			// 
			// sensitivityRegionToolStripMenuItem
			// 
			this.sensitivityRegionToolStripMenuItem.CheckOnClick = true;
			this.sensitivityRegionToolStripMenuItem.Name = "sensitivityRegionToolStripMenuItem";
			this.sensitivityRegionToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.sensitivityRegionToolStripMenuItem.Text = "Sensitivity region";
			this.sensitivityRegionToolStripMenuItem.Click += new System.EventHandler(this.sensitivityRegionToolStripMenuItem_Click);
			// 
			// overlayRawPlantDataForSelectedSweepsToolStripMenuItem
			// 
			this.overlayRawPlantDataForSelectedSweepsToolStripMenuItem.CheckOnClick = true;
			this.overlayRawPlantDataForSelectedSweepsToolStripMenuItem.Name = "overlayRawPlantDataForSelectedSweepsToolStripMenuItem";
			this.overlayRawPlantDataForSelectedSweepsToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.overlayRawPlantDataForSelectedSweepsToolStripMenuItem.Text = "Overlay raw plant data for selected sweeps";
			this.overlayRawPlantDataForSelectedSweepsToolStripMenuItem.Click += new System.EventHandler(this.overlayRawPlantDataForSelectedSweepsToolStripMenuItem_Click);
			// 
			// findUndersampledRegionsToolStripMenuItem
			// 
			this.findUndersampledRegionsToolStripMenuItem.Name = "findUndersampledRegionsToolStripMenuItem";
			this.findUndersampledRegionsToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.findUndersampledRegionsToolStripMenuItem.Text = "Find undersampled regions";
			this.findUndersampledRegionsToolStripMenuItem.Click += new System.EventHandler(this.FindUndersampledRegionsToolStripMenuItem_Click);
			// 
			// mergeSelectedSweepsToolStripMenuItem
			// 
			this.mergeSelectedSweepsToolStripMenuItem.Name = "mergeSelectedSweepsToolStripMenuItem";
			this.mergeSelectedSweepsToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.mergeSelectedSweepsToolStripMenuItem.Text = "Merge selected sweeps";
			this.mergeSelectedSweepsToolStripMenuItem.Click += new System.EventHandler(this.MergeSelectedSweepsToolStripMenuItem_Click);
			// 
			// convertSelectedPlantFromVelClosedLoopToolStripMenuItem
			// 
			this.convertSelectedPlantFromVelClosedLoopToolStripMenuItem.Name = "convertSelectedPlantFromVelClosedLoopToolStripMenuItem";
			this.convertSelectedPlantFromVelClosedLoopToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.convertSelectedPlantFromVelClosedLoopToolStripMenuItem.Text = "Convert selected plant from Vel Closed Loop";
			this.convertSelectedPlantFromVelClosedLoopToolStripMenuItem.Click += new System.EventHandler(this.convertSelectedPlantFromVelClosedLoopToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(318, 6);
			// 
			// plantToolStripMenuItem
			// 
			this.plantToolStripMenuItem.CheckOnClick = true;
			this.plantToolStripMenuItem.Name = "plantToolStripMenuItem";
			this.plantToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.plantToolStripMenuItem.Text = "Velocity Plant (measured data)";
			this.plantToolStripMenuItem.Click += new System.EventHandler(this.plantToolStripMenuItem_Click);
			// 
			// velocityOpenLoopToolStripMenuItem
			// 
			this.velocityOpenLoopToolStripMenuItem.CheckOnClick = true;
			this.velocityOpenLoopToolStripMenuItem.Name = "velocityOpenLoopToolStripMenuItem";
			this.velocityOpenLoopToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.velocityOpenLoopToolStripMenuItem.Text = "Velocity open loop";
			this.velocityOpenLoopToolStripMenuItem.Click += new System.EventHandler(this.velocityOpenLoopToolStripMenuItem_Click);
			// 
			// velocityClosedLoopToolStripMenuItem
			// 
			this.velocityClosedLoopToolStripMenuItem.CheckOnClick = true;
			this.velocityClosedLoopToolStripMenuItem.Name = "velocityClosedLoopToolStripMenuItem";
			this.velocityClosedLoopToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.velocityClosedLoopToolStripMenuItem.Text = "Velocity closed loop";
			this.velocityClosedLoopToolStripMenuItem.Click += new System.EventHandler(this.velocityClosedLoopToolStripMenuItem_Click);
			// 
			// velocitySensitivityFunctionToolStripMenuItem
			// 
			this.velocitySensitivityFunctionToolStripMenuItem.CheckOnClick = true;
			this.velocitySensitivityFunctionToolStripMenuItem.Name = "velocitySensitivityFunctionToolStripMenuItem";
			this.velocitySensitivityFunctionToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.velocitySensitivityFunctionToolStripMenuItem.Text = "Sensitivity functions";
			this.velocitySensitivityFunctionToolStripMenuItem.Click += new System.EventHandler(this.velocitySensitivityFunctionToolStripMenuItem_Click);
			// 
			// positionPlantToolStripMenuItem
			// 
			this.positionPlantToolStripMenuItem.CheckOnClick = true;
			this.positionPlantToolStripMenuItem.Name = "positionPlantToolStripMenuItem";
			this.positionPlantToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.positionPlantToolStripMenuItem.Text = "Position plant";
			this.positionPlantToolStripMenuItem.Click += new System.EventHandler(this.positionPlantToolStripMenuItem_Click);
			// 
			// positionOpenLoopToolStripMenuItem
			// 
			this.positionOpenLoopToolStripMenuItem.CheckOnClick = true;
			this.positionOpenLoopToolStripMenuItem.Name = "positionOpenLoopToolStripMenuItem";
			this.positionOpenLoopToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.positionOpenLoopToolStripMenuItem.Text = "Position open loop";
			this.positionOpenLoopToolStripMenuItem.Click += new System.EventHandler(this.positionOpenLoopToolStripMenuItem_Click);
			// 
			// positionClosedLoopToolStripMenuItem
			// 
			this.positionClosedLoopToolStripMenuItem.CheckOnClick = true;
			this.positionClosedLoopToolStripMenuItem.Name = "positionClosedLoopToolStripMenuItem";
			this.positionClosedLoopToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.positionClosedLoopToolStripMenuItem.Text = "Position closed loop";
			this.positionClosedLoopToolStripMenuItem.Click += new System.EventHandler(this.positionClosedLoopToolStripMenuItem_Click);
			// 
			// velocityControllerAndFiltersToolStripMenuItem
			// 
			this.velocityControllerAndFiltersToolStripMenuItem.CheckOnClick = true;
			this.velocityControllerAndFiltersToolStripMenuItem.Name = "velocityControllerAndFiltersToolStripMenuItem";
			this.velocityControllerAndFiltersToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.velocityControllerAndFiltersToolStripMenuItem.Text = "Velocity controller and filters";
			this.velocityControllerAndFiltersToolStripMenuItem.Click += new System.EventHandler(this.velocityControllerAndFiltersToolStripMenuItem_Click);
			// 
			// velocityLoadSensitivityGainAndPhaseToolStripMenuItem
			// 
			this.velocityLoadSensitivityGainAndPhaseToolStripMenuItem.CheckOnClick = true;
			this.velocityLoadSensitivityGainAndPhaseToolStripMenuItem.Name = "velocityLoadSensitivityGainAndPhaseToolStripMenuItem";
			this.velocityLoadSensitivityGainAndPhaseToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.velocityLoadSensitivityGainAndPhaseToolStripMenuItem.Text = "Velocity load sensitivity";
			this.velocityLoadSensitivityGainAndPhaseToolStripMenuItem.Click += new System.EventHandler(this.velocitySensitivityGainAndPhaseToolStripMenuItem_Click);
			// 
			// positionControllerAndFiltersToolStripMenuItem
			// 
			this.positionControllerAndFiltersToolStripMenuItem.CheckOnClick = true;
			this.positionControllerAndFiltersToolStripMenuItem.Name = "positionControllerAndFiltersToolStripMenuItem";
			this.positionControllerAndFiltersToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.positionControllerAndFiltersToolStripMenuItem.Text = "Position controller and filters";
			this.positionControllerAndFiltersToolStripMenuItem.Click += new System.EventHandler(this.positionControllerAndFiltersToolStripMenuItem_Click);
			// 
			// positionClosedLoopWithVelFeedForwardToolStripMenuItem
			// 
			this.positionClosedLoopWithVelFeedForwardToolStripMenuItem.CheckOnClick = true;
			this.positionClosedLoopWithVelFeedForwardToolStripMenuItem.Name = "positionClosedLoopWithVelFeedForwardToolStripMenuItem";
			this.positionClosedLoopWithVelFeedForwardToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
			this.positionClosedLoopWithVelFeedForwardToolStripMenuItem.Text = "Position closed loop with velocity feed forward";
			this.positionClosedLoopWithVelFeedForwardToolStripMenuItem.Click += new System.EventHandler(this.positionClosedLoopWithVelFeedForwardToolStripMenuItem_Click);
			// 
			// parametersToolStripMenuItem
			// 
			this.parametersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readFromControllerToolStripMenuItem,
            this.readFromGPRMFileToolStripMenuItem,
            this.sendToControllerToolStripMenuItem,
            this.saveParametersToFileToolStripMenuItem,
            this.saveParametersToFlashToolStripMenuItem,
            this.toolStripSeparator2,
            this.loadUniversalAzimuthParametrsToolStripMenuItem,
            this.loadUniversalAltitudeParametersToolStripMenuItem,
            this.loadUniversalL500L600ParametersToolStripMenuItem,
            this.toolStripSeparator3,
            this.liveParameterUpdatingToolStripMenuItem});
			this.parametersToolStripMenuItem.Name = "parametersToolStripMenuItem";
			this.parametersToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
			this.parametersToolStripMenuItem.Text = "Parameters";
			// 
			// readFromControllerToolStripMenuItem
			// 
			this.readFromControllerToolStripMenuItem.Name = "readFromControllerToolStripMenuItem";
			this.readFromControllerToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
			this.readFromControllerToolStripMenuItem.Text = "Read from controller";
			this.readFromControllerToolStripMenuItem.Click += new System.EventHandler(this.readFromControllerToolStripMenuItem_Click);
			// 
			// readFromGPRMFileToolStripMenuItem
			// 
			this.readFromGPRMFileToolStripMenuItem.Name = "readFromGPRMFileToolStripMenuItem";
			this.readFromGPRMFileToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
			this.readFromGPRMFileToolStripMenuItem.Text = "Read from GPRM/TPRM file";
			this.readFromGPRMFileToolStripMenuItem.Click += new System.EventHandler(this.readFromGPRMFileToolStripMenuItem_Click);
			// 
			// sendToControllerToolStripMenuItem
			// 
			this.sendToControllerToolStripMenuItem.Name = "sendToControllerToolStripMenuItem";
			this.sendToControllerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
			this.sendToControllerToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
			this.sendToControllerToolStripMenuItem.Text = "Send to controller";
			this.sendToControllerToolStripMenuItem.Click += new System.EventHandler(this.sendToControllerToolStripMenuItem_Click);
			// 
			// saveParametersToFileToolStripMenuItem
			// 
			this.saveParametersToFileToolStripMenuItem.Name = "saveParametersToFileToolStripMenuItem";
			this.saveParametersToFileToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
			this.saveParametersToFileToolStripMenuItem.Text = "Save parameters to file...";
			this.saveParametersToFileToolStripMenuItem.Click += new System.EventHandler(this.saveParametersToFileToolStripMenuItem_Click);
			// 
			// saveParametersToFlashToolStripMenuItem
			// 
			this.saveParametersToFlashToolStripMenuItem.Name = "saveParametersToFlashToolStripMenuItem";
			this.saveParametersToFlashToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
			this.saveParametersToFlashToolStripMenuItem.Text = "Save parameters to flash";
			this.saveParametersToFlashToolStripMenuItem.Click += new System.EventHandler(this.saveParametersToFlashToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(265, 6);
			// 
			// loadUniversalAzimuthParametrsToolStripMenuItem
			// 
			this.loadUniversalAzimuthParametrsToolStripMenuItem.Name = "loadUniversalAzimuthParametrsToolStripMenuItem";
			this.loadUniversalAzimuthParametrsToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
			this.loadUniversalAzimuthParametrsToolStripMenuItem.Text = "Load universal Azimuth parametrs";
			this.loadUniversalAzimuthParametrsToolStripMenuItem.Click += new System.EventHandler(this.loadUniversalAzimuthParametrsToolStripMenuItem_Click);
			// 
			// loadUniversalAltitudeParametersToolStripMenuItem
			// 
			this.loadUniversalAltitudeParametersToolStripMenuItem.Name = "loadUniversalAltitudeParametersToolStripMenuItem";
			this.loadUniversalAltitudeParametersToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
			this.loadUniversalAltitudeParametersToolStripMenuItem.Text = "Load universal Altitude parameters";
			this.loadUniversalAltitudeParametersToolStripMenuItem.Click += new System.EventHandler(this.loadUniversalAltitudeParametersToolStripMenuItem_Click);
			// 
			// loadUniversalL500L600ParametersToolStripMenuItem
			// 
			this.loadUniversalL500L600ParametersToolStripMenuItem.Name = "loadUniversalL500L600ParametersToolStripMenuItem";
			this.loadUniversalL500L600ParametersToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
			this.loadUniversalL500L600ParametersToolStripMenuItem.Text = "Load universal L500/L600 parameters";
			this.loadUniversalL500L600ParametersToolStripMenuItem.Click += new System.EventHandler(this.loadUniversalL500L600ParametersToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(265, 6);
			// 
			// liveParameterUpdatingToolStripMenuItem
			// 
			this.liveParameterUpdatingToolStripMenuItem.CheckOnClick = true;
			this.liveParameterUpdatingToolStripMenuItem.Name = "liveParameterUpdatingToolStripMenuItem";
			this.liveParameterUpdatingToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
			this.liveParameterUpdatingToolStripMenuItem.Text = "Live parameter updating";
			// 
			// optimizeToolStripMenuItem
			// 
			this.optimizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optimizeRandomToolStripMenuItem,
            this.autofitSingleTermToolStripMenuItem,
            this.obsoleteToolStripMenuItem});
			this.optimizeToolStripMenuItem.Name = "optimizeToolStripMenuItem";
			this.optimizeToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
			this.optimizeToolStripMenuItem.Text = "Optimize";
			// 
			// optimizeRandomToolStripMenuItem
			// 
			this.optimizeRandomToolStripMenuItem.Name = "optimizeRandomToolStripMenuItem";
			this.optimizeRandomToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.optimizeRandomToolStripMenuItem.Text = "Optimize &tuning parameters";
			this.optimizeRandomToolStripMenuItem.Click += new System.EventHandler(this.optimizeRandomToolStripMenuItem_Click);
			// 
			// autofitSingleTermToolStripMenuItem
			// 
			this.autofitSingleTermToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autofitVelocityGainToolStripMenuItem,
            this.autoFitIntegralTermToolStripMenuItem,
            this.autofitPositionGainToolStripMenuItem});
			this.autofitSingleTermToolStripMenuItem.Name = "autofitSingleTermToolStripMenuItem";
			this.autofitSingleTermToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.autofitSingleTermToolStripMenuItem.Text = "Auto-fit single term";
			// 
			// autofitVelocityGainToolStripMenuItem
			// 
			this.autofitVelocityGainToolStripMenuItem.Name = "autofitVelocityGainToolStripMenuItem";
			this.autofitVelocityGainToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.autofitVelocityGainToolStripMenuItem.Text = "Auto-fit Velocity Gain";
			this.autofitVelocityGainToolStripMenuItem.Click += new System.EventHandler(this.autofitVelocityGainToolStripMenuItem_Click);
			// 
			// autoFitIntegralTermToolStripMenuItem
			// 
			this.autoFitIntegralTermToolStripMenuItem.Name = "autoFitIntegralTermToolStripMenuItem";
			this.autoFitIntegralTermToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.autoFitIntegralTermToolStripMenuItem.Text = "Auto-fit Velocity Integral";
			this.autoFitIntegralTermToolStripMenuItem.Click += new System.EventHandler(this.autoFitIntegralTermToolStripMenuItem_Click);
			// 
			// autofitPositionGainToolStripMenuItem
			// 
			this.autofitPositionGainToolStripMenuItem.Name = "autofitPositionGainToolStripMenuItem";
			this.autofitPositionGainToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.autofitPositionGainToolStripMenuItem.Text = "Auto-fit Position Gain";
			this.autofitPositionGainToolStripMenuItem.Click += new System.EventHandler(this.autofitPositionGainToolStripMenuItem_Click);
			// 
			// obsoleteToolStripMenuItem
			// 
			this.obsoleteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optimizeWithOneLowpassToolStripMenuItem,
            this.optimizeWithOneLowpassOneNotchToolStripMenuItem,
            this.optimizeWithOneBiquadToolStripMenuItem});
			this.obsoleteToolStripMenuItem.Name = "obsoleteToolStripMenuItem";
			this.obsoleteToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.obsoleteToolStripMenuItem.Text = "Obsolete";
			// 
			// optimizeWithOneLowpassToolStripMenuItem
			// 
			this.optimizeWithOneLowpassToolStripMenuItem.Name = "optimizeWithOneLowpassToolStripMenuItem";
			this.optimizeWithOneLowpassToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
			this.optimizeWithOneLowpassToolStripMenuItem.Text = "Optimize with one low-pass";
			this.optimizeWithOneLowpassToolStripMenuItem.Click += new System.EventHandler(this.optimizeWithOneLowpassToolStripMenuItem_Click);
			// 
			// optimizeWithOneLowpassOneNotchToolStripMenuItem
			// 
			this.optimizeWithOneLowpassOneNotchToolStripMenuItem.Name = "optimizeWithOneLowpassOneNotchToolStripMenuItem";
			this.optimizeWithOneLowpassOneNotchToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
			this.optimizeWithOneLowpassOneNotchToolStripMenuItem.Text = "Optimize with one low-pass and one notch";
			this.optimizeWithOneLowpassOneNotchToolStripMenuItem.Click += new System.EventHandler(this.optimizeWithOneLowpassOneNotchToolStripMenuItem_Click);
			// 
			// optimizeWithOneBiquadToolStripMenuItem
			// 
			this.optimizeWithOneBiquadToolStripMenuItem.Name = "optimizeWithOneBiquadToolStripMenuItem";
			this.optimizeWithOneBiquadToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
			this.optimizeWithOneBiquadToolStripMenuItem.Text = "Optimize with one biquad";
			this.optimizeWithOneBiquadToolStripMenuItem.Click += new System.EventHandler(this.optimizeWithOneBiquadToolStripMenuItem_Click);
			// 
			// numericPhaseMarginDegs
			// 
			this.numericPhaseMarginDegs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.numericPhaseMarginDegs.DoubleValue = 50D;
			this.numericPhaseMarginDegs.IntValue = 50;
			this.numericPhaseMarginDegs.Location = new System.Drawing.Point(141, 474);
			this.numericPhaseMarginDegs.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.numericPhaseMarginDegs.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericPhaseMarginDegs.Name = "numericPhaseMarginDegs";
			this.numericPhaseMarginDegs.Size = new System.Drawing.Size(47, 20);
			this.numericPhaseMarginDegs.TabIndex = 4;
			this.numericPhaseMarginDegs.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.numericPhaseMarginDegs.ValueChanged += new System.EventHandler(this.gainOrPhaseMargin_ValueChanged);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 476);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(121, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Phase margin (degrees):";
			// 
			// numericGainMarginDb
			// 
			this.numericGainMarginDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.numericGainMarginDb.DoubleValue = 13D;
			this.numericGainMarginDb.IntValue = 13;
			this.numericGainMarginDb.Location = new System.Drawing.Point(141, 500);
			this.numericGainMarginDb.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numericGainMarginDb.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.numericGainMarginDb.Name = "numericGainMarginDb";
			this.numericGainMarginDb.Size = new System.Drawing.Size(47, 20);
			this.numericGainMarginDb.TabIndex = 4;
			this.numericGainMarginDb.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
			this.numericGainMarginDb.ValueChanged += new System.EventHandler(this.gainOrPhaseMargin_ValueChanged);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 502);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Gain margin (dB):";
			// 
			// numericMinFreqHz
			// 
			this.numericMinFreqHz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.numericMinFreqHz.DecimalPlaces = 1;
			this.numericMinFreqHz.DoubleValue = 0D;
			this.numericMinFreqHz.IntValue = 0;
			this.numericMinFreqHz.Location = new System.Drawing.Point(63, 537);
			this.numericMinFreqHz.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
			this.numericMinFreqHz.Name = "numericMinFreqHz";
			this.numericMinFreqHz.Size = new System.Drawing.Size(47, 20);
			this.numericMinFreqHz.TabIndex = 4;
			this.numericMinFreqHz.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numericMinFreqHz.ValueChanged += new System.EventHandler(this.numericMinFreqHz_ValueChanged);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 539);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Min Hz:";
			// 
			// numericMaxFreqHz
			// 
			this.numericMaxFreqHz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.numericMaxFreqHz.DoubleValue = 2000D;
			this.numericMaxFreqHz.IntValue = 2000;
			this.numericMaxFreqHz.Location = new System.Drawing.Point(174, 537);
			this.numericMaxFreqHz.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
			this.numericMaxFreqHz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericMaxFreqHz.Name = "numericMaxFreqHz";
			this.numericMaxFreqHz.Size = new System.Drawing.Size(47, 20);
			this.numericMaxFreqHz.TabIndex = 4;
			this.numericMaxFreqHz.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
			this.numericMaxFreqHz.ValueChanged += new System.EventHandler(this.numericMinFreqHz_ValueChanged);
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(125, 539);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(46, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Max Hz:";
			// 
			// numericSensitivityThreshold
			// 
			this.numericSensitivityThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.numericSensitivityThreshold.DecimalPlaces = 1;
			this.numericSensitivityThreshold.DoubleValue = 1.4D;
			this.numericSensitivityThreshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numericSensitivityThreshold.IntValue = 1;
			this.numericSensitivityThreshold.Location = new System.Drawing.Point(174, 589);
			this.numericSensitivityThreshold.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
			this.numericSensitivityThreshold.Name = "numericSensitivityThreshold";
			this.numericSensitivityThreshold.Size = new System.Drawing.Size(47, 20);
			this.numericSensitivityThreshold.TabIndex = 4;
			this.numericSensitivityThreshold.Value = new decimal(new int[] {
            14,
            0,
            0,
            65536});
			this.numericSensitivityThreshold.ValueChanged += new System.EventHandler(this.numericMinFreqHz_ValueChanged);
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(65, 591);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(103, 13);
			this.label5.TabIndex = 5;
			this.label5.Text = "Sensitivity threshold:";
			// 
			// listViewCurves
			// 
			this.listViewCurves.Alignment = System.Windows.Forms.ListViewAlignment.Left;
			this.listViewCurves.CheckBoxes = true;
			this.listViewCurves.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSweepName});
			this.listViewCurves.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewCurves.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewCurves.HideSelection = false;
			this.listViewCurves.Location = new System.Drawing.Point(3, 290);
			this.listViewCurves.Name = "listViewCurves";
			this.listViewCurves.Size = new System.Drawing.Size(221, 90);
			this.listViewCurves.TabIndex = 6;
			this.listViewCurves.UseCompatibleStateImageBehavior = false;
			this.listViewCurves.View = System.Windows.Forms.View.Details;
			this.listViewCurves.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewCurves_ItemChecked);
			this.listViewCurves.SelectedIndexChanged += new System.EventHandler(this.listViewCurves_SelectedIndexChanged);
			// 
			// columnHeaderSweepName
			// 
			this.columnHeaderSweepName.Text = "Sweep";
			this.columnHeaderSweepName.Width = 500;
			// 
			// numericPointSubSampling
			// 
			this.numericPointSubSampling.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.numericPointSubSampling.DoubleValue = 1D;
			this.numericPointSubSampling.IntValue = 1;
			this.numericPointSubSampling.Location = new System.Drawing.Point(174, 563);
			this.numericPointSubSampling.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
			this.numericPointSubSampling.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericPointSubSampling.Name = "numericPointSubSampling";
			this.numericPointSubSampling.Size = new System.Drawing.Size(47, 20);
			this.numericPointSubSampling.TabIndex = 4;
			this.numericPointSubSampling.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericPointSubSampling.ValueChanged += new System.EventHandler(this.numericPointSubSampling_ValueChanged);
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(65, 565);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(73, 13);
			this.label6.TabIndex = 5;
			this.label6.Text = "Sub-sampling:";
			// 
			// pointToolTip
			// 
			this.pointToolTip.AutoPopDelay = 5000;
			this.pointToolTip.InitialDelay = 100;
			this.pointToolTip.ReshowDelay = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.dataGridTuningParameters, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.listViewCurves, 0, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 59);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(227, 383);
			this.tableLayoutPanel1.TabIndex = 7;
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 445);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 13);
			this.label7.TabIndex = 7;
			this.label7.Text = "Select:";
			// 
			// linkLabelSelectAllPlants
			// 
			this.linkLabelSelectAllPlants.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.linkLabelSelectAllPlants.AutoSize = true;
			this.linkLabelSelectAllPlants.Location = new System.Drawing.Point(58, 445);
			this.linkLabelSelectAllPlants.Name = "linkLabelSelectAllPlants";
			this.linkLabelSelectAllPlants.Size = new System.Drawing.Size(18, 13);
			this.linkLabelSelectAllPlants.TabIndex = 8;
			this.linkLabelSelectAllPlants.TabStop = true;
			this.linkLabelSelectAllPlants.Text = "All";
			this.linkLabelSelectAllPlants.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSelectAllPlants_LinkClicked);
			// 
			// linkLabelDeselectAllPlants
			// 
			this.linkLabelDeselectAllPlants.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.linkLabelDeselectAllPlants.AutoSize = true;
			this.linkLabelDeselectAllPlants.Location = new System.Drawing.Point(82, 445);
			this.linkLabelDeselectAllPlants.Name = "linkLabelDeselectAllPlants";
			this.linkLabelDeselectAllPlants.Size = new System.Drawing.Size(33, 13);
			this.linkLabelDeselectAllPlants.TabIndex = 8;
			this.linkLabelDeselectAllPlants.TabStop = true;
			this.linkLabelDeselectAllPlants.Text = "None";
			this.linkLabelDeselectAllPlants.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDeselectAllPlants_LinkClicked);
			// 
			// linkLabelSelectHighlightedPlant
			// 
			this.linkLabelSelectHighlightedPlant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.linkLabelSelectHighlightedPlant.AutoSize = true;
			this.linkLabelSelectHighlightedPlant.Location = new System.Drawing.Point(121, 445);
			this.linkLabelSelectHighlightedPlant.Name = "linkLabelSelectHighlightedPlant";
			this.linkLabelSelectHighlightedPlant.Size = new System.Drawing.Size(60, 13);
			this.linkLabelSelectHighlightedPlant.TabIndex = 8;
			this.linkLabelSelectHighlightedPlant.TabStop = true;
			this.linkLabelSelectHighlightedPlant.Text = "Highlighted";
			this.linkLabelSelectHighlightedPlant.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSelectHighlightedPlant_LinkClicked);
			// 
			// labelSensitivityIntegral
			// 
			this.labelSensitivityIntegral.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelSensitivityIntegral.AutoSize = true;
			this.labelSensitivityIntegral.Location = new System.Drawing.Point(9, 622);
			this.labelSensitivityIntegral.Name = "labelSensitivityIntegral";
			this.labelSensitivityIntegral.Size = new System.Drawing.Size(28, 13);
			this.labelSensitivityIntegral.TabIndex = 5;
			this.labelSensitivityIntegral.Text = "-------";
			// 
			// dataGridTuningParameters
			// 
			this.dataGridTuningParameters.AllowUserToAddRows = false;
			this.dataGridTuningParameters.AllowUserToDeleteRows = false;
			this.dataGridTuningParameters.AllowUserToResizeRows = false;
			this.dataGridTuningParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridTuningParameters.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridTuningParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridTuningParameters.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridTuningParameters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridTuningParameters.Location = new System.Drawing.Point(3, 3);
			this.dataGridTuningParameters.MultiSelect = false;
			this.dataGridTuningParameters.Name = "dataGridTuningParameters";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridTuningParameters.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridTuningParameters.RowHeadersVisible = false;
			this.dataGridTuningParameters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridTuningParameters.Size = new System.Drawing.Size(221, 281);
			this.dataGridTuningParameters.TabIndex = 1;
			this.dataGridTuningParameters.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridTuningParameters_EditingControlShowing);
			this.dataGridTuningParameters.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridTuningParameters_RowEnter);
			// 
			// ElmoGraphicalTuningForm
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1084, 651);
			this.Controls.Add(this.linkLabelSelectHighlightedPlant);
			this.Controls.Add(this.linkLabelDeselectAllPlants);
			this.Controls.Add(this.linkLabelSelectAllPlants);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.labelSensitivityIntegral);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericMaxFreqHz);
			this.Controls.Add(this.numericPointSubSampling);
			this.Controls.Add(this.numericSensitivityThreshold);
			this.Controls.Add(this.numericMinFreqHz);
			this.Controls.Add(this.numericGainMarginDb);
			this.Controls.Add(this.numericPhaseMarginDegs);
			this.Controls.Add(this.trackBarParamAdjust);
			this.Controls.Add(this.tableLayoutGraphs);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "ElmoGraphicalTuningForm";
			this.Text = "Graphical Tuning";
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ElmoGraphicalTuningForm_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ElmoGraphicalTuningForm_DragEnter);
			this.tableLayoutGraphs.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarParamAdjust)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericPhaseMarginDegs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericGainMarginDb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMinFreqHz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericMaxFreqHz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSensitivityThreshold)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericPointSubSampling)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridTuningParameters)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
