using TalviRen.Astro;
using TalviRen.Maths;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AltaNix.Controls
{
	/// <summary>
	/// draws a map of the central part of the sky that's visible from the local horizon
	/// </summary>
	public class ucAltAzMap : UserControl
	{
		/// <summary>
		/// the lowest declination circle to draw
		/// </summary>
		public double MinDecDegs { get; set; } = -80;
		/// <summary>
		/// declination circles are drawn below this declination
		/// </summary>
		public double MaxDecDegs { get; set; } = 90;
		/// <summary>
		/// the spacing between declination circles
		/// </summary>
		public double DecSpacingDegs { get; set; } = 10;

		#region Misc.
		public ucAltAzMap()
		{
			InitializeComponent();
			this.DoubleBuffered = true;
			MinAltitudeDegs = 0;
			MaxAltitudeDegs = 90;
			MinAzimuthDegs = 0;
			MaxAzimuthDegs = 360;
			AltSpacingDegs = 10;
			AzSpacingDegs = 30;
		}

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ucAltAzMap
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ucAltAzMap";
			this.Size = new System.Drawing.Size(578, 259);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcAltAzMap_Paint);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UcAltAzMap_MouseMove);
			this.Resize += new System.EventHandler(this.UcAltAzMap_Resize);
			this.ResumeLayout(false);
		}
		#endregion

		#region Observing Location
		/// <summary>
		/// The latitude at which to draw the altitude/azimuth map
		/// </summary>
		public double LatitudeDegs { get; set; }

		/// <summary>
		/// The longitude at which to draw the altitude/azimuth map
		/// </summary>
		public double LongitudeDegs { get; set; }
		#endregion

		#region Azimuth
		/// <summary>
		/// the minimum azimuth of degrees to draw at the left edge of the map, must
		/// be in the range [0, 360)
		/// </summary>
		public double MinAzimuthDegs { get; set; }

		/// <summary>
		/// the maximum azimuth of degrees to draw at the right edge of the map, must
		/// be in the range [0, 360) and greater or equal to MinAzimuthDegs
		/// </summary>
		public double MaxAzimuthDegs { get; set; }

		/// <summary>
		/// the azimuth spacing between the grid lines
		/// </summary>
		public double AzSpacingDegs { get; set; }
		#endregion

		#region Altitude
		/// <summary>
		/// the minimum altitude of degrees to draw at the bottom edge of the map, must
		/// be in the range [-90, 90]
		/// </summary>
		public double MinAltitudeDegs { get; set; }

		/// <summary>
		/// the maximum altitude of degrees to draw at the top edge of the map, must
		/// be in the range [-90, 90] and greater or equal to MinAltitudeDegs
		/// </summary>
		public double MaxAltitudeDegs { get; set; }

		/// <summary>
		/// the spacing between altitude circles, can be set to 0 to disable circles
		/// </summary>
		public double AltSpacingDegs { get; set; }
		#endregion

		#region Mouse Interaction
		/// <summary>
		/// will be raised to indicate the altitude/azimuth and hour angle/declination associated
		/// with a <see cref="Point"/>
		/// </summary>
		public event Action<AltAz, HaDec> MouseMoveCoords;
		#endregion

		#region Misc.
		/// <summary>
		/// convert an x/y value to an <see cref="AltAz"/> instance
		/// </summary>
		/// <param name="x">x-axis value to convert, i.e. 0 is the full-left of the control</param>
		/// <param name="y">y-axis value to convert, i.e. 0 is the full-top of the control</param>
		/// <returns></returns>
		public AltAz XYToAltAz(double x, double y)
		{
			double altDegs = YToAlt(y);
			double azDegs = XToAz(x);
			return AltAz.FromDegs(altDegs, azDegs);
		}

		/// <summary>
		/// convert an x/y value to an <see cref="AltAz"/> and <see cref="HaDec"/> instance
		/// </summary>
		/// <param name="x">x-axis value to convert, i.e. 0 is the full-left of the control</param>
		/// <param name="y">y-axis value to convert, i.e. 0 is the full-top of the control</param>
		/// <param name="altAz">The AltAz instance will be placed here on function return</param>
		/// <param name="haDec">The HaDec instance will be placed here on function return</param>
		public void XYToCoords(double x, double y, out AltAz altAz, out HaDec haDec)
		{
			altAz = XYToAltAz(x, y);
			haDec = altAz.ToHaDec(Angle.FromDegs(LatitudeDegs));
		}

		#endregion

		#region Coord Conversions
		/// <summary>
		/// Returns 0 when the altitude range is empty, which avoids dividing by zero below.
		/// Otherwise the top edge is MaxAltitudeDegs. For example, with Height 259 and a range of
		/// 0..90, altitude 45 maps to (90 - 45) * 2.878, which is about 129.5 before
		/// MathUtil.RoundInt.
		/// </summary>
		private int AltToY(double altDegs)
		{
			if (this.MinAltitudeDegs == this.MaxAltitudeDegs)
				return 0;

			double altYFactor = this.Height / (this.MaxAltitudeDegs - this.MinAltitudeDegs);
			return MathUtil.RoundInt((this.MaxAltitudeDegs - altDegs) * altYFactor);
		}

		/// <summary>
		/// convert Y value to altitude value
		/// </summary>
		/// <param name="y"></param>
		/// <returns></returns>
		public double YToAlt(double y)
		{
			// A height of 0 or 1 has no usable scale, so 0 is returned instead of dividing by it.
			if (this.Height <= 1)
				return 0;

			// This is the inverse of AltToY without rounding, so it returns fractional degrees. An
			// empty altitude range gives MaxAltitudeDegs for every y.
			double y2alt = (this.MaxAltitudeDegs - this.MinAltitudeDegs) / this.Height;
			return this.MaxAltitudeDegs - (y * y2alt);
		}

		private int AzToX(double azDegs)
		{
			// Returns 0 when the azimuth range is empty, which avoids dividing by zero. The left
			// edge is MinAzimuthDegs.
			if (this.MinAzimuthDegs == this.MaxAzimuthDegs) return 0;

			double azXFactor = this.Width / (this.MaxAzimuthDegs - this.MinAzimuthDegs);
			return MathUtil.RoundInt((azDegs - this.MinAzimuthDegs) * azXFactor);
		}

		/// <summary>
		/// convert X value to azimuth value
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public double XToAz(double x)
		{
			if (this.Width <= 1)
				return 0;

			// For example, with Width 578 and a range of 0..360, x = 289 gives azimuth 180.
			double x2az = (this.MaxAzimuthDegs - this.MinAzimuthDegs) / this.Width;
			return this.MinAzimuthDegs + (x * x2az);
		}
		#endregion
		#region Painting
		private void DrawAltAzGrid(Graphics g)
		{
			// Both spacings must be positive. Otherwise the loops below would never pass the
			// maximum and would never end.
			if (AltSpacingDegs <= 0 || AzSpacingDegs <= 0)
				return;

			// The cast truncates toward zero. A minimum of -15 with spacing 10 starts at -10,
			// while 15 starts at 10, just below the edge. A line outside the range lands outside
			// the control.
			double firstAltDegs = AltSpacingDegs * (int)(MinAltitudeDegs / AltSpacingDegs);
			double firstAzDegs = AzSpacingDegs * (int)(MinAzimuthDegs / AzSpacingDegs);

			for (int i = 0; ; i++)
			{
				double altDegs = firstAltDegs + (i * AltSpacingDegs);
				if (altDegs > this.MaxAltitudeDegs) break;
				int y = AltToY(altDegs);
				g.DrawLine(Pens.Blue, 0, y, this.Width, y);
			}

			for (int i = 0; ; i++)
			{
				double azDegs = firstAzDegs + (i * AzSpacingDegs);
				if (azDegs > MaxAzimuthDegs) break;
				int x = AzToX(azDegs);
				g.DrawLine(Pens.Blue, x, 0, x, this.Height);
			}

			// Both 0 and 360 get a north line so that either end of a full-circle range is marked.
			// Any of these lines outside the azimuth range falls outside the control.
			int North = AzToX(0);
			int South = AzToX(180);
			int North360 = AzToX(360);

			g.DrawLine(Pens.Yellow, South, 0, South, this.Height);
			g.DrawLine(Pens.Red, North, 0, North, this.Height);
			g.DrawLine(Pens.Red, North360, 0, North360, this.Height);
		}

		/// <summary>
		/// Traces each declination circle by sampling hour angle at the observer latitude and
		/// plotting the resulting altitude/azimuth.
		/// </summary>
		private void DrawRaDecGrid(Graphics g)
		{
			// This is the pixel width of one full 360 degree turn of azimuth. For example, Width
			// 578 over a 0..360 range gives 578 pixels.
			float hourAngleOffset = (float)((this.Width / (MaxAzimuthDegs - MinAzimuthDegs) * 360));
			double latitudeRads = MathUtil.DegsToRads(LatitudeDegs);
			double sinLatitudeRads = Math.Sin(latitudeRads);
			double cosLatitudeRads = Math.Cos(latitudeRads);

			// DecSpacingDegs must be positive or this loop never ends. MaxDecDegs itself is
			// excluded, so with the defaults the circles run from -80 to 80 and tan(dec) never
			// reaches 90 degrees.
			for (double decDegs = MinDecDegs; decDegs < MaxDecDegs; decDegs += DecSpacingDegs)
			{
				float lastX = 0;
				float lastY = 0;

				double lastAzDegs = 0;
				// Starting as true makes the first sample of each circle only a start point, with
				// no line drawn from the origin.
				bool discontinuity = true;

				double decRads = MathUtil.DegsToRads(decDegs);
				double sinDecRads = Math.Sin(decRads);
				double cosDecRads = Math.Cos(decRads);
				double tanDecRads = Math.Tan(decRads);
				double sinLatitude_sinDec = sinLatitudeRads * sinDecRads;
				double cosLatitude_cosDec = cosLatitudeRads * cosDecRads;

				// With the inclusive bound there are 361 samples at 1 degree of hour angle each,
				// so the last sample closes the circle at 360.
				int numSteps = 360;
				for (int i = 0; i <= numSteps; i++)
				{
					double f = i / (double)numSteps;
					double haDegs = f * 360;

					double haRads = MathUtil.DegsToRads(haDegs);
					double sinHaRads = Math.Sin(haRads);
					double cosHaRads = Math.Cos(haRads);

					// Atan2 returns -180..180 degrees, measured from the south.
					double azRads = Math.Atan2(sinHaRads, (cosHaRads * sinLatitudeRads) - (tanDecRads * cosLatitudeRads));

					// convert to degrees measured from north
					azRads = MathUtil.RadsToDegs(azRads);
					// Adding 180 moves the result to 0..360 measured from north. From here azRads
					// holds degrees, not radians.
					azRads = azRads + 180;

					double altRads = Math.Asin(sinLatitude_sinDec + (cosLatitude_cosDec * cosHaRads));
					altRads = MathUtil.RadsToDegs(altRads);

					// AzToX and AltToY return whole pixels, so every segment endpoint is rounded.
					float x = AzToX(azRads);
					float y = AltToY(altRads);

					// after the 0/360 discontinuity we have to makse sure we don't draw lines because they don't make sense for the renderer
					if ((lastAzDegs < 90 && azRads > 270) || (azRads < 90 && lastAzDegs > 270))
					{
						discontinuity = true;
					}

					// A segment is skipped when consecutive samples cross between below 90 and
					// above 270. Joining them would draw a line across the whole map.
					if (!discontinuity)
					{
						g.DrawLine(Pens.LightGreen, lastX, lastY, x, y);

						// deal with the left/right side overlapping
						g.DrawLine(Pens.LightGreen, lastX - hourAngleOffset, lastY, x - hourAngleOffset, y);
						// The same segment is repeated one full turn left and right, so parts of a
						// circle past either edge of a partial azimuth range still show.
						g.DrawLine(Pens.LightGreen, lastX + hourAngleOffset, lastY, x + hourAngleOffset, y);
					}

					lastX = x;
					lastY = y;
					lastAzDegs = azRads;
					// Cleared after every sample, so a discontinuity suppresses only the single
					// segment that crosses 0/360.
					discontinuity = false;

				}
			}
		}

		private void UcAltAzMap_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// The fill must come first, because both grids paint over it and the declination
			// circles end up on top.
			g.FillRectangle(Brushes.Black, this.ClientRectangle);
			DrawAltAzGrid(g);
			DrawRaDecGrid(g);
		}
		#endregion
		#region Events
		private void UcAltAzMap_Resize(object sender, EventArgs e)
		{
			// Every line scales with Width and Height, so the whole map must be redrawn on resize.
			this.Invalidate();
		}

		private void UcAltAzMap_MouseMove(object sender, MouseEventArgs e)
		{
			// Only latitude is used in the conversion to hour angle/declination.
			XYToCoords(e.X, e.Y, out AltAz altAz, out HaDec haDec);
			// The event may have no subscribers.
			MouseMoveCoords?.Invoke(altAz, haDec);
		}
		#endregion
	}
}
