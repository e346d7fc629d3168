/*
 * Draws the state of mirror-cover shutters as four quarter segments of a ring around a black hub,
 * or as one full disc when NumShutters is 1. Each segment gets a vertical gradient and a caption
 * of its label plus state text. Every state setter stores the value and invalidates, as does
 * resizing, so the Paint handler always redraws from the current fields. For each shutter,
 * GetShutterAttributes maps the state to colours and text, and DrawShutter builds the segment
 * path, fills and outlines it, and writes the caption when the ring is thick enough.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

using TalviRen.Maths;
using TalviRen.Hardware.Efa;




namespace AltaNix.Controls
{
	public class ucMirrorCoverStatus : UserControl
	{
		private IContainer components = null;

		public ucMirrorCoverStatus()
		{
			InitializeComponent();

			Shutter1Label = "1";
			Shutter2Label = "2";
			Shutter3Label = "3";
			Shutter4Label = "4";

			// Allows the custom paint handler not to flicker
			this.DoubleBuffered = true;

			_backgroundBrush = new SolidBrush(Color.FromArgb(64, 64, 64));
			_outlinePen = new Pen(Color.White, 2f);
		}



		/// <summary>
		/// Only the value 1 changes the drawing: 1 gives a single full disc, and any other value
		/// draws all four segments.
		/// </summary>
		public int		    			 NumShutters { get; set; } = 4;



		public string					 Shutter1Label	{get;set;}
		public string					 Shutter2Label	{get;set;}
		public string					 Shutter3Label	{get;set;}
		public string					 Shutter4Label	{get;set;}


		
		/// <summary>
		/// Every shutter starts as UNKNOWN, shown grey with the text "Unknown" until a state is
		/// set.
		/// </summary>
		ShutterSingleState _shutter1State = ShutterSingleState.UNKNOWN;
		ShutterSingleState _shutter2State = ShutterSingleState.UNKNOWN;
		ShutterSingleState _shutter3State = ShutterSingleState.UNKNOWN;
		ShutterSingleState _shutter4State = ShutterSingleState.UNKNOWN;

		/// <summary>
		/// The setter invalidates so the control repaints with the new state on its next paint.
		/// </summary>
		public ShutterSingleState Shutter1State
		{
			get{return _shutter1State;}
			set
			{
				_shutter1State=value;
				this.Invalidate();
			}
		}

		public ShutterSingleState Shutter2State
		{
			get{return _shutter2State;}
			set
			{
				_shutter2State=value;
				this.Invalidate();
			}
		}

		public ShutterSingleState Shutter3State
		{
			get{return _shutter3State;}
			set
			{
				_shutter3State=value;
				this.Invalidate();
			}
		}

		public ShutterSingleState Shutter4State
		{
			get{return _shutter4State;}
			set
			{
				_shutter4State=value;
				this.Invalidate();
			}
		}

		Brush _backgroundBrush;
		Pen _outlinePen;
		
		
		/// <summary>
		/// Each pair holds the gradient colours for one state: index 0 sits at the top of the
		/// control and index 1 at its bottom.
		/// </summary>
		Color[] _closedColors = new Color[]{Color.LightBlue, Color.CornflowerBlue};
		Color[] _movingColors = new Color[]{Color.LightYellow, Color.Goldenrod};
		Color[] _openColors = new Color[]{Color.LightGreen, Color.DarkGreen};
		Color[] _disconnectedColors = new Color[]{Color.LightGray, Color.DarkGray};
		Color[] _errorColors = new Color[] { Color.Red, Color.Red };



		/// <summary>
		/// Closing and opening share the yellow pair, and stopped, unknown and not detected share
		/// grey. Limit not found, fault, comm error and both limits use solid red. Any other enum
		/// value throws, and the exception would come out of the paint handler.
		/// </summary>
		private void GetShutterAttributes(ShutterSingleState	state, out Color[] gradientColors, out string text)
		{
			if(state == ShutterSingleState.CLOSED)
			{
				gradientColors = _closedColors;
				text = "Closed";
			}

			else if(state == ShutterSingleState.CLOSING)
			{
				gradientColors = _movingColors;
				text = "Closing";
			}

			else if(state == ShutterSingleState.OPENING)
			{
				gradientColors = _movingColors;
				text = "Opening";
			}

			else if(state == ShutterSingleState.OPEN)
			{
				gradientColors = _openColors;
				text = "Open";
			}

			else if(state == ShutterSingleState.STOPPED)
			{
				gradientColors = _disconnectedColors;
				text = "Stopped";
			}
			
			else if(state == ShutterSingleState.LIMIT_NOT_FOUND)
			{
				gradientColors = _errorColors;				
				text = "Limit" + Environment.NewLine + "not found";
			}

			else if(state == ShutterSingleState.FAULT)
			{
				gradientColors = _errorColors;
				text = "Fault";
			}

			else if(state == ShutterSingleState.COMM_ERROR)
			{
				gradientColors = _errorColors;
				text = "Comm Error";
			}

			else if(state == ShutterSingleState.BOTH_LIMITS_DETECTED)
			{
				gradientColors = _errorColors;
				text = "Both sensors" + Environment.NewLine + "active";
			}

			else if(state == ShutterSingleState.UNKNOWN)
			{
				gradientColors = _disconnectedColors;
				text = "Unknown";
			}

			else if (state == ShutterSingleState.NOT_DETECTED)
			{
				gradientColors = _disconnectedColors;
				text = "Not detected";
			}
			
			else
				throw new Exception("Unknown shutter state: " + state.ToString());
		}



		private void ucScopeShutterStatus_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			g.SmoothingMode = SmoothingMode.AntiAlias;

			int margin = 10;
			// With a margin of 10, a control narrower or shorter than 30 pixels paints nothing,
			// which keeps both radii positive.
			if (this.Width < 3 * margin || this.Height < 3 * margin)
				return;

			int centerX = this.Width / 2;
			int centerY = this.Height / 2;

			// For example, a 200×200 control gives outerRadius 90 and innerRadius 36.
			int outerRadius = Math.Min(this.Width, this.Height) / 2 - margin;
			int innerRadius = outerRadius * 40 / 100;

			// The black hub shows through the hole left inside the ring of segments.
			if(NumShutters != 1)
				g.FillEllipse(Brushes.Black, centerX - innerRadius, centerY - innerRadius, 2 * innerRadius, 2 * innerRadius);

			Color[] gradientColors;
			string text;
			
			if (NumShutters == 1)
			{
				GetShutterAttributes(Shutter1State, out gradientColors, out text);
				text = Shutter1Label + Environment.NewLine + text;
				
				DrawShutter(g, centerX, centerY, outerRadius, 0, 0, 360, gradientColors, text);
			}

			else
			{
				// GDI+ angles run clockwise from the positive x axis with y pointing down.
				// Starting at -180 puts shutter 1 in the upper-left quarter, then 2 upper-right, 3
				// lower-right and 4 lower-left.
				int startAngle = -180;

				GetShutterAttributes(Shutter1State, out gradientColors, out text);
				text = Shutter1Label + Environment.NewLine + text;
				DrawShutter(g, centerX, centerY, outerRadius, innerRadius, startAngle, 90, gradientColors, text);

				GetShutterAttributes(Shutter2State, out gradientColors, out text);
				text = Shutter2Label + Environment.NewLine + text;
				DrawShutter(g, centerX, centerY, outerRadius, innerRadius, startAngle + 90, 90, gradientColors, text);

				GetShutterAttributes(Shutter3State, out gradientColors, out text);
				text = Shutter3Label + Environment.NewLine + text;
				DrawShutter(g, centerX, centerY, outerRadius, innerRadius, startAngle + 180, 90, gradientColors, text);

				GetShutterAttributes(Shutter4State, out gradientColors, out text);
				text = Shutter4Label + Environment.NewLine + text;
				DrawShutter(g, centerX, centerY, outerRadius, innerRadius, startAngle + 270, 90, gradientColors, text);
			}
		}



		private void DrawShutter(Graphics g, int centerX, int centerY, int outerRadius, int innerRadius, int startAngle, int sweepAngle, Color[] gradientColors, string text)
		{
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddArc(centerX - outerRadius, centerY - outerRadius, 2 * outerRadius, 2 * outerRadius, startAngle, sweepAngle);

				// The inner arc runs backwards from startAngle + 90, which meets the outer arc's
				// end only because every segment sweeps 90 degrees. With innerRadius 0 the path is
				// just the outer arc, so a full sweep gives a disc.
				if(innerRadius != 0)
					path.AddArc(centerX - innerRadius, centerY - innerRadius, 2 * innerRadius, 2 * innerRadius, startAngle + 90, -sweepAngle);
				
				path.CloseFigure();

				// The gradient spans the whole control height, not the segment, so upper and lower
				// segments show different parts of it.
				using (LinearGradientBrush brush = new LinearGradientBrush(new Point(0, 0), new Point(0, this.Height), gradientColors[0], gradientColors[1]))
					g.FillPath(brush, path);

				g.DrawPath(_outlinePen, path);

				// The caption is drawn only when the ring is more than 40 pixels thick. At 200×200
				// the thickness is 90 − 36 = 54, so it is drawn; at 150×150 it is 65 − 26 = 39, so
				// it is skipped.
				if (outerRadius - innerRadius > 40)
				{
					int largeTextX;
					int largeTextY;

					if(innerRadius == 0)
					{
						largeTextX = centerX;
						largeTextY = centerY;
					}

					else
					{
						// The caption sits at mid-radius on the segment's middle angle, and (outer
						// + inner) / 2 uses integer division. For example, (90 + 36) / 2 = 63, and
						// shutter 1 at -135 degrees lands about 44.5 pixels left of and above the
						// centre.
						largeTextX = centerX + MathUtil.RoundInt( (outerRadius + innerRadius) / 2 * Math.Cos(MathUtil.DegsToRads(startAngle + 45)) );
						largeTextY = centerY + MathUtil.RoundInt( (outerRadius + innerRadius) / 2 * Math.Sin(MathUtil.DegsToRads(startAngle + 45)) );
					}

					// The font scales with ring thickness: 54 pixels gives an em size of about
					// 7.0.
					float emSize = (outerRadius - innerRadius) * 0.13f;

					using (Font fnt = new Font(this.Font.FontFamily, emSize))
					{
						using (StringFormat sf = new StringFormat())
						{
							sf.Alignment = StringAlignment.Center;
							sf.LineAlignment = StringAlignment.Center;

							g.DrawString(text, fnt, Brushes.Black, largeTextX, largeTextY, sf);
						}
					}
				}
			}
		}



		/// <summary>
		/// The radii and centre come from the control size, so a resize must trigger a full redraw.
		/// </summary>
		private void ucScopeShutterStatus_SizeChanged(object sender, System.EventArgs e)
		{
			this.Invalidate();
		}



		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required for designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ucScopeShutterStatus
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Name = "ucScopeShutterStatus";
			this.Size = new Size(200, 200);
			this.SizeChanged += new EventHandler(ucScopeShutterStatus_SizeChanged);
			this.Paint += new PaintEventHandler(ucScopeShutterStatus_Paint);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
