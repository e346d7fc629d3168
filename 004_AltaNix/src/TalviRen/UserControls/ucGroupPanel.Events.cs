/*
 * Paints, resizes and lays out ucGroupPanel. Paint first fills the whole client area with the
 * content color. When CaptionText is non-empty it then draws the caption band CaptionHeight tall,
 * an optional underline and the caption text with a collapse arrow. The border is drawn last, over
 * everything. SizeChanged repaints the whole surface so the band and border follow the new size,
 * and Layout moves children below the caption when AutoLayout is on.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
    partial class ucGroupPanel
    {

        private void ucGroupPanel_Paint(object sender, PaintEventArgs e)
        {
            var graphics = e.Graphics;

            using (var brush = new SolidBrush(ContentBackgroundColor))
            {
                graphics.FillRectangle(brush, ClientRectangle);
            }

            // With empty text CaptionHeight is also 0, so no band is drawn and the content fill
            // covers the top.
            if (CaptionText.Length > 0)
			{
                // paint caption only if the text is not empty.

                using (var brush = new SolidBrush(CaptionBackgroundColor))
				{
					graphics.FillRectangle(brush, 0, 0, Width, CaptionHeight);
				}

				// The underline defaults to Color.Empty, so it appears only once a color is set;
				// it runs along y = CaptionHeight, the lower edge of the band.
				if (CaptionUnderlineColor != Color.Empty && CaptionUnderlineWidth > 0)
				{
					using (var pen = new Pen(CaptionUnderlineColor, CaptionUnderlineWidth))
					{
						graphics.DrawLine(pen, 0, CaptionHeight, Width, CaptionHeight);
					}
				}

				using (var brush = new SolidBrush(CaptionTextColor))
				{
					// The caption stays on one line and ends in an ellipsis when wider than Width
					// minus the horizontal caption padding.
					var stringFormat = new StringFormat();
					stringFormat.Trimming = StringTrimming.EllipsisCharacter;
					stringFormat.FormatFlags = StringFormatFlags.NoWrap;

                    var prefix = "";
                    if (IsCollapsible)
                    {
                        // The arrow is added only for collapsible panels and points right when
                        // collapsed, down when expanded.
                        prefix = IsCollapsed ? "▸ " : "▾ ";
                    }

					graphics.DrawString(
                        prefix + CaptionText,
                        CaptionFont,
                        brush,
                        new Rectangle(
                            CaptionPadding.Left,
                            CaptionPadding.Top,
                            Width - CaptionPadding.Horizontal,
                            CaptionHeight),
                        stringFormat);
				}
			}

			// I wish I could just use e.Graphics.DrawRectangle(Pen!, 0, 0, Width, Height) only..
			if (BorderWidth > 0)
			{
				using (var pen = new Pen(BorderColor, BorderWidth))
				{
					// The pen is centred on the outline, so it is moved half its width inward. For
					// BorderWidth 3 and Width 100: x = 1, width = 100 - 1 - 1 - 1 = 97, so the
					// stroke covers columns 0 to 99 and stays inside the control.
					var x = BorderWidth / 2;
					var y = BorderWidth / 2;
					var width = Width - 1 - y - ((BorderWidth - 1) / 2); // -1 because rectangle sucks								
					var height = Height - 1 - x - ((BorderWidth - 1) / 2); // -1 because rectangle sucks
					graphics.DrawRectangle(pen, x, y, width, height);
				}
			}
		}

		private void ucGroupPanel_SizeChanged(object sender, EventArgs e)
		{
			Invalidate(); // invalidate entire surface. especially header
		}

		// about auto layout: https://stackoverflow.com/questions/3810458/any-way-to-force-re-layout-of-a-containercontrol
		private void ucGroupPanel_Layout(object sender, LayoutEventArgs e)
		{
			// With AutoLayout off, children keep the locations they already have.
			if (!AutoLayout)
			{
				return;
			}

			// ToArray takes a snapshot of Controls; every child gets the same point, the top-left
			// of DisplayRectangle.
			foreach (var control in Controls.Cast<Control>().ToArray())
			{
				control.Location = new Point(Padding.Left, CaptionHeight + Padding.Top);
			}
		}
	}
}
