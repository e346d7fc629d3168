/*
 * Sets up the four ZedGraph panes (velocity open-loop gain and phase, and the velocity and
 * position Nichols charts), shows hover tooltips for plotted points, and moves tuning values
 * between an ElmoTuningParameters object and the tuning DataGridView, whose value column is cell
 * index 1. The grid is the central store. DataGridToTuningParameters reads it, and
 * TuningParametersToDataGrid writes it with _applyCellValueChanges cleared for the bulk write. The
 * selected row configures _trackBarScaler so the trackbar and the cell can follow each other.
 * SetupGraphs must run before the mouse handler or the boundary updates, because those use the
 * contour, line and fill objects it creates.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZedGraph;
using TalviRen.Hardware.Elmo;
using NortaDor;
using AltaNix;

namespace AlraDex.ElmoTester {
	public partial class ElmoGraphicalTuningForm: AltaNix.SingleInstanceForm {

		/// <summary>
		/// Gives each pane its titles and axes. The gain and phase plots share a log frequency axis
		/// and grid styling. Each Nichols chart gets a fixed phase and gain window, closed-loop
		/// contours, labels and a stability boundary.
		/// </summary>
		private void SetupGraphs() {

			// Adds the shared context menu entries to all four graph controls.
			foreach (ZedGraphControl control in new ZedGraphControl[] { graphGain, graphPhase, graphVelNichols, graphPosNichols })
				ContextMenuAdditions.AddToGraph(control);

			GraphPane graphPane = graphGain.GraphPane;
			graphPane.Title.IsVisible = true;
			graphPane.Title.Text = "Velocity Open Loop Gain";
			graphPane.XAxis.Title.Text = "Frequency (Hz)";
			graphPane.YAxis.Title.Text = "Gain (dB)";
			graphPane.XAxis.Type = AxisType.Log;
			// Turning off ten-power scaling keeps the log axis labels as plain frequency numbers.
			graphPane.XAxis.Scale.IsUseTenPower = false;
			graphGain.MouseMoveEvent += Graph_MouseMoveEvent;

			graphPane = graphPhase.GraphPane;
			graphPane.Title.IsVisible = true;
			graphPane.Title.Text = "Velocity Open Loop Phase";
			graphPane.XAxis.Title.Text = "Frequency (Hz)";
			graphPane.YAxis.Title.Text = "Phase (degs)";
			graphPane.XAxis.Type = AxisType.Log;
			graphPane.XAxis.Scale.IsUseTenPower = false;
			graphPhase.MouseMoveEvent += Graph_MouseMoveEvent;

			// DashOn 1 with DashOff 0 draws solid grid lines. Major lines are mid grey (128) and
			// minor lines light grey (216), and the Y minor grid stays hidden. AxisChange
			// recalculates the scales before Invalidate asks for a repaint.
			foreach (ZedGraphControl control in new ZedGraphControl[] { graphGain, graphPhase }) {
				graphPane = control.GraphPane;
				graphPane.XAxis.MajorGrid.IsVisible = true;
				graphPane.XAxis.MajorGrid.DashOn = 1;
				graphPane.XAxis.MajorGrid.DashOff = 0;
				graphPane.XAxis.MajorGrid.Color = Color.FromArgb(128, 128, 128);
				graphPane.XAxis.MinorGrid.IsVisible = true;
				graphPane.XAxis.MinorGrid.DashOn = 1;
				graphPane.XAxis.MinorGrid.DashOff = 0;
				graphPane.XAxis.MinorGrid.Color = Color.FromArgb(216, 216, 216);
				graphPane.XAxis.MinorTic.IsAllTics = false;
				graphPane.YAxis.MajorGrid.IsVisible = true;
				graphPane.YAxis.MajorGrid.DashOn = 1;
				graphPane.YAxis.MajorGrid.DashOff = 0;
				graphPane.YAxis.MajorGrid.Color = Color.FromArgb(128, 128, 128);
				graphPane.YAxis.MinorGrid.IsVisible = false;
				graphPane.YAxis.MinorGrid.DashOn = 1;
				graphPane.YAxis.MinorGrid.DashOff = 0;
				graphPane.YAxis.MinorGrid.Color = Color.FromArgb(216, 216, 216);
				control.AxisChange();
				control.Invalidate();
			}

			graphPane = graphVelNichols.GraphPane;
			graphPane.Title.IsVisible = true;
			graphPane.Title.Text = "Velocity Loop Nichols Chart";
			graphPane.XAxis.Title.Text = "Phase (degs)";
			graphPane.YAxis.Title.Text = "Gain (db)";
			graphPane.XAxis.MajorGrid.IsVisible = false;
			// Phase from -360 to 0 with a major step of 90 puts ticks at -360, -270, -180, -90 and
			// 0.
			graphPane.XAxis.Scale.Min = -360.0;
			graphPane.XAxis.Scale.Max = 0;
			graphPane.XAxis.Scale.MajorStep = 90;
			graphPane.YAxis.MajorGrid.IsVisible = false;
			graphPane.YAxis.Scale.Max = 40;
			graphPane.YAxis.Scale.Min = -40;
			// No horizontal zero line is drawn at 0 dB; the Nichols contours added below serve as
			// the grid.
			graphPane.YAxis.MajorGrid.IsZeroLine = false;
			graphVelNichols.MouseMoveEvent += Graph_MouseMoveEvent;

			// Kept in a field so Graph_MouseMoveEvent can leave its NicholsGrid curve out of hover
			// hit-testing.
			_velNicholsContours = new NicholsChartContours();
			_velNicholsContours.CreateNicholsClosedLoopContours();
			_velNicholsContours.AddGridToGraph(graphVelNichols.GraphPane);
			_velNicholsContours.AddLabelsToGraph(graphVelNichols.GraphPane);

			// Created with no label and no points; UpdateVelNicholsStabilityBoundary fills in its
			// points from the margin controls.
			_velNicholsStabilityContour = new LineItem(null,
				null,
				Color.Goldenrod,
				SymbolType.None);
			_velNicholsStabilityContour.Line.Width = 2;

			// Half-transparent red polygon (alpha 128), drawn behind the curves and clipped to the
			// chart area. It has no border because its outline is the boundary line's own points.
			_velNicholsStabilityContourFill = new PolyObj {
				Fill = new Fill(Color.FromArgb(128, 255, 0, 0)),
				ZOrder = ZOrder.E_BehindCurves,
				IsClippedToChartRect = true
			};
			_velNicholsStabilityContourFill.Border.IsVisible = false;
			graphVelNichols.GraphPane.GraphObjList.Add(_velNicholsStabilityContourFill);

			// Runs after the fill polygon is in GraphObjList, so the first draw already shows the
			// region for the current margins.
			UpdateVelNicholsStabilityBoundary();

			// Horizontal reference at -3 dB. The x endpoints are very wide so the line spans any
			// plotted frequency, and clipping trims it to the chart. The start is a small positive
			// value because the gain pane's x-axis is logarithmic.
			_minus3dbLine = new LineObj(1E-10, -3.0, 999999, -3.0) {
				ZOrder = ZOrder.E_BehindCurves,
				IsClippedToChartRect = true
			};
			_minus3dbLine.Line.Color = Color.DarkBlue;
			graphGain.GraphPane.GraphObjList.Add(_minus3dbLine);

			// Recalculates the axes after the contours and objects have been added.
			graphVelNichols.AxisChange();
			graphVelNichols.Invalidate();

			graphPane = graphPosNichols.GraphPane;
			graphPane.Title.IsVisible = true;
			graphPane.Title.Text = "Position Loop Nichols Chart";
			graphPane.XAxis.Title.Text = "Phase (degs)";
			graphPane.YAxis.Title.Text = "Gain (db)";
			graphPane.XAxis.MajorGrid.IsVisible = false;
			graphPane.XAxis.Scale.Min = -360.0;
			graphPane.XAxis.Scale.Max = 0;
			graphPane.XAxis.Scale.MajorStep = 90;
			graphPane.YAxis.MajorGrid.IsVisible = false;
			graphPane.YAxis.Scale.Max = 40;
			graphPane.YAxis.Scale.Min = -40;
			graphPane.YAxis.MajorGrid.IsZeroLine = false;
			graphPosNichols.MouseMoveEvent += Graph_MouseMoveEvent;

			_posNicholsContours = new NicholsChartContours();
			_posNicholsContours.CreateNicholsClosedLoopContours();
			_posNicholsContours.AddGridToGraph(graphPosNichols.GraphPane);
			_posNicholsContours.AddLabelsToGraph(graphPosNichols.GraphPane);

			_posNicholsStabilityContour = new LineItem(null,
				null,
				Color.Goldenrod,
				SymbolType.None);
			_posNicholsStabilityContour.Line.Width = 2;

			UpdatePosNicholsStabilityBoundary();
			graphPosNichols.GraphPane.GraphObjList.Add(_velNicholsStabilityContourFill);

			graphPosNichols.AxisChange();
			graphPosNichols.Invalidate();
		}

		/// <summary>
		/// The hover handler first builds a curve list that leaves out both charts' Nichols grid
		/// curves, so the tooltip only snaps to data curves. It then looks for the nearest point
		/// within 7 pixels. It returns false so ZedGraph's own mouse-move handling still runs.
		/// </summary>
		private bool Graph_MouseMoveEvent(ZedGraphControl sender, MouseEventArgs e) {
			CurveItem[] nicholsCurveItemFilter = new LineItem[] { _velNicholsContours.NicholsGrid, _posNicholsContours.NicholsGrid };
			Point point = e.Location;
			using (Graphics graphics = sender.CreateGraphics()) {
				CurveList curveListFiltered = new CurveList();
				foreach (CurveItem curve in sender.GraphPane.CurveList) {
					if (nicholsCurveItemFilter.Contains(curve))
						continue;
					curveListFiltered.Add(curve);
				}
				GraphPane pane = sender.GraphPane;
				CurveItem curve1;
				int iPt;
				// The nearest-point search can report success with a negative index, so iPt is
				// checked before it is used as a point index.
				if (PointFinder.FindNearestPointImproved(pane, point, curveListFiltered, 7, out curve1, out iPt) && iPt >= 0) {
					string tooltipText = FormatGraphPointTooltipText(sender, pane, curve1, iPt);
					if (tooltipText != null && tooltipText.Length > 0) {
						string currentTooltip = pointToolTip.GetToolTip(sender);
						// The tooltip is only reset when it is hidden or its text has changed, so
						// the same text is not reassigned on every mouse move.
						if (!pointToolTip.Active || tooltipText != currentTooltip) {
							pointToolTip.SetToolTip(sender, tooltipText);
							pointToolTip.Active = true;
						}
					}
					else {
						pointToolTip.Active = false;
					}
				}
				else {
					pointToolTip.Active = false;
				}
			}
			return false;
		}

		/// <summary>
		/// Builds the tooltip text. A point whose Tag is not a TransferFuncEvaluatorSample gets
		/// plain "x, y" text. A tagged point gets a multi-line breakdown of the plant and loop
		/// responses at that frequency.
		/// </summary>
		private string FormatGraphPointTooltipText(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt) {
			PointPair pt = curve.Points[iPt];
			if (!(pt.Tag is TalviRen.ControlSystems.TransferFuncEvaluatorSample tfEvSamp)) {
				return $"{pt.X}, {pt.Y}";
			}
			else {
				TalviRen.ControlSystems.PlantSample plantSample = tfEvSamp.PlantSample;
				double phase = plantSample.PhaseDegs;
				double gain = plantSample.GainDb;
				double freqHz = plantSample.FreqHz;
				StringBuilder statusText = new StringBuilder();
				// Each complex response is shown as its magnitude in dB and its phase converted
				// from radians to degrees, both to two decimals.
				Action<string, TalviRen.Maths.Complex> appendComplex = (string label, TalviRen.Maths.Complex complexSample) => {
					statusText.AppendLine($"{label}: {TalviRen.ControlSystems.TransferFunction.RatioToDb(complexSample.Magnitude):0.00} dB @ {TalviRen.Maths.MathUtil.RadsToDegs(complexSample.Phase):0.00} degs");
				};
				statusText.AppendLine($"Frequency: {plantSample.FreqHz:0.00} Hz");
				appendComplex("Plant", plantSample.AsComplex);
				appendComplex("Velocity open loop", tfEvSamp.VelOpenLoop);
				appendComplex("Velocity closed loop", tfEvSamp.VelClosedLoop);
				appendComplex("Position open loop", tfEvSamp.PosOpenLoop);
				appendComplex("Position closed loop", tfEvSamp.PosClosedLoop);
				appendComplex("Velocity controller", tfEvSamp.VelControllerAndFilters);
				// Sensitivities are shown as plain magnitudes to three decimals, not in dB.
				statusText.AppendLine($"Velocity sensitivity: {tfEvSamp.VelLoopSensitivity.Magnitude:0.000}");
				statusText.AppendLine($"Position sensitivity: {tfEvSamp.PosLoopSensitivity.Magnitude:0.000}");
				// The quality line only appears when the sample carries a reading; the quality
				// fraction is scaled by 100 to give a percentage.
				if (plantSample.HasQualityReading) {
					double qualityPct = TalviRen.Maths.MathUtil.RoundInt(100.0 * plantSample.Quality);
					statusText.AppendLine($"Measurement quality: {qualityPct:0.0}%");
				}
				statusText.AppendLine($"X value: {pt.X:0.00}");
				statusText.AppendLine($"Y value: {pt.Y:0.00}");
				return statusText.ToString();
			}
		}

		/// <summary>
		/// Rebuilds the velocity boundary line from the phase-margin and gain-margin controls. It
		/// then copies the line's points into a PointD array, because the PolyObj fill takes
		/// PointD[] rather than an IPointList.
		/// </summary>
		private void UpdateVelNicholsStabilityBoundary() {
			NortaDor.NicholsStabilityBoundaryContour.BuildLineItem(
				numericPhaseMarginDegs.DoubleValue,
				numericGainMarginDb.DoubleValue,
				_velNicholsStabilityContour);
			IPointList pointList = _velNicholsStabilityContour.Points;
			PointD[] points = new PointD[pointList.Count];
			for (int i = 0; i < pointList.Count; i++) {
				PointPair pair = pointList[i];
				PointD pointD = new PointD(pair.X, pair.Y);
				points[i] = pointD;
			}
			_velNicholsStabilityContourFill.Points = points;
			graphVelNichols.Invalidate();
		}

		/// <summary>
		/// Rebuilds only the position boundary line from the same two margin controls and repaints
		/// the chart.
		/// </summary>
		private void UpdatePosNicholsStabilityBoundary() {
			NortaDor.NicholsStabilityBoundaryContour.BuildLineItem(
				numericPhaseMarginDegs.DoubleValue,
				numericGainMarginDb.DoubleValue,
				_posNicholsStabilityContour);
			graphPosNichols.Invalidate();
		}

		/// <summary>
		/// An empty cell reads as 0. Any other value must be a boxed double, because the unboxing
		/// cast accepts no other type.
		/// </summary>
		private double GetParamValue(DataGridViewRow row) {
			object cell = row.Cells[1].Value;
			if (cell == null) {
				return default(double);
			}
			else {
				return (double) cell;
			}
		}

		private void SetParamValue(DataGridViewRow row, double value) {
			row.Cells[1].Value = value;
		}

		private void SetFilterType(DataGridViewRow row, ElmoFilterType value) {
			row.Cells[1].Value = value;
		}

		/// <summary>
		/// The cell must hold a boxed ElmoFilterType, or a value of its underlying type, for the
		/// unboxing cast to work.
		/// </summary>
		private ElmoFilterType GetFilterType(DataGridViewRow row) {
			return (ElmoFilterType) row.Cells[1].Value;
		}

		/// <summary>
		/// rowFilterType is indexed by filter number, and rowFilterParam is a jagged array indexed
		/// [filter][param].
		/// </summary>
		private ElmoFilterType GetSelectedFilter(int filterIndex) {
			return GetFilterType(rowFilterType[filterIndex]);
		}

		/// <summary>
		/// The returned metadata depends on the filter type currently selected in the grid, so it
		/// changes whenever that type changes.
		/// </summary>
		private ElmoFilterParamInfo GetFilterParamInfo(int filterIndex, int paramIndex) {
			ElmoFilterType selectedFilter = GetSelectedFilter(filterIndex);
			ElmoFilterParamInfo paramInfo = ElmoFilterInfo.GetFilterParamInfo(selectedFilter, paramIndex);
			return paramInfo;
		}

		private double GetFilterParamValue(int filterIndex, int paramIndex) {
			return GetParamValue(rowFilterParam[filterIndex][paramIndex]);
		}

		private void SetFilterParamValue(int filterIndex, int paramIndex, double value) {
			SetParamValue(rowFilterParam[filterIndex][paramIndex], value);
		}

		/// <summary>
		/// Uses Array.IndexOf to test whether the row is one of the filter-type rows.
		/// </summary>
		private bool IsFilterTypeRow(DataGridViewRow row) {
			if (Array.IndexOf(rowFilterType, row) >= 0)
				return true;
			return false;
		}

		/// <summary>
		/// The grid shows velocity gain 100000 times its raw value. For example, raw 0.00002 is
		/// shown as 2, and the method below turns 2 back into 0.00002.
		/// </summary>
		private double VelocityGainRawToDisplayedValue(double raw) {
			return raw * 100000;
		}

		private double VelocityGainDisplayedToRawValue(double displayed) {
			return displayed / 100000;
		}

		/// <summary>
		/// Reads the four loop gains, converting velocity gain back to raw units. It then reads six
		/// filters, each with a type and four parameters, into the filter returned for each id
		/// number 0 to 5.
		/// </summary>
		public ElmoTuningParameters DataGridToTuningParameters() {
			ElmoTuningParameters parameters = new ElmoTuningParameters();
			parameters.VelocityGain = VelocityGainDisplayedToRawValue(GetParamValue(rowVelocityGain));
			parameters.VelocityIntegral = GetParamValue(rowVelocityIntegral);
			parameters.PositionGain = GetParamValue(rowPositionGain);
			parameters.VelocityFeedForward = GetParamValue(rowVelFeedForward);
			for (int filterIdx = 0; filterIdx < 6; filterIdx++) {
				ElmoFilterParameters filter = parameters.GetFilterParametersFromIdNumber(filterIdx);
				filter.FilterType = GetSelectedFilter(filterIdx);
				for (int iParam = 0; iParam < 4; iParam++) {
					filter.Param[iParam] = GetFilterParamValue(filterIdx, iParam);
				}
			}
			return parameters;
		}

		/// <summary>
		/// When a combo box cell is current, focus moves to column 0 of the same row so the combo
		/// box does not take focus back while values are written.
		/// </summary>
		private void EnsureDataGridComboBoxIsNotFocused() {
			DataGridViewCell currentCell = dataGridTuningParameters.CurrentCell;
			if (currentCell != null && currentCell is DataGridViewComboBoxCell) {
				// If focus was in a combobox, it "escapes" when the value is changed, and tries to re-focus on the cell.
				// Let's find another cell to change focus to.
				dataGridTuningParameters.CurrentCell = currentCell.OwningRow.Cells[0];
			}
		}

		/// <summary>
		/// The flag is cleared while values are written, so cell-change handling does not react to
		/// each one. For each filter, the type is set and UpdateFilterParamRows runs before the
		/// four parameter values are written, so the parameter rows match the new type first.
		/// </summary>
		public void TuningParametersToDataGrid(TalviRen.Hardware.Elmo.ElmoTuningParameters parameters, bool replotAfterSetting = true) {
			// FIX: we need this or some wackiness happens with comboboxes.
			// Done to prevent the binding source update problem detailed at:
			// http://msdn.microsoft.com/en-us/library/system.windows.forms.datagridview.currentcelldirtystatechanged.aspx
			EnsureDataGridComboBoxIsNotFocused();
			_applyCellValueChanges = false;
			SetParamValue(rowVelocityGain, VelocityGainRawToDisplayedValue(parameters.VelocityGain));
			SetParamValue(rowVelocityIntegral, parameters.VelocityIntegral);
			SetParamValue(rowPositionGain, parameters.PositionGain);
			SetParamValue(rowVelFeedForward, parameters.VelocityFeedForward);
			for (int filterIdx = 0; filterIdx < rowFilterType.Length; filterIdx++) {
				ElmoFilterParameters filter = parameters.GetFilterParametersFromIdNumber(filterIdx);
				SetFilterType(rowFilterType[filterIdx], filter.FilterType);
				UpdateFilterParamRows(filterIdx, false);
				for (int iParam = 0; iParam < 4; iParam++) {
					SetFilterParamValue(filterIdx, iParam, filter.Param[iParam]);
				}
			}
			_applyCellValueChanges = true;
			// The trackbar range depends on the selected row and its filter type, so it is set up
			// again from the newly written values.
			if (dataGridTuningParameters.SelectedRows.Count > 0) {
				DataGridViewRow selectedRow = dataGridTuningParameters.SelectedRows[0];
				if (selectedRow.Visible) {
					SetTrackbarFromDataGridRow(selectedRow);
				}
			}
			if (replotAfterSetting) {
				PlotLoadedPlants();
			}
		}

		/// <summary>
		/// Does nothing when no row is selected or a filter-type row is selected. Otherwise it
		/// writes the trackbar value, converted by the scaler into displayed units, and pushes it
		/// to the controller when live updating is checked.
		/// </summary>
		private void SetDataGridValueFromTrackbar() {
			if (dataGridTuningParameters.SelectedRows.Count == 0)
				return;

			DataGridViewRow row = dataGridTuningParameters.SelectedRows[0];
			if (IsFilterTypeRow(row))
				return;
			double val = _trackBarScaler.GetScaledValue(trackBarParamAdjust);
			row.Cells[1].Value = val;
			if (liveParameterUpdatingToolStripMenuItem.Checked) {
				SendDataGridTuningParametersToController();
			}
		}

		/// <summary>
		/// Ranges are in displayed units. Velocity gain runs logarithmically from raw 1E-7 to 100,
		/// which is 0.01 to 10,000,000 displayed. Filter parameters take their scale and range from
		/// the selected filter type's metadata and are not allowed to be zero. The trackbar is then
		/// moved to the cell's value.
		/// </summary>
		private void SetTrackbarFromDataGridRow(DataGridViewRow selectedRow) {
			if (IsFilterTypeRow(selectedRow)) {
				trackBarParamAdjust.Enabled = false;
				// Filter type parameters are not adjustable with a slider bar.
				// Leave it showing the same value it was at.
			}
			else {
				trackBarParamAdjust.Enabled = true;

				if (selectedRow == rowVelocityGain) {
					_trackBarScaler.IsLogarithmic = true;
					_trackBarScaler.CanBeZero = true;
					_trackBarScaler.MinValue = VelocityGainRawToDisplayedValue(1E-7);
					_trackBarScaler.MaxValue = VelocityGainRawToDisplayedValue(100);
				}
				else if (selectedRow == rowVelocityIntegral) {
					_trackBarScaler.IsLogarithmic = true;
					_trackBarScaler.CanBeZero = true;
					_trackBarScaler.MinValue = 0.1;
					_trackBarScaler.MaxValue = 1000;
				}
				else if (selectedRow == rowPositionGain) {
					_trackBarScaler.IsLogarithmic = true;
					_trackBarScaler.CanBeZero = true;
					_trackBarScaler.MinValue = 0.1;
					_trackBarScaler.MaxValue = 1000;
				}
				else if (selectedRow == rowVelFeedForward) {
					_trackBarScaler.IsLogarithmic = false;
					_trackBarScaler.CanBeZero = true;
					_trackBarScaler.MinValue = 0;
					_trackBarScaler.MaxValue = 2.0;
				}
				else {
					for (int iFilter = 0; iFilter < rowFilterParam.Length; iFilter++) {
						ElmoFilterType filterType = GetSelectedFilter(iFilter);
						DataGridViewRow[] rows = rowFilterParam[iFilter];
						for (int iParam = 0; iParam < rows.Length; iParam++) {
							DataGridViewRow paramRow = rows[iParam];
							if (selectedRow == paramRow) {
								ElmoFilterParamInfo paramInfo = GetFilterParamInfo(iFilter, iParam);
								_trackBarScaler.IsLogarithmic = paramInfo.IsLogarithmic;
								_trackBarScaler.CanBeZero = false;
								_trackBarScaler.MinValue = paramInfo.MinValue;
								_trackBarScaler.MaxValue = paramInfo.MaxValue;
							}
						}
					}
				}
				// The cell must hold a boxed double here, so a row with no value cannot be placed
				// on the trackbar.
				_trackBarScaler.SetScaledValue(trackBarParamAdjust, (double) selectedRow.Cells[1].Value);
			}
		}

		/// <summary>
		/// The "use old plotting code" menu item chooses which plotting routine runs.
		/// </summary>
		public void PlotLoadedPlants() {
			if (useOldPlottingCodeToolStripMenuItem.Checked) {
				PlotLoadedPlantsOld();
			}
			else {
				PlotLoadedPlantsNew();
			}
		}
	}
}
