/*
 * A small window for viewing and tuning the phi and theta scale factors of a PointXPCore. It shows
 * each factor, the factor's deviation from 1 as a percent, and the RMS error in arcseconds, and
 * redraws these on every ModelChanged. Manual edits are applied when a box loses focus. The
 * optimizer is a timer-driven random search: each step nudges both factors and recalibrates. It
 * keeps the change only if the RMS error falls, otherwise restores the last accepted pair, and
 * stops after a run of failures.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AltaNix;
using AltaNix;
using PXPLib;

namespace PXPLibWF
{
	public class ScaleFactorForm : SingleInstanceForm
	{
		// Private fields

		private PointXPCore _pxp;
		/// <summary>
		/// e0 is the best RMS error so far and e1 is the latest trial's error; oldPhi and oldTheta
		/// hold the factors that produced e0.
		/// </summary>
		private double e0, e1;
		private double oldPhi, oldTheta;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private TextBox textBoxPhiScaleFactor;
		private TextBox textBoxPhiPercent;
		private TextBox textBoxThetaScaleFactor;
		private TextBox textBoxThetaPercent;
		private TextBox textBoxStats;
		private TextBox textBoxRms;
		private Button buttonStartStop;
		private Button buttonResetPhi;
		private Button buttonResetTheta;
		private Timer timerOptimize;
		private Random rnd = new Random();
		/// <summary>
		/// iter counts trials, improv counts accepted trials, and noImp counts consecutive rejected
		/// trials.
		/// </summary>
		private int iter = 0, noImp = 0, improv = 0;
		private IContainer components = null;

		// Constructors


		public ScaleFactorForm(PointXPCore pxp)
		{
			InitializeComponent();
			_pxp = pxp;
			_pxp.ModelChanged += Pxp_ModelChanged;
			UpDownAdjust.EnableUpDownNumberAdjustment(textBoxPhiScaleFactor, textBoxPhiScaleFactor_Leave);
			UpDownAdjust.EnableUpDownNumberAdjustment(textBoxThetaScaleFactor, textBoxThetaScaleFactor_Leave);
			DisplayData();
		}

		private bool IsOptimizing
		{
			get { return timerOptimize.Enabled; }
			set
			{
				// Starting takes the current error and factors as the baseline and locks the
				// factor boxes, so their Leave handlers return early while the timer changes the
				// values.
				if (value)
				{
					e0 = _pxp.RMSErrorRad;
					e1 = e0;
					oldPhi = _pxp.PhiScaleFactor;
					oldTheta = _pxp.ThetaScaleFactor;
					iter = 0;
					noImp = 0;
					improv = 0;
					textBoxPhiScaleFactor.ReadOnly = true;
					textBoxThetaScaleFactor.ReadOnly = true;
					buttonStartStop.Text = "Stop Optimizing";
				}
				else
				{
					textBoxPhiScaleFactor.ReadOnly = false;
					textBoxThetaScaleFactor.ReadOnly = false;
					buttonStartStop.Text = "Start Optimization";
				}
				timerOptimize.Enabled = value;
			}
		}

		private void DisplayData()
		{
			// Core textboxes

			textBoxPhiScaleFactor.Text = _pxp.PhiScaleFactor.ToString("0.000000");
			textBoxThetaScaleFactor.Text = _pxp.ThetaScaleFactor.ToString("0.000000");
			textBoxPhiPercent.Text = (100*(_pxp.PhiScaleFactor-1)).ToString("0.0000") + "%";
			textBoxThetaPercent.Text = (100*(_pxp.ThetaScaleFactor-1)).ToString("0.0000") + "%";
			// Radians to arcseconds: 360*3600/(2*pi) is about 206264.8, so 1e-5 rad shows as
			// 2.063". In the percent boxes, a factor of 1.0001 shows 0.0100%.
			textBoxRms.Text = ((360 * 3600 / (2*Math.PI)) * _pxp.RMSErrorRad).ToString("0.000") + "\"";
		}

		private void Pxp_ModelChanged()
		{
			DisplayData();
		}

		private void textBoxThetaScaleFactor_Leave(object sender, EventArgs e)
		{
			if (textBoxThetaScaleFactor.ReadOnly)
				return;
			double newValue;
			if (Double.TryParse(textBoxThetaScaleFactor.Text, out newValue))
			{
				_pxp.ThetaScaleFactor = newValue;
			}
			else
			{
				MessageBox.Show("Invalid input: " + textBoxThetaScaleFactor.Text);
				textBoxThetaScaleFactor.Focus();
			}
		}

		private void textBoxPhiScaleFactor_Leave(object sender, EventArgs e)
		{
			if (textBoxPhiScaleFactor.ReadOnly)
				return;
			double newValue;
			if (Double.TryParse(textBoxPhiScaleFactor.Text, out newValue))
			{
				_pxp.PhiScaleFactor = newValue;
			}
			else
			{
				MessageBox.Show("Invalid input: " + textBoxPhiScaleFactor.Text);
				textBoxPhiScaleFactor.Focus();
			}
		}


		private void buttonResetPhi_Click(object sender, EventArgs e)
		{
			_pxp.PhiScaleFactor = 1.0;
		}

		private void buttonResetTheta_Click(object sender, EventArgs e)
		{
			_pxp.ThetaScaleFactor = 1.0;
		}

		private void buttonStartStop_Click(object sender, EventArgs e)
		{
			IsOptimizing = !IsOptimizing;
		}

		private void timerOptimize_Tick(object sender, EventArgs e)
		{

			var sw = Stopwatch.StartNew();
			// Trials run for about 50 ms per tick, so the UI thread gets control back between
			// ticks; the loop also ends as soon as IsOptimizing turns false.
			while (IsOptimizing && sw.ElapsedMilliseconds < 50)
			{
				iter++;
				_pxp.SuspendModelChanged();
				// Each factor is scaled by a random amount in [1 - 1/20000, 1 + 1/20000); for
				// example, 1.0 becomes a value between 0.99995 and 1.00005.
				_pxp.PhiScaleFactor *= 1 + (2 * rnd.NextDouble() - 1)/20000;
				_pxp.ThetaScaleFactor *= 1 + (2*rnd.NextDouble() - 1)/20000;

				_pxp.Calibrate();
				_pxp.CalPointErrors();
				e1 = _pxp.RMSErrorRad;
				// An equal error counts as a failure. The 61st failure in a row stops the
				// optimizer, and a success resets the count.
				if (e1 >= e0)
				{
					noImp++;
					_pxp.PhiScaleFactor = oldPhi;
					_pxp.ThetaScaleFactor = oldTheta;
					if (noImp > 60)
						IsOptimizing = false;
				}
				else
				{
					improv++;
					noImp = 0;
					oldPhi = _pxp.PhiScaleFactor;
					oldTheta = _pxp.ThetaScaleFactor;
					DisplayData();
					e0 = e1;
				}
				textBoxStats.Text = String.Format("{0}/{1}", improv, iter);

				_pxp.ResumeModelChanged(false);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			textBoxPhiScaleFactor = new TextBox();
			textBoxPhiPercent = new TextBox();
			textBoxThetaScaleFactor = new TextBox();
			textBoxThetaPercent = new TextBox();
			textBoxStats = new TextBox();
			textBoxRms = new TextBox();
			buttonStartStop = new Button();
			buttonResetPhi = new Button();
			buttonResetTheta = new Button();
			timerOptimize = new Timer(components);
			SuspendLayout();

			label1.AutoSize = true;
			label1.Location = new Point(25, 15);
			label1.Name = "label1";
			label1.Size = new Size(22, 13);
			label1.TabIndex = 0;
			label1.Text = "Phi";

			label2.AutoSize = true;
			label2.Location = new Point(12, 41);
			label2.Name = "label2";
			label2.Size = new Size(35, 13);
			label2.TabIndex = 0;
			label2.Text = "Theta";

			label3.AutoSize = true;
			label3.Location = new Point(41, 75);
			label3.Name = "label3";
			label3.Size = new Size(31, 13);
			label3.TabIndex = 0;
			label3.Text = "Stats";

			label4.AutoSize = true;
			label4.Location = new Point(41, 101);
			label4.Name = "label4";
			label4.Size = new Size(31, 13);
			label4.TabIndex = 0;
			label4.Text = "RMS";

			textBoxPhiScaleFactor.Location = new Point(53, 12);
			textBoxPhiScaleFactor.Name = "textBoxPhiScaleFactor";
			textBoxPhiScaleFactor.Size = new Size(60, 20);
			textBoxPhiScaleFactor.TabIndex = 1;
			textBoxPhiScaleFactor.Leave += textBoxPhiScaleFactor_Leave;

			textBoxPhiPercent.Location = new Point(119, 12);
			textBoxPhiPercent.Name = "textBoxPhiPercent";
			textBoxPhiPercent.ReadOnly = true;
			textBoxPhiPercent.Size = new Size(60, 20);
			textBoxPhiPercent.TabIndex = 1;

			textBoxThetaScaleFactor.Location = new Point(53, 38);
			textBoxThetaScaleFactor.Name = "textBoxThetaScaleFactor";
			textBoxThetaScaleFactor.Size = new Size(60, 20);
			textBoxThetaScaleFactor.TabIndex = 1;
			textBoxThetaScaleFactor.Leave += textBoxThetaScaleFactor_Leave;

			textBoxThetaPercent.Location = new Point(119, 38);
			textBoxThetaPercent.Name = "textBoxThetaPercent";
			textBoxThetaPercent.ReadOnly = true;
			textBoxThetaPercent.Size = new Size(60, 20);
			textBoxThetaPercent.TabIndex = 1;

			textBoxStats.Location = new Point(77, 72);
			textBoxStats.Name = "textBoxStats";
			textBoxStats.ReadOnly = true;
			textBoxStats.Size = new Size(76, 20);
			textBoxStats.TabIndex = 1;

			textBoxRms.Location = new Point(77, 98);
			textBoxRms.Name = "textBoxRms";
			textBoxRms.ReadOnly = true;
			textBoxRms.Size = new Size(76, 20);
			textBoxRms.TabIndex = 1;

			buttonStartStop.Location = new Point(159, 72);
			buttonStartStop.Name = "buttonStartStop";
			buttonStartStop.Size = new Size(75, 46);
			buttonStartStop.TabIndex = 2;
			buttonStartStop.Text = "Start\r\nOptimization";
			buttonStartStop.UseVisualStyleBackColor = true;
			buttonStartStop.Click += buttonStartStop_Click;

			buttonResetPhi.Location = new Point(185, 10);
			buttonResetPhi.Name = "buttonResetPhi";
			buttonResetPhi.Size = new Size(75, 23);
			buttonResetPhi.TabIndex = 3;
			buttonResetPhi.Text = "Reset";
			buttonResetPhi.UseVisualStyleBackColor = true;
			buttonResetPhi.Click += buttonResetPhi_Click;

			buttonResetTheta.Location = new Point(185, 36);
			buttonResetTheta.Name = "buttonResetTheta";
			buttonResetTheta.Size = new Size(75, 23);
			buttonResetTheta.TabIndex = 3;
			buttonResetTheta.Text = "Reset";
			buttonResetTheta.UseVisualStyleBackColor = true;
			buttonResetTheta.Click += buttonResetTheta_Click;

			timerOptimize.Interval = 1;
			timerOptimize.Tick += timerOptimize_Tick;

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(274, 130);
			Controls.Add(buttonResetTheta);
			Controls.Add(buttonResetPhi);
			Controls.Add(buttonStartStop);
			Controls.Add(textBoxThetaPercent);
			Controls.Add(textBoxRms);
			Controls.Add(textBoxStats);
			Controls.Add(textBoxThetaScaleFactor);
			Controls.Add(textBoxPhiPercent);
			Controls.Add(textBoxPhiScaleFactor);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(label1);
			Name = "ScaleFactorForm";
			Text = "Scale Factor Optimization";
			ResumeLayout(false);
			PerformLayout();
		}
	}

}
