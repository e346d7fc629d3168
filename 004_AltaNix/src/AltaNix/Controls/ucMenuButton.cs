/*
 * A button that, on a left mouse press, opens its attached context menu or hides it if it is
 * already showing. It also paints a small downward triangle to show that a menu is attached. Both
 * behaviours are skipped while Menu is null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace AltaNix.Controls
{
	public class ucMenuButton : System.Windows.Forms.Button
	{
		#region Properties



		[DefaultValue(null)]
		public ContextMenuStrip Menu {get; set;}

		[DefaultValue(false)]
		public bool ShowMenuUnderCursor {get; set;}



		#endregion Properties



		#region Methods



		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			base.OnMouseDown(mevent);

			// The base handler has already run, so normal button behaviour is kept; only left
			// presses toggle the menu.
			if (Menu == null || mevent.Button != MouseButtons.Left) return;

			if (Menu.Visible)
			{
				Menu.Hide();
			}
			else
			{
				Point pnt;
				
				if(this.ShowMenuUnderCursor)				
					pnt = mevent.Location;
				else					
					pnt = new Point(0, this.Height);
				
				Menu.Show(this, pnt);

				Menu.Focus();
			}
		}

		
		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint(pevent);

			if (Menu == null) return;

			// The triangle is 7 pixels wide and 4 tall, 14 pixels in from the right edge; with
			// blank text it is centred instead, e.g. width 80 gives xPos 37, spanning 37 to 44.
			int xPos = this.ClientRectangle.Width - 14;
			int yPos = this.ClientRectangle.Height/2-1;
			if (this.Text.Trim() == "")
				xPos = this.ClientRectangle.Width/2-3;
			
			Color color =SystemColors.ButtonShadow;
			if (this.Enabled)
				color = this.ForeColor;
			
			using (Brush aBrush = new SolidBrush(color))
			{
				Point[] points = {
									new Point(xPos, yPos),
									new Point(xPos+7, yPos),
									new Point(xPos+3, yPos+4)
								};
				pevent.Graphics.FillPolygon(aBrush, points);
			}
		}


		#endregion Methods
	}
}
