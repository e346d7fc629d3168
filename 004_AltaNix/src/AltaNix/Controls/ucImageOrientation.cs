using TalviRen.Astro;
using TalviRen.Drawing;
using System;
using System.Windows.Forms;

namespace AltaNix.Controls
{
	/// <summary>
	/// Draws a small image showing the compass rotation of the Pointer image
	/// </summary>
	public class ucImageOrientation : UserControl
	{
		#region Variables
		private ImageOrientationDrawer _imageOrientationDrawer;
		private double _northRotationCcwDegs = 0;
		private bool _eastIsCwFromNorth = false;
		private bool _showUpVector = false;
		private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// The Constructor
		/// </summary>
		public ucImageOrientation()
		{
			InitializeComponent();

			DoubleBuffered = true;
			_imageOrientationDrawer = new ImageOrientationDrawer();
		}
		/// <summary>
		/// Set the orientation using a PositionAngle and a flip state
		/// </summary>
		/// <param name="positionAngle">The position angle to send</param>
		/// <param name="isEastCwFromNorth">The flip state to set, True if east is clockwise from north</param>
		public void SetPositionAngleAndFlip(double positionAngle, bool isEastCwFromNorth)
		{
			// The flip is stored first. Each property setter invalidates, so up to two repaints
			// are requested.
			EastIsCwFromNorth = isEastCwFromNorth;

			// When east is not clockwise from north, the angle is negated so the stored value is
			// always a counter-clockwise rotation. For example, a position angle of 30 without the
			// flip stores -30.
			if (isEastCwFromNorth)
			{
				NorthRotationCcwDegs = positionAngle;
			}
			else
			{
				NorthRotationCcwDegs = -positionAngle;
			}
		}

		/// <summary>
		/// Set the rotation from a FieldOrientation instance
		/// </summary>
		/// <param name="orientation">The <see cref="FieldOrientation"/>to retrieve the values from </param>
		public void SetFieldOrientation(FieldOrientation orientation)
		{
			// Only the angle in degrees and the flip are taken from the orientation.
			SetPositionAngleAndFlip(orientation.AngleFromNorthToUpIncreasingNorthToEast.Degs, orientation.IsEastClockwiseFromNorth);
		}

		#region Properties
		/// <summary>
		/// The counter-clockwise rotation of north in degrees
		/// </summary>
		public double NorthRotationCcwDegs
		{
			get { return _northRotationCcwDegs; }
			set
			{
				_northRotationCcwDegs = value;
				// Each change triggers a repaint, because the drawer only receives the new value
				// during Paint.
				Invalidate();
			}
		}

		/// <summary>
		/// True if east is clockwise from north
		/// </summary>
		public bool EastIsCwFromNorth
		{
			get { return _eastIsCwFromNorth; }
			set
			{
				_eastIsCwFromNorth = value;
				Invalidate();
			}
		}

		/// <summary>
		/// True to draw the up vector
		/// </summary>
		public bool ShowUpVector
		{
			get { return _showUpVector; }
			set
			{
				_showUpVector = value;
				Invalidate();
			}
		}

		/// <summary>
		/// The text to place next to the main arrow vector
		/// </summary>
		public string UpLabel
		{
			get { return _imageOrientationDrawer.UpLabel; }
			set
			{
				// The label is kept in the drawer itself rather than copied during Paint.
				_imageOrientationDrawer.UpLabel = value;
				Invalidate();
			}
		}

		/// <summary>
		/// The text to place next to the perpendicular vector
		/// </summary>
		public string PerpendicuarLabel
		{
			get { return _imageOrientationDrawer.PerpendicularLabel; }
			set
			{
				_imageOrientationDrawer.PerpendicularLabel = value;
				Invalidate();
			}
		}
		#endregion
		#region Event Handlers
		/// <summary>
		/// The drawer holds its own copy of the state, so every value is pushed in before each
		/// draw. Size, colour and font follow the control at paint time.
		/// </summary>
		private void UcImageOrientation_Paint(object sender, PaintEventArgs e)
		{
			_imageOrientationDrawer.Width = Width;
			_imageOrientationDrawer.Height = Height;
			_imageOrientationDrawer.Top = 0;
			_imageOrientationDrawer.Left = 0;
			_imageOrientationDrawer.BackColor = BackColor;
			_imageOrientationDrawer.Font = Font;
			_imageOrientationDrawer.EastIsCwFromNorth = EastIsCwFromNorth;
			_imageOrientationDrawer.NorthRotationCcwDegs = NorthRotationCcwDegs;
			_imageOrientationDrawer.ShowUpVector = ShowUpVector;
			_imageOrientationDrawer.Draw(e.Graphics);
		}

		private void UcImageOrientation_SizeChanged(object sender, EventArgs e)
		{
			// The drawer is sized from Width and Height, so a resize needs a full redraw.
			Invalidate();
		}
		#endregion

		#region Generated Code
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
			// ucImageOrientation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ucImageOrientation";
			this.SizeChanged += new System.EventHandler(this.UcImageOrientation_SizeChanged);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcImageOrientation_Paint);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
