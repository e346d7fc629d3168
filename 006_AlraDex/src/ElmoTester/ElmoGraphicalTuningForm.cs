using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AltaNix;
using TalviRen.Hardware.Elmo;
using ZedGraph;
using NortaDor;
using AltaNix;
using TalviRen.ControlSystems;
using TalviRen.Maths;
using TalviRen.Drawing;
using System.Linq;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// Form for displaying and editing tuning parameters for current plant with
    /// interactive realtime gain and phase curves.
    /// </summary>
    public partial class ElmoGraphicalTuningForm : SingleInstanceForm
    {
        private ElmoCommSession _elmo;

        // Singleton "child" forms. (For child forms that need an .Owner, since ElmoGraphicalTuningForm
        // does not have an .Owner, we pass (this) explicitly.)
        private AutoTuningSettingsForm _autoTuningForm;
        private ArtificialFreqSweepForm _artificalFreqSweepForm;
        private TuningParameterHistoryForm _tuningParameterHistoryForm;

        private List<PlantSweep> _plants = new List<PlantSweep>();
        private Dictionary<PlantSweep, ListViewItem> _plantToListViewItem = new Dictionary<PlantSweep, ListViewItem>();

        private GraphColors _graphColors = new GraphColors();

        /// <summary>
        /// Fired after each iteration of model search/refinement, to report optimizer progress.
        /// </summary>
        public event Action<string> OptimizerProgressReport;

        // When Nichols view is enabled, velocity or position plotting has Chart Nichols contours.
        private NicholsChartContours _velNicholsContours;
        private NicholsChartContours _posNicholsContours;

        // The Nichols charts display a "hole" where the stability gain/phase is reached. We display
        // a lineitem curve and polygon fill for each Nichols chart to make it really obvious that
        // this area is off limits to the user.
        private LineItem _velNicholsStabilityContour;
        private PolyObj _velNicholsStabilityContourFill;
        private LineItem _posNicholsStabilityContour;
        
        // Equal to -3db, displayed as an orange line in the Bode gain plot for closed-loop views.
        private LineObj _minus3dbLine;

        // Row objects that must be accessed after the grid is setup for updating valueso
        // of parameters.  They are configurable gain/integral settings that are not part
        // of any filter.
        private DataGridViewRow rowVelocityGain;
        private DataGridViewRow rowVelocityIntegral;
        private DataGridViewRow rowPositionGain;
        private DataGridViewRow rowVelFeedForward;

        // Each filter row
        private DataGridViewRow[] rowFilterType = new DataGridViewRow[6];

        // For each filter row, a fixed number of param rows
        private DataGridViewRow[][] rowFilterParam = new DataGridViewRow[6][];

        // Helpers
        private TrackBarScaler _trackBarScaler = new TrackBarScaler();

        // Should we ignore CellValueChanged events? (Temporarily disable them if
        // need to alter values without causing filter tables to redraw via events)
        private bool _applyCellValueChanges = true;

        // Computed when replotting plots with a plant present.
        // Read & presented to user when they ask for "show bandwidth".
        private double _velBandwidthHz = 0;
        private double _posBandwidthHz = 0;

        // Tracking value of 1/(bandwidth * |G(jw)|) or |GH(jw)|, depending on the current graph type.
        private double _velRejectionIntegralNonNormalized = 0;
        private double _posRejectionIntegralNonNormalized = 0;

        // Whenever this is false, plants _should_ cause a re-plot when they're checked/unchecked in the
        // listview. This is true by default but is flipped over when performing batch updates to the
        // entries in the plant listview for performance (otherwise a plot is redrawn for every single
        // listview entry update).
        private bool _listViewItemCheckEventEnabled = true;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutGraphs;
        private CustomDataGridView dataGridTuningParameters;
        private System.Windows.Forms.TrackBar trackBarParamAdjust;
        private ZedGraph.ZedGraphControl graphGain;
        private ZedGraph.ZedGraphControl graphPosNichols;
        private ZedGraph.ZedGraphControl graphPhase;
        private ZedGraph.ZedGraphControl graphVelNichols;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFreqSweepsToolStripMenuItem;
        private TalviRen.UserControls.ucDoubleUpDown numericPhaseMarginDegs;
        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericGainMarginDb;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nicholsOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readFromControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readFromGPRMFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeSweepsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showLowqualityPointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadUniversalAzimuthParametrsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadUniversalAltitudeParametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveParametersToFlashToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem velocitySensitivityFunctionToolStripMenuItem;
        private TalviRen.UserControls.ucDoubleUpDown numericMinFreqHz;
        private System.Windows.Forms.Label label3;
        private TalviRen.UserControls.ucDoubleUpDown numericMaxFreqHz;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem extrapolateLowFrequenciesToolStripMenuItem;
        private TalviRen.UserControls.ucDoubleUpDown numericSensitivityThreshold;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView listViewCurves;
        private System.Windows.Forms.ColumnHeader columnHeaderSweepName;
        private System.Windows.Forms.ToolStripMenuItem plantToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optimizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autofitVelocityGainToolStripMenuItem;
        private TalviRen.UserControls.ucDoubleUpDown numericPointSubSampling;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripMenuItem autofitPositionGainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optimizeWithOneLowpassOneNotchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optimizeWithOneBiquadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optimizeWithOneLowpassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optimizeRandomToolStripMenuItem;
        private System.Windows.Forms.ToolTip pointToolTip;
        private System.Windows.Forms.ToolStripMenuItem velocityClosedLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useOldPlottingCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadUniversalL500L600ParametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem positionOpenLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem positionClosedLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem velocityOpenLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem positionPlantToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem velocityControllerAndFiltersToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStripMenuItem showBandwidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoFitIntegralTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autofitSingleTermToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem obsoleteToolStripMenuItem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.LinkLabel linkLabelSelectAllPlants;
        private System.Windows.Forms.LinkLabel linkLabelDeselectAllPlants;
        private System.Windows.Forms.LinkLabel linkLabelSelectHighlightedPlant;
        private System.Windows.Forms.ToolStripMenuItem saveParametersToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sensitivityRegionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem velocityLoadSensitivityGainAndPhaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem overlayRawPlantDataForSelectedSweepsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem positionControllerAndFiltersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem positionClosedLoopWithVelFeedForwardToolStripMenuItem;
        private System.Windows.Forms.Label labelSensitivityIntegral;
        private System.Windows.Forms.ToolStripMenuItem displayPhase180;
        private System.Windows.Forms.ToolStripMenuItem findUndersampledRegionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergeSelectedSweepsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedSweepsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSelectedPlantAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createArtificialSweepToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem convertSelectedPlantFromVelClosedLoopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem liveParameterUpdatingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parameterSetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        public ElmoGraphicalTuningForm(ElmoCommSession elmo)
        {
            InitializeComponent();
            // The view menu list must exist before any view item is checked, and before graphs are
            // set up, because SelectedGraphType and StyleGraphs read those items.
            SetupMutuallyExclusiveCheckboxes();
            velocityOpenLoopToolStripMenuItem.Checked = true;

            _tuningParameterHistoryForm = new TuningParameterHistoryForm(this);
            _autoTuningForm = new AutoTuningSettingsForm();
            _autoTuningForm.Owner = this;
            Disposed += (sender, e) => _autoTuningForm.Dispose();
            // The auto-tuning dialog's Start button runs only one loop: the position filters if
            // that option is set, otherwise the velocity loop.
            _autoTuningForm.StartClicked += () =>
            {
                if (_autoTuningForm.OptimizePositionFiltersOnly)
                {
                    OptimizePositionLoopRandom();
                }
                else
                {
                    OptimizeVelocityLoopRandom();
                }
            };
            // _elmo is assigned after the child forms are created, but before graph and grid
            // setup.
            _artificalFreqSweepForm = new ArtificialFreqSweepForm(this);

            _elmo = elmo;
            SetupGraphs();
            // The grid is built after the graphs. Building the grid ends by refreshing the filter
            // rows with value handling turned off, so no plot is drawn during construction.
            SetupParameterGrid();
        }

        private enum GraphType { Plant, VelocityOpenLoop, VelocityClosedLoop, Sensitivity,
            PositionPlant, PositionOpenLoop, PositionClosedLoop, VelocityControllerAndFilters,
            VelocityLoadSensitivityGainAndPhase,
            PositionControllerAndFilters, PositionClosedLoopWithVelocityFeedForward
        };

        // The graph type picked by the checked view menu item (velocity open loop if none).
        private GraphType SelectedGraphType
        {
            get
            {
                if (plantToolStripMenuItem.Checked)
                {
                    return GraphType.Plant;
                }
                else if (velocityOpenLoopToolStripMenuItem.Checked)
                {
                    return GraphType.VelocityOpenLoop;
                }
                else if (velocityClosedLoopToolStripMenuItem.Checked)
                {
                    return GraphType.VelocityClosedLoop;
                }
                else if (velocitySensitivityFunctionToolStripMenuItem.Checked)
                {
                    return GraphType.Sensitivity;
                }
                else if (positionPlantToolStripMenuItem.Checked)
                {
                    return GraphType.PositionPlant;
                }
                else if (positionOpenLoopToolStripMenuItem.Checked)
                {
                    return GraphType.PositionOpenLoop;
                }
                else if (positionClosedLoopToolStripMenuItem.Checked)
                {
                    return GraphType.PositionClosedLoop;
                }
                else if (velocityControllerAndFiltersToolStripMenuItem.Checked)
                {
                    return GraphType.VelocityControllerAndFilters;
                }
                else if (velocityLoadSensitivityGainAndPhaseToolStripMenuItem.Checked)
                {
                    return GraphType.VelocityLoadSensitivityGainAndPhase;
                }
                else if (positionControllerAndFiltersToolStripMenuItem.Checked)
                {
                    return GraphType.PositionControllerAndFilters;
                }
                else if (positionClosedLoopWithVelFeedForwardToolStripMenuItem.Checked)
                {
                    return GraphType.PositionClosedLoopWithVelocityFeedForward;
                }
                else
                {
                    return GraphType.VelocityOpenLoop;
                }
            }
        }

        /// <summary>
        /// Builds a per-sample getter for the chosen view. Most views return {gain dB, phase degs}
        /// from one complex response. Sensitivity instead returns two plain magnitudes, velocity
        /// then position, shown in the gain and phase panes respectively.
        /// </summary>
        static private Func<TalviRen.ControlSystems.TransferFuncEvaluatorSample, double[]> CreateValueGetterForSelectedGraphType(GraphType type)
        {
            switch (type)
            {
                case GraphType.Plant:
                    return (samp) => { return ComplexToGainPhasePair(samp.PlantSample.AsComplex); };

                case GraphType.VelocityOpenLoop:
                    return (samp) => { return ComplexToGainPhasePair(samp.VelOpenLoop); };

                case GraphType.VelocityClosedLoop:
                    return (samp) => { return ComplexToGainPhasePair(samp.VelClosedLoop); };

                case GraphType.Sensitivity:
                    // These values are not in dB and not phases, which is why StyleGraphs relabels
                    // both axes as "Sensitivity" for this view.
                    return (samp) => { return new double[]{
                        samp.VelLoopSensitivity.Magnitude,
                        samp.PosLoopSensitivity.Magnitude}; };

                case GraphType.PositionPlant:
                    return (samp) => { return ComplexToGainPhasePair(samp.PosPlant); };

                case GraphType.PositionOpenLoop:
                    return (samp) => { return ComplexToGainPhasePair(samp.PosOpenLoop); };

                case GraphType.PositionClosedLoop:
                    return (samp) => { return ComplexToGainPhasePair(samp.PosClosedLoop); };

                case GraphType.VelocityControllerAndFilters:
                    return (samp) => { return ComplexToGainPhasePair(samp.VelControllerAndFilters); };

                case GraphType.VelocityLoadSensitivityGainAndPhase:
                    // Load sensitivity is the velocity sensitivity multiplied by the plant
                    // response at the same frequency.
                    return (samp) => { return ComplexToGainPhasePair(samp.VelLoopSensitivity * samp.PlantSample.AsComplex); };

                case GraphType.PositionControllerAndFilters:
                    return (samp) => { return ComplexToGainPhasePair(samp.PosControllerAndFilters); };

                case GraphType.PositionClosedLoopWithVelocityFeedForward:
                    return (samp) => { return ComplexToGainPhasePair(samp.PosClosedLoopWithVelocityFeedForward); };

                // Reached only if a GraphType value is added without a matching case here.
                default:
                    throw new ArgumentException("Unsupported GraphType: " + type.ToString());
            }
        }
        /// <summary>
        /// Gain is the magnitude converted to dB and phase is converted from radians to degrees.
        /// For example, magnitude 1 with phase pi/2 gives {0 dB, 90 degs}.
        /// </summary>
        static double[] ComplexToGainPhasePair(TalviRen.Maths.Complex c)
        {
            var gain = TalviRen.ControlSystems.TransferFunction.RatioToDb(c.Magnitude);
            var phase = TalviRen.Maths.MathUtil.RadsToDegs(c.Phase);
            return new double[] { gain, phase };
        }

        /// <summary>
        /// These view items act like radio buttons: exactly one is meant to be checked at a time.
        /// </summary>
        private ToolStripMenuItem[] _mututallyExclusiveViewCheckboxes;

        void SetupMutuallyExclusiveCheckboxes() {
             _mututallyExclusiveViewCheckboxes = new ToolStripMenuItem[] {
                plantToolStripMenuItem,
                velocityOpenLoopToolStripMenuItem,
                velocityClosedLoopToolStripMenuItem,
                velocitySensitivityFunctionToolStripMenuItem,
                positionPlantToolStripMenuItem,
                positionOpenLoopToolStripMenuItem,
                positionClosedLoopToolStripMenuItem,
                velocityControllerAndFiltersToolStripMenuItem,
                velocityLoadSensitivityGainAndPhaseToolStripMenuItem,
                positionControllerAndFiltersToolStripMenuItem,
                positionClosedLoopWithVelFeedForwardToolStripMenuItem
            };
        }

        #region Plants: List of plants, add/remove plants

        public bool HasPlant(TalviRen.ControlSystems.PlantSweep plant)
        {
            return _plants.Contains(plant);
        }
        /// <summary>
        /// Duplicates are not checked, so adding the same sweep twice keeps two entries in the
        /// list. Pass updatePlot=false when adding many sweeps, so the plot is redrawn once at the
        /// end instead of after each one.
        /// </summary>
        public void AddPlant(TalviRen.ControlSystems.PlantSweep plant, bool updatePlot=true)
        {
            _plants.Add(plant);
            if (updatePlot)
            {
                PlotLoadedPlants();
            }
        }
        /// <summary>
        /// Only the first matching entry is removed. Removing a sweep that isn't in the list does
        /// nothing except the optional replot.
        /// </summary>
        public void RemovePlant(TalviRen.ControlSystems.PlantSweep plant, bool updatePlot=true)
        {
            _plants.Remove(plant);
            if (updatePlot) {
                PlotLoadedPlants();
            }
        }
        public int NumPlants
        {
            get { return _plants.Count; }
        }
        #endregion

        #region Property getters

        public double GainMarginDb
        {
            get { return numericGainMarginDb.DoubleValue; }
            set { numericGainMarginDb.DoubleValue = value; }
        }

        public double PhaseMarginDegs
        {
            get { return numericPhaseMarginDegs.DoubleValue; }
            set { numericPhaseMarginDegs.DoubleValue = value; }
        }

        /// <summary>
        /// These settings are stored on the auto-tuning dialog, so they read and write its current
        /// values.
        /// </summary>
        public int NumOptimizationIterations {
            get { return _autoTuningForm.NumIterationsToRun; }
            set { _autoTuningForm.NumIterationsToRun = value; }
        }

        public int NumNotchFilters
        {
            get { return _autoTuningForm.NumNotchFilters; }
            set { _autoTuningForm.NumNotchFilters = value; }
        }
        #endregion


        /// <summary>
        /// Rows.Add(name) fills only the first (Name) cell, and the returned index is used to fetch
        /// the new row.
        /// </summary>
        DataGridViewRow AddRow(string name)
        {
            var grid = dataGridTuningParameters;
            int rowI = grid.Rows.Add(name);
            DataGridViewRow row = grid.Rows[rowI];
            return row;
        }
        // Returns the added row
        DataGridViewRow AddRowForParam(string name, double initialValue = 0)
        {
            DataGridViewRow row = AddRow(name);
            // Accept double values for gains/filter params
            row.Cells[1].ValueType = typeof(double);
            row.Cells[1].Style.Format = "g4";
            row.Cells[1].Value = initialValue;
            return row;
        }

        DataGridViewComboBoxCell BuildFilterTypeComboBoxCell()
        {
            // The combo cell holds ElmoFilterType values rather than strings, so GetSelectedFilter
            // can read the enum back directly. Every new cell starts as Disabled.
            var cell = new DataGridViewComboBoxCell();
            cell.ValueType = typeof(ElmoFilterType);
            cell.Items.Add(ElmoFilterType.Disabled);
            cell.Items.Add(ElmoFilterType.Biquad1HighPass);
            cell.Items.Add(ElmoFilterType.WideBiquad4Notch);
            cell.Items.Add(ElmoFilterType.Biquad2LowPass);
            cell.Items.Add(ElmoFilterType.Biquad3Notch);
            cell.Items.Add(ElmoFilterType.Biquad5PowerStageLowPass);
            cell.Items.Add(ElmoFilterType.Biquad6LowPass);

            cell.Value = ElmoFilterType.Disabled;
            return cell;
        }

        void AddRowsForOneFilter(string name, int filterSlotNumber)
        {
            // Add blank filter rows for each of possible six filtersgrah
            DataGridViewRow filtRow = AddRow(name);
            // Override the Value cell in "Filter N" row, changing it into:
            // [ComboBox: Filter] ...
            filtRow.Cells[1] = BuildFilterTypeComboBoxCell();
            // Keep the row reference so CellValueChanged can tell a filter-type change from other
            // edits.
            rowFilterType[filterSlotNumber] = filtRow;

            // Add four invisible filter parameters rows which can appear under
            // a "Filter N" row and be appear/disappear as needed.
            rowFilterParam[filterSlotNumber] = new DataGridViewRow[4];
            for (var i = 0; i < 4; i++)
            {
                // The rows start blank with a value of 0. Their names and visibility are set later
                // by UpdateFilterParamRows.
                rowFilterParam[filterSlotNumber][i] = AddRowForParam("");
            }
        }

        #region Parameter Display

        // Setup parameter grid on control panel, which contains user-adjustable
        // parameter controls for velocity loop etc.
        void SetupParameterGrid()
        {
            CustomDataGridView grid = dataGridTuningParameters;
            DataGridViewColumn colName = new DataGridViewTextBoxColumn {
                Name = "colName",
                HeaderText = "Name" ,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                ReadOnly = true
            };
            grid.Columns.Add(colName);
            DataGridViewColumn colValue = new DataGridViewTextBoxColumn {
                Name = "colValue",
                HeaderText = "Value",
                SortMode = DataGridViewColumnSortMode.NotSortable
            };
            grid.Columns.Add(colValue);

            // Row order is significant! Do not rearrange.
            rowVelocityGain = AddRowForParam("Velocity gain x 10^5", VelocityGainRawToDisplayedValue(0.00001));
            rowVelocityIntegral = AddRowForParam("Velocity integral", 1.0);
            rowPositionGain = AddRowForParam("Position gain", 1.0);
            rowVelFeedForward = AddRowForParam("Vel feed-forward", 1.0);
            // Slots 0-3 are the velocity filters and 4-5 the position filters. The slot number
            // indexes rowFilterType and rowFilterParam, which both hold exactly six entries.
            AddRowsForOneFilter("Velocity Filter 1", 0);
            AddRowsForOneFilter("Velocity Filter 2", 1);
            AddRowsForOneFilter("Velocity Filter 3", 2);
            AddRowsForOneFilter("Velocity Filter 4", 3);
            AddRowsForOneFilter("Position Filter 1", 4);
            AddRowsForOneFilter("Position Filter 2", 5);

            // Set events for when any grid rows change, so that 
            // - filter params can be updated when a new filter is selected
            grid.CellValueChanged += new DataGridViewCellEventHandler(dataGrid_CellValueChanged);
            grid.CellEnter += new DataGridViewCellEventHandler(dataGrid_CellEnter);
            grid.CurrentCellDirtyStateChanged += new System.EventHandler(dataGrid_CurrentCellDirtyStateChanged);

            // Setup the appropriate filter params for each of the filter cells.
            UpdateFilterParamRows();
        }

        // For all six filters, ensure that the filter params match the currently selected filters.  
        void UpdateFilterParamRows()
        {
            _applyCellValueChanges = false;
            // Turn off cell-change handling for the whole loop, so rewriting param names doesn't
            // fire a replot for every row. Handling is turned back on at the end. If an exception
            // escapes, it stays off and grid edits stop replotting.
            for(var i=0; i<rowFilterType.Length; i++)
            {
                UpdateFilterParamRows(i);
            }
            _applyCellValueChanges = true;
        }
        // For the given filter index (0-5), 
        // update that filter's 4 parameter rows to correspond to the selection.
        void UpdateFilterParamRows(int filterIndex, bool applyDefaults=false)
        {
            // Each filter slot shows up to four param rows. A param index with no info for the
            // selected type hides its row, so a Disabled filter shows no params at all.
            ElmoFilterType selectedFilter = GetSelectedFilter(filterIndex);

            for (int i = 0; i < 4; i++)
            {
                ElmoFilterParamInfo paramInfo = ElmoFilterInfo.GetFilterParamInfo(selectedFilter, i);
                DataGridViewRow row = rowFilterParam[filterIndex][i];
                if (paramInfo == null)
                {
                    row.Visible = false;
                }
                else
                {
                    row.Visible = true;
                    row.Cells[0].Value = paramInfo.Name;
                    // Defaults are written only when the user picks a new filter type. The bulk
                    // refresh at setup keeps the values already in the cells.
                    if (applyDefaults)
                    {
                        row.Cells[1].Value = paramInfo.DefaultValue;
                    }
                }
            }
        }

        void dataGrid_CellEnter(Object sender, DataGridViewCellEventArgs e)
        {
            // Ignore cells in header row or name column
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            var grid = (DataGridView)sender;
            if (grid.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell)
            {
                /* 
                    Get details of the current cell and check its the right type.
                    Make it go into edit mode */
                grid.BeginEdit(true);
                // beginedit doesnt return the control, so:
                ((ComboBox)grid.EditingControl).DroppedDown = true; // show the droplist.
            }
        }

        private void dataGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            var grid = (DataGridView)sender;

            if( grid.IsCurrentCellDirty)
            {
                // For combo boxes, changes should be applied right away.
                if(grid.CurrentCell is DataGridViewComboBoxCell)
                {
                    // Without this commit, a combo selection stays "dirty" until the cell loses
                    // focus. CellValueChanged would not fire, and the filter param rows and plots
                    // would lag one click behind.
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        // Fires whenever values change anywhere
        void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if(!_applyCellValueChanges)
            {
                return; // Abort event, stop applying changes
            }

            // RowIndex is never -1 here, because header cells have no value to change.
            DataGridViewRow row = dataGridTuningParameters.Rows[e.RowIndex];

            // Whenever a filter parameter cell is changed, check if it is one of the filter
            // type cells that alters the filter param rows 
            for (int i = 0; i < rowFilterType.Length; i++)
            {
                if(row == rowFilterType[i])
                {
                    // Suppress re-entry here: writing defaults into the param cells would raise
                    // CellValueChanged again for each one. The single replot below covers all of
                    // them.
                    _applyCellValueChanges = false;
                    UpdateFilterParamRows(i, true);
                    _applyCellValueChanges = true;
                }
            }

            // Any accepted value change, including gain and integral rows, redraws every plot from
            // the current grid values.
            PlotLoadedPlants();
        }

        // When a row is entered in the grid, it should affect trackbar setting.
        // (Unless it's one of the numeric CUD controls, not in grid?)
        private void dataGridTuningParameters_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            var grid = (DataGridView)sender;
            DataGridViewRow row = grid.Rows[e.RowIndex];
            // Selecting a row points the trackbar at that row's value, so dragging the trackbar
            // adjusts the selected parameter.
            SetTrackbarFromDataGridRow(row);
        }
        #endregion

        #region Graphing and tracking

        // Setup Graph on left
        void StyleGraphs() {
            GraphPane gainPane = graphGain.GraphPane;
            GraphPane phasePane = graphPhase.GraphPane;

            // Nondynamic text parameters
            gainPane.XAxis.Title.Text = "Frequency (Hz)";
            phasePane.XAxis.Title.Text = "Frequency (Hz)";
            gainPane.YAxis.Title.Text = "Gain (dB)";
            phasePane.YAxis.Title.Text = "Phase (degs)";

            // Set nonautomatic vertical axis scale/tick values for specific graphs
            phasePane.YAxis.Scale.MajorStep = 90;
            phasePane.YAxis.Scale.MinorStep = 10;
            

            // Kill potential -3db curve initially.  Turn it on in certain views.
            _minus3dbLine.IsVisible = false;


            // Configure labels and other graph parameters based on 
            // what type of graph is selected in the checkbox menu right now.
            GraphType type = this.SelectedGraphType;
            switch (type)
            {
                case GraphType.Plant:
                    gainPane.Title.Text = "Plant Gain";
                    phasePane.Title.Text = "Plant Phase";
                    // Only the plant view adds units to the gain axis label. Any other view that
                    // sets no label keeps whatever the last assignment left.
                    gainPane.YAxis.Title.Text = "Gain (dB) [cnt/sec/A]";
                    break;
                case GraphType.VelocityOpenLoop:
                    gainPane.Title.Text = "Velocity Open Loop Gain";
                    phasePane.Title.Text = "Velocity Open Loop Phase";
                    break;
                case GraphType.VelocityClosedLoop:
                    gainPane.Title.Text = "Velocity Closed Loop Gain";
                    phasePane.Title.Text = "Velocity Closed Loop Phase";

                    // Display -3db curve
                    _minus3dbLine.IsVisible = true;
                    break;
                case GraphType.Sensitivity:
                    gainPane.Title.Text = "Velocity Sensitivity";
                    phasePane.Title.Text = "Position Sensitivity";
                    gainPane.YAxis.Title.Text = "Sensitivity";
                    phasePane.YAxis.Title.Text = "Sensitivity";
                    // Reset the step sizes to auto
                    phasePane.YAxis.Scale.MajorStepAuto = true;
                    phasePane.YAxis.Scale.MinorStepAuto = true;
                    break;
                case GraphType.PositionPlant:
                    gainPane.Title.Text = "Position Plant Gain";
                    phasePane.Title.Text = "Position Plant Phase";
                    break;
                case GraphType.PositionOpenLoop:
                    gainPane.Title.Text = "Position Open Loop Gain";
                    phasePane.Title.Text = "Position Open Loop Phase";
                    break;
                case GraphType.PositionClosedLoop:
                    gainPane.Title.Text = "Position Closed Loop Gain";
                    phasePane.Title.Text = "Position Closed Loop Phase";
                    // Display -3db curve
                    _minus3dbLine.IsVisible = true;
                    break;
                case GraphType.VelocityControllerAndFilters:
                    gainPane.Title.Text = "Velocity Controller and Filters Gain";
                    phasePane.Title.Text = "Velocity Controller and Filters Phase";
                    break;
                case GraphType.VelocityLoadSensitivityGainAndPhase:
                    gainPane.Title.Text = "Velocity Load Sensitivity Gain";
                    phasePane.Title.Text = "Velocity Load Sensitivity Phase";
                    break;
                case GraphType.PositionControllerAndFilters:
                    gainPane.Title.Text = "Position Controller and Filters Gain";
                    phasePane.Title.Text = "Position Controller and Filters Phase";
                    break;
                case GraphType.PositionClosedLoopWithVelocityFeedForward:
                    gainPane.Title.Text = "Position Closed Loop + Velocity Feed Forward Gain";
                    phasePane.Title.Text = "Position Closed Loop + Velocity Feed Forward Phase";
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
