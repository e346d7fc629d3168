/*
 * Shows a histogram of a list of doubles as a ZedGraph bar chart next to a text report. Data
 * arrives through SetDataToAnalyze, which stores the list and calls PlotData. Bin count and range
 * come from AutoCalculateBins while the auto box is checked, or from the three up-down controls
 * when Plot Data is clicked. Both paths write the shared _numBins, _firstBinMinValue and
 * _lastBinMaxValue fields that PlotData reads. SetupGraph binds the bar series to _testValues
 * once, so each replot refills that same list and then refreshes the axes.
 */
using AltaNix;
using TalviRen.Maths;
using TalviRen.Maths.Histograms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace AltaNix.DataAnalyzer {
  public class DataStatisticsForm : SingleInstanceForm {
    private PointPairList _testValues = new PointPairList();

    private List<double> _incomingExtractedData = new List<double>();

    public DataStatisticsForm() {
      InitializeComponent();
      SetupGraph();
    }

    /// <summary>
    /// Reads and writes the results text box directly; the form keeps no separate copy of the text.
    /// </summary>
    public string DataReport {
      get {
        return textBoxResults.Text;
      }

      set {
        textBoxResults.Text = value;
      }
    }

    public string SelectedYColumnGraphTitle {
      get {
        return graph.GraphPane.XAxis.Title.Text;
      }

      set {
        graph.GraphPane.XAxis.Title.Text = value;
      }
    }

    /// <summary>
    /// Empties the plotted points but keeps _incomingExtractedData, so a later PlotData draws the
    /// same data again.
    /// </summary>
    public void ClearGraphAndData() {
      _testValues.Clear();
      graph.Invalidate();
    }

    public void SetDataToAnalyze(List<double> data) {
      _incomingExtractedData = data;
      PlotData();
    }

    /// <summary>
    /// Uses the square root of the count, truncated, as the bin count, and the data's min and max
    /// as the range. For example, 50 values spanning 2 to 9 give 7 bins over 2..9.
    /// </summary>
    public void AutoCalculateBins() {
      if (_incomingExtractedData.Count == 0) {
        return;
      }
      _numBins = (int)(Math.Sqrt(_incomingExtractedData.Count));
      _firstBinMinValue = _incomingExtractedData.Min();
      _lastBinMaxValue = _incomingExtractedData.Max();
      // The fields are already written at this point, so a NaN result skips only the updates to
      // the up-down controls.
      if (double.IsNaN(_firstBinMinValue) || double.IsNaN(_lastBinMaxValue)) {
        return;
      }
      // set number of bins
      ucDoubleUpDownNumberOfBins.IntValue = _numBins;
      // set histogram first bin range
      ucDoubleUpDownFirstBinMinValue.DoubleValue = _firstBinMinValue;
      // set histogram last bin range
      ucDoubleUpDownLastBinMaxValue.DoubleValue = _lastBinMaxValue;
    }

    /// <summary>
    /// Each bar sits at the centre of its bin: a bin from 2 to 3 is drawn at x = 2.5.
    /// </summary>
    public void PlotData() {
      if (checkBoxAutoCalculateBins.Checked) {
        AutoCalculateBins();
      }
      var hist = new Histogram(_numBins, _firstBinMinValue, _lastBinMaxValue);
      int dataCount = _incomingExtractedData.Count;
      for (int i = 0; i < dataCount; ++i) {
        hist.AddValue(_incomingExtractedData[i]);
      }
      _testValues.Clear();
      for (int i = 0; i < hist.NumBins; ++i) {
        int histogramValue = hist.GetValue(i);
        hist.GetBinRange(i, out double binMinValue, out double BinMaxValue);
        var binCenterValueX = (BinMaxValue + binMinValue)/2;
        double binValueY = histogramValue;
        // add percentages option
        if (checkBoxShowPercentages.Checked) {
          // Guards the division. With data, the value is a fraction rather than a percent, so 5 of
          // 20 values gives 0.25.
          if (dataCount == 0) {
            binValueY = 0;
          } else {
            binValueY = (double)histogramValue/dataCount;
          }
        }
        _testValues.Add(binCenterValueX, binValueY);
      }
      graph.AxisChange();
      graph.Invalidate();
    }

    /// <summary>
    /// The bar item keeps a reference to _testValues, which is why PlotData clears and refills that
    /// list instead of replacing it.
    /// </summary>
    private void SetupGraph() {      // Get a reference to the GraphPane instance in the ZedGraphControl
      GraphPane myPane = graph.GraphPane;

      // Set the titles and axis labels
      myPane.Title.Text = "Histogram";
      myPane.XAxis.Title.Text = "Selected Y1 Data";
      myPane.XAxis.MajorGrid.IsVisible = true;
      myPane.YAxis.Title.Text = "Frequency";
      myPane.YAxis.MajorGrid.IsVisible = true;
      //plot the histogram
      var barItem = myPane.AddBar("histogram", _testValues, Color.Black);
      // plot color
      barItem.Bar.Fill = new Fill(Color.Black);
      // remove border
      barItem.Bar.Border.IsVisible = false;
      // remove spacing between bars
      myPane.BarSettings.MinClusterGap = 0.0f;
      barItem.Label.IsVisible = true;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;

    public TextBox textBoxResults;

    private ZedGraphControl graph;

    private System.Windows.Forms.Label labelNumBins;

    private System.Windows.Forms.Label labelFirstBinMinValue;

    private System.Windows.Forms.Label lastBinMaxValue;

    private GroupBox groupBoxHistogramBin;

    private Button buttonUpdateHistogramBinValues;

    private TalviRen.UserControls.ucDoubleUpDown ucDoubleUpDownFirstBinMinValue;

    private TalviRen.UserControls.ucDoubleUpDown ucDoubleUpDownLastBinMaxValue;

    private TalviRen.UserControls.ucDoubleUpDown ucDoubleUpDownNumberOfBins;

    private CheckBox checkBoxLogarithmicView;

    /// <summary>
    /// Current bin settings, shared by AutoCalculateBins, the Plot Data handler and PlotData.
    /// </summary>
    private int _numBins = 0;
    private double _firstBinMinValue = 0;
    private double _lastBinMaxValue = 0;
    private CheckBox checkBoxAutoCalculateBins;
    private CheckBox checkBoxShowPercentages;

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.textBoxResults = new System.Windows.Forms.TextBox();
      this.graph = new ZedGraph.ZedGraphControl();
      this.labelNumBins = new System.Windows.Forms.Label();
      this.labelFirstBinMinValue = new System.Windows.Forms.Label();
      this.lastBinMaxValue = new System.Windows.Forms.Label();
      this.groupBoxHistogramBin = new System.Windows.Forms.GroupBox();
      this.ucDoubleUpDownNumberOfBins = new TalviRen.UserControls.ucDoubleUpDown();
      this.ucDoubleUpDownLastBinMaxValue = new TalviRen.UserControls.ucDoubleUpDown();
      this.buttonUpdateHistogramBinValues = new System.Windows.Forms.Button();
      this.ucDoubleUpDownFirstBinMinValue = new TalviRen.UserControls.ucDoubleUpDown();
      this.checkBoxLogarithmicView = new System.Windows.Forms.CheckBox();
      this.checkBoxAutoCalculateBins = new System.Windows.Forms.CheckBox();
      this.checkBoxShowPercentages = new System.Windows.Forms.CheckBox();
      this.groupBoxHistogramBin.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ucDoubleUpDownNumberOfBins)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ucDoubleUpDownLastBinMaxValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ucDoubleUpDownFirstBinMinValue)).BeginInit();
      this.SuspendLayout();
      // 
      // textBoxResults
      // 
      this.textBoxResults.Location = new System.Drawing.Point(12, 32);
      this.textBoxResults.Multiline = true;
      this.textBoxResults.Name = "textBoxResults";
      this.textBoxResults.Size = new System.Drawing.Size(203, 233);
      this.textBoxResults.TabIndex = 0;
      // 
      // graph
      // 
      this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.graph.Location = new System.Drawing.Point(227, 32);
      this.graph.Name = "graph";
      this.graph.ScrollGrace = 0D;
      this.graph.ScrollMaxX = 0D;
      this.graph.ScrollMaxY = 0D;
      this.graph.ScrollMaxY2 = 0D;
      this.graph.ScrollMinX = 0D;
      this.graph.ScrollMinY = 0D;
      this.graph.ScrollMinY2 = 0D;
      this.graph.Size = new System.Drawing.Size(561, 406);
      this.graph.TabIndex = 3;
      this.graph.UseExtendedPrintDialog = true;
      // 
      // labelNumBins
      // 
      this.labelNumBins.AutoSize = true;
      this.labelNumBins.Location = new System.Drawing.Point(6, 21);
      this.labelNumBins.Name = "labelNumBins";
      this.labelNumBins.Size = new System.Drawing.Size(87, 13);
      this.labelNumBins.TabIndex = 7;
      this.labelNumBins.Text = "Number Of Bins: ";
      // 
      // labelFirstBinMinValue
      // 
      this.labelFirstBinMinValue.AutoSize = true;
      this.labelFirstBinMinValue.Location = new System.Drawing.Point(6, 51);
      this.labelFirstBinMinValue.Name = "labelFirstBinMinValue";
      this.labelFirstBinMinValue.Size = new System.Drawing.Size(78, 13);
      this.labelFirstBinMinValue.TabIndex = 8;
      this.labelFirstBinMinValue.Text = "Min Bin Value: ";
      // 
      // lastBinMaxValue
      // 
      this.lastBinMaxValue.AutoSize = true;
      this.lastBinMaxValue.Location = new System.Drawing.Point(6, 80);
      this.lastBinMaxValue.Name = "lastBinMaxValue";
      this.lastBinMaxValue.Size = new System.Drawing.Size(81, 13);
      this.lastBinMaxValue.TabIndex = 9;
      this.lastBinMaxValue.Text = "Max Bin Value: ";
      // 
      // groupBoxHistogramBin
      // 
      this.groupBoxHistogramBin.Controls.Add(this.ucDoubleUpDownNumberOfBins);
      this.groupBoxHistogramBin.Controls.Add(this.ucDoubleUpDownLastBinMaxValue);
      this.groupBoxHistogramBin.Controls.Add(this.buttonUpdateHistogramBinValues);
      this.groupBoxHistogramBin.Controls.Add(this.ucDoubleUpDownFirstBinMinValue);
      this.groupBoxHistogramBin.Controls.Add(this.lastBinMaxValue);
      this.groupBoxHistogramBin.Controls.Add(this.labelFirstBinMinValue);
      this.groupBoxHistogramBin.Controls.Add(this.labelNumBins);
      this.groupBoxHistogramBin.Location = new System.Drawing.Point(12, 294);
      this.groupBoxHistogramBin.Name = "groupBoxHistogramBin";
      this.groupBoxHistogramBin.Size = new System.Drawing.Size(203, 144);
      this.groupBoxHistogramBin.TabIndex = 10;
      this.groupBoxHistogramBin.TabStop = false;
      this.groupBoxHistogramBin.Text = "Histogram Bin";
      // 
      // ucDoubleUpDownNumberOfBins
      // 
      this.ucDoubleUpDownNumberOfBins.DoubleValue = 0D;
      this.ucDoubleUpDownNumberOfBins.IntValue = 0;
      this.ucDoubleUpDownNumberOfBins.Location = new System.Drawing.Point(99, 19);
      this.ucDoubleUpDownNumberOfBins.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
      this.ucDoubleUpDownNumberOfBins.Name = "ucDoubleUpDownNumberOfBins";
      this.ucDoubleUpDownNumberOfBins.Size = new System.Drawing.Size(91, 20);
      this.ucDoubleUpDownNumberOfBins.TabIndex = 11;
      this.ucDoubleUpDownNumberOfBins.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      // 
      // ucDoubleUpDownLastBinMaxValue
      // 
      this.ucDoubleUpDownLastBinMaxValue.DecimalPlaces = 6;
      this.ucDoubleUpDownLastBinMaxValue.DoubleValue = 0D;
      this.ucDoubleUpDownLastBinMaxValue.IntValue = 0;
      this.ucDoubleUpDownLastBinMaxValue.Location = new System.Drawing.Point(99, 78);
      this.ucDoubleUpDownLastBinMaxValue.Maximum = new decimal(new int[] {
            -1711276032,
            -961279094,
            4878909,
            0});
      this.ucDoubleUpDownLastBinMaxValue.Minimum = new decimal(new int[] {
            -1711276032,
            -961279094,
            4878909,
            -2147483648});
      this.ucDoubleUpDownLastBinMaxValue.Name = "ucDoubleUpDownLastBinMaxValue";
      this.ucDoubleUpDownLastBinMaxValue.Size = new System.Drawing.Size(91, 20);
      this.ucDoubleUpDownLastBinMaxValue.TabIndex = 12;
      this.ucDoubleUpDownLastBinMaxValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      // 
      // buttonUpdateHistogramBinValues
      // 
      this.buttonUpdateHistogramBinValues.Location = new System.Drawing.Point(6, 115);
      this.buttonUpdateHistogramBinValues.Name = "buttonUpdateHistogramBinValues";
      this.buttonUpdateHistogramBinValues.Size = new System.Drawing.Size(75, 23);
      this.buttonUpdateHistogramBinValues.TabIndex = 10;
      this.buttonUpdateHistogramBinValues.Text = "Plot Data";
      this.buttonUpdateHistogramBinValues.UseVisualStyleBackColor = true;
      this.buttonUpdateHistogramBinValues.Click += new System.EventHandler(this.buttonUpdateHistogramBinValues_Click);
      // 
      // ucDoubleUpDownFirstBinMinValue
      // 
      this.ucDoubleUpDownFirstBinMinValue.DecimalPlaces = 6;
      this.ucDoubleUpDownFirstBinMinValue.DoubleValue = 0D;
      this.ucDoubleUpDownFirstBinMinValue.IntValue = 0;
      this.ucDoubleUpDownFirstBinMinValue.Location = new System.Drawing.Point(99, 49);
      this.ucDoubleUpDownFirstBinMinValue.Maximum = new decimal(new int[] {
            -1711276032,
            -961279094,
            4878909,
            0});
      this.ucDoubleUpDownFirstBinMinValue.Minimum = new decimal(new int[] {
            -1711276032,
            -961279094,
            4878909,
            -2147483648});
      this.ucDoubleUpDownFirstBinMinValue.Name = "ucDoubleUpDownFirstBinMinValue";
      this.ucDoubleUpDownFirstBinMinValue.Size = new System.Drawing.Size(91, 20);
      this.ucDoubleUpDownFirstBinMinValue.TabIndex = 11;
      this.ucDoubleUpDownFirstBinMinValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      // 
      // checkBoxLogarithmicView
      // 
      this.checkBoxLogarithmicView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.checkBoxLogarithmicView.AutoSize = true;
      this.checkBoxLogarithmicView.Location = new System.Drawing.Point(682, 9);
      this.checkBoxLogarithmicView.Name = "checkBoxLogarithmicView";
      this.checkBoxLogarithmicView.Size = new System.Drawing.Size(106, 17);
      this.checkBoxLogarithmicView.TabIndex = 11;
      this.checkBoxLogarithmicView.Text = "Logarithmic View";
      this.checkBoxLogarithmicView.UseVisualStyleBackColor = true;
      this.checkBoxLogarithmicView.CheckedChanged += new System.EventHandler(this.checkBoxLogarithmicView_CheckedChanged);
      // 
      // checkBoxAutoCalculateBins
      // 
      this.checkBoxAutoCalculateBins.AutoSize = true;
      this.checkBoxAutoCalculateBins.Checked = true;
      this.checkBoxAutoCalculateBins.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxAutoCalculateBins.Location = new System.Drawing.Point(13, 271);
      this.checkBoxAutoCalculateBins.Name = "checkBoxAutoCalculateBins";
      this.checkBoxAutoCalculateBins.Size = new System.Drawing.Size(168, 17);
      this.checkBoxAutoCalculateBins.TabIndex = 12;
      this.checkBoxAutoCalculateBins.Text = "Auto Calculate Histogram Bins";
      this.checkBoxAutoCalculateBins.UseVisualStyleBackColor = true;
      // 
      // checkBoxShowPercentages
      // 
      this.checkBoxShowPercentages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.checkBoxShowPercentages.AutoSize = true;
      this.checkBoxShowPercentages.Location = new System.Drawing.Point(561, 9);
      this.checkBoxShowPercentages.Name = "checkBoxShowPercentages";
      this.checkBoxShowPercentages.Size = new System.Drawing.Size(115, 17);
      this.checkBoxShowPercentages.TabIndex = 11;
      this.checkBoxShowPercentages.Text = "Show percentages";
      this.checkBoxShowPercentages.UseVisualStyleBackColor = true;
      this.checkBoxShowPercentages.CheckedChanged += new System.EventHandler(this.checkBoxLogarithmicView_CheckedChanged);
      // 
      // DataStatisticsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 450);
      this.Controls.Add(this.checkBoxAutoCalculateBins);
      this.Controls.Add(this.checkBoxShowPercentages);
      this.Controls.Add(this.checkBoxLogarithmicView);
      this.Controls.Add(this.groupBoxHistogramBin);
      this.Controls.Add(this.graph);
      this.Controls.Add(this.textBoxResults);
      this.Name = "DataStatisticsForm";
      this.Text = "NorthwindStatisticsForm";
      this.groupBoxHistogramBin.ResumeLayout(false);
      this.groupBoxHistogramBin.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ucDoubleUpDownNumberOfBins)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ucDoubleUpDownLastBinMaxValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ucDoubleUpDownFirstBinMinValue)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// Auto mode is turned off before PlotData runs; otherwise PlotData would recalculate the bins
    /// and overwrite the values just typed in.
    /// </summary>
    private void buttonUpdateHistogramBinValues_Click(object sender, EventArgs e) {
      // uncheck auto calculate
      checkBoxAutoCalculateBins.Checked = false;
      _numBins = ucDoubleUpDownNumberOfBins.IntValue;
      _firstBinMinValue = ucDoubleUpDownFirstBinMinValue.DoubleValue;
      _lastBinMaxValue = ucDoubleUpDownLastBinMaxValue.DoubleValue;
      PlotData();
    }

    /// <summary>
    /// The Show percentages box also raises this handler, which then rebuilds the bars as well.
    /// </summary>
    private void checkBoxLogarithmicView_CheckedChanged(object sender, EventArgs e) {
      if (checkBoxLogarithmicView.Checked) {
        graph.GraphPane.YAxis.Type = AxisType.Log;
      } else {
        graph.GraphPane.YAxis.Type = AxisType.Linear;
      }
      // PlotData already calls AxisChange and Invalidate, so returning here avoids refreshing
      // twice.
      if (sender == checkBoxShowPercentages) {
        PlotData();
        return;
      }
      graph.AxisChange();
      graph.Invalidate();
    }
  }
}
