using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using TalviRen.Maths;
using ZedGraph;

namespace AlraDex.EfaTester
{
    public class EfaTesterPositionGraphForm : AltaNix.SingleInstanceForm
    {
        private Stopwatch _timeSinceStart = new Stopwatch();
        private Stopwatch _timeSinceLastPoint = new Stopwatch();
        private int _lastPosition = 0;
        private double _smoothedTicksPerSec = 0;

        private LineItem _positionLine;
        private LineItem _velocityLine;
        private LineItem _smoothedVelocityLine;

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

        public EfaTesterPositionGraphForm()
        {
            InitializeComponent();

            GraphPane pane = graphPosition.GraphPane;

            // Set the Titles
            pane.Title.Text = "Axis Position and Velocity";
            pane.XAxis.Title.Text = "Time (seconds)";
            pane.YAxis.Title.Text = "Position (ticks)";
            pane.YAxis.Title.FontSpec.FontColor = Color.Red;
            // Show a second Y axis for velocity
            pane.Y2Axis.IsVisible = true;
            pane.Y2Axis.Title.Text = "Velocity (ticks/sec)";
            pane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;

            // Show the x axis grid lines
            pane.XAxis.MajorGrid.IsVisible = true;

            // Show the grids
            pane.YAxis.MajorGrid.IsVisible = true;

            // don't show too many digits after the decimal. Don't use engineering notation (e.g. "1M).
            pane.YAxis.Scale.Mag = 0;
            pane.YAxis.Scale.Format = "0.###";
            pane.Y2Axis.Scale.Mag = 0;
            pane.Y2Axis.Scale.Format = "0.###";

            _positionLine = pane.AddCurve( "Position", new RollingPointPairList(10000), Color.Red, SymbolType.None );
            _smoothedVelocityLine = pane.AddCurve("Velocity (smoothed)", new RollingPointPairList(10000), Color.Purple, SymbolType.None);
            _smoothedVelocityLine.IsY2Axis = true;
            _velocityLine = pane.AddCurve("Velocity", new RollingPointPairList(10000), Color.LightBlue, SymbolType.None);
            _velocityLine.IsY2Axis = true;
        }

        public void AddPoint( int position )
        {
            if (checkBoxPause.Checked)
                return;

            if( _timeSinceStart.IsRunning == false )
            {
                _timeSinceStart = Stopwatch.StartNew();
            }
            // Convert the position primitive to a double for convenience with this math
            double adjustedPosition = position + numericPositionOffset.IntValue;
            if( checkBoxSubtractRateFromPosition.Checked )
            {
                adjustedPosition -= MathUtil.RoundInt( _timeSinceStart.Elapsed.TotalSeconds * numericPositionSubtractRate.DoubleValue );
            }
            _positionLine.AddPoint( _timeSinceStart.Elapsed.TotalSeconds, adjustedPosition );

            // We can only calculate velocity between two points, so skip the first one.
            if (_timeSinceLastPoint.IsRunning)          
            {
                double ticksPerSec = (position - _lastPosition) / _timeSinceLastPoint.Elapsed.TotalSeconds;
                _velocityLine.AddPoint( _timeSinceStart.Elapsed.TotalSeconds, ticksPerSec );

                // Calculate our first-order low-pass filter of velocity to reduce noise.
                _smoothedTicksPerSec = (numericVelocitySmoothingFactor.DoubleValue * _smoothedTicksPerSec + ticksPerSec ) / ( numericVelocitySmoothingFactor.DoubleValue + 1.0 );
                _smoothedVelocityLine.AddPoint( _timeSinceStart.Elapsed.TotalSeconds, _smoothedTicksPerSec );
            }

            _timeSinceLastPoint = Stopwatch.StartNew();
            _lastPosition = position;

            // Must update the XAxis min/max scale range
            RedrawGraphs();
        }

        private void RedrawGraphs()
        {
            // Make sure the Y axis is rescaled to accommodate actual data
            graphPosition.GraphPane.AxisChange();
            // Force a redraw
            graphPosition.Invalidate();
        }

        private void buttonClear_Click( object sender, EventArgs e )
        {
            Clear();
        }

        private void Clear()
        {
            _positionLine.Clear();
            _velocityLine.Clear();
            _smoothedVelocityLine.Clear();
            _timeSinceStart.Stop();
            _timeSinceLastPoint.Stop();

            RedrawGraphs();
        }

        private ZedGraph.ZedGraphControl graphPosition;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.CheckBox checkBoxPause;
        private System.Windows.Forms.Label label1;
        private TalviRen.UserControls.ucDoubleUpDown numericVelocitySmoothingFactor;
        private System.Windows.Forms.CheckBox checkBoxSubtractRateFromPosition;
        private TalviRen.UserControls.ucDoubleUpDown numericPositionSubtractRate;
        private System.Windows.Forms.Label label2;
        private TalviRen.UserControls.ucDoubleUpDown numericPositionOffset;
        private System.Windows.Forms.Button buttonCalcZeroOffset;

        private void buttonCalcZeroOffset_Click(object sender, EventArgs e)
        {
            numericPositionOffset.Value = -(decimal)_lastPosition;
            Clear();
        }           

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonClear = new System.Windows.Forms.Button();
            this.checkBoxPause = new System.Windows.Forms.CheckBox();
            this.graphPosition = new ZedGraph.ZedGraphControl();
            this.label1 = new System.Windows.Forms.Label();
            this.numericVelocitySmoothingFactor = new TalviRen.UserControls.ucDoubleUpDown();
            this.checkBoxSubtractRateFromPosition = new System.Windows.Forms.CheckBox();
            this.numericPositionSubtractRate = new TalviRen.UserControls.ucDoubleUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericPositionOffset = new TalviRen.UserControls.ucDoubleUpDown();
            this.buttonCalcZeroOffset = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocitySmoothingFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionSubtractRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(12, 12);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 3;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // checkBoxPause
            // 
            this.checkBoxPause.AutoSize = true;
            this.checkBoxPause.Location = new System.Drawing.Point(93, 16);
            this.checkBoxPause.Name = "checkBoxPause";
            this.checkBoxPause.Size = new System.Drawing.Size(56, 17);
            this.checkBoxPause.TabIndex = 5;
            this.checkBoxPause.Text = "Pause";
            this.checkBoxPause.UseVisualStyleBackColor = true;
            // 
            // graphPosition
            // 
            this.graphPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphPosition.Location = new System.Drawing.Point(12, 41);
            this.graphPosition.Name = "graphPosition";
            this.graphPosition.ScrollGrace = 0D;
            this.graphPosition.ScrollMaxX = 0D;
            this.graphPosition.ScrollMaxY = 0D;
            this.graphPosition.ScrollMaxY2 = 0D;
            this.graphPosition.ScrollMinX = 0D;
            this.graphPosition.ScrollMinY = 0D;
            this.graphPosition.ScrollMinY2 = 0D;
            this.graphPosition.Size = new System.Drawing.Size(726, 524);
            this.graphPosition.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(155, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Smoothing factor:";
            // 
            // numericVelocitySmoothingFactor
            // 
            this.numericVelocitySmoothingFactor.DecimalPlaces = 3;
            this.numericVelocitySmoothingFactor.DoubleValue = 5D;
            this.numericVelocitySmoothingFactor.IntValue = 5;
            this.numericVelocitySmoothingFactor.Location = new System.Drawing.Point(251, 15);
            this.numericVelocitySmoothingFactor.Name = "numericVelocitySmoothingFactor";
            this.numericVelocitySmoothingFactor.Size = new System.Drawing.Size(65, 20);
            this.numericVelocitySmoothingFactor.TabIndex = 8;
            this.numericVelocitySmoothingFactor.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // checkBoxSubtractRateFromPosition
            // 
            this.checkBoxSubtractRateFromPosition.AutoSize = true;
            this.checkBoxSubtractRateFromPosition.Location = new System.Drawing.Point(355, 16);
            this.checkBoxSubtractRateFromPosition.Name = "checkBoxSubtractRateFromPosition";
            this.checkBoxSubtractRateFromPosition.Size = new System.Drawing.Size(90, 17);
            this.checkBoxSubtractRateFromPosition.TabIndex = 5;
            this.checkBoxSubtractRateFromPosition.Text = "Subtract rate:";
            this.checkBoxSubtractRateFromPosition.UseVisualStyleBackColor = true;
            // 
            // numericPositionSubtractRate
            // 
            this.numericPositionSubtractRate.DecimalPlaces = 3;
            this.numericPositionSubtractRate.DoubleValue = 200D;
            this.numericPositionSubtractRate.IntValue = 200;
            this.numericPositionSubtractRate.Location = new System.Drawing.Point(451, 15);
            this.numericPositionSubtractRate.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericPositionSubtractRate.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numericPositionSubtractRate.Name = "numericPositionSubtractRate";
            this.numericPositionSubtractRate.Size = new System.Drawing.Size(65, 20);
            this.numericPositionSubtractRate.TabIndex = 8;
            this.numericPositionSubtractRate.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(522, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "ticks/sec";
            // 
            // numericPositionOffset
            // 
            this.numericPositionOffset.DecimalPlaces = 3;
            this.numericPositionOffset.DoubleValue = 0D;
            this.numericPositionOffset.IntValue = 0;
            this.numericPositionOffset.Location = new System.Drawing.Point(673, 15);
            this.numericPositionOffset.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericPositionOffset.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.numericPositionOffset.Name = "numericPositionOffset";
            this.numericPositionOffset.Size = new System.Drawing.Size(65, 20);
            this.numericPositionOffset.TabIndex = 8;
            this.numericPositionOffset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // buttonCalcZeroOffset
            // 
            this.buttonCalcZeroOffset.Location = new System.Drawing.Point(614, 15);
            this.buttonCalcZeroOffset.Name = "buttonCalcZeroOffset";
            this.buttonCalcZeroOffset.Size = new System.Drawing.Size(53, 19);
            this.buttonCalcZeroOffset.TabIndex = 10;
            this.buttonCalcZeroOffset.Text = "Offset:";
            this.buttonCalcZeroOffset.UseVisualStyleBackColor = true;
            this.buttonCalcZeroOffset.Click += new System.EventHandler(this.buttonCalcZeroOffset_Click);
            // 
            // EfaTesterPositionGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 577);
            this.Controls.Add(this.buttonCalcZeroOffset);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericPositionOffset);
            this.Controls.Add(this.numericPositionSubtractRate);
            this.Controls.Add(this.numericVelocitySmoothingFactor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.graphPosition);
            this.Controls.Add(this.checkBoxSubtractRateFromPosition);
            this.Controls.Add(this.checkBoxPause);
            this.Controls.Add(this.buttonClear);
            this.Name = "EfaTesterPositionGraphForm";
            this.Text = "EfaTesterPositionGraphForm";
            ((System.ComponentModel.ISupportInitialize)(this.numericVelocitySmoothingFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionSubtractRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPositionOffset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
