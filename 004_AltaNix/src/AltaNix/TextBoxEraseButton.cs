/*
 * Adds a 12×12 child control inside the right edge of the given text box, centred vertically. It
 * draws a boxed X and paints the background gray while a mouse button is held, then returns it to
 * light gray on release. Because Parent is set to the text box, Location is measured in the text
 * box's client coordinates. For example, a 100×20 client area gives a Location of (88, 4).
 */
using System.Windows.Forms;

namespace AltaNix
{
    internal class TextBoxEraseButton : Control
    {
        public TextBoxEraseButton (TextBox parent)
        {
            Parent = parent;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Size = new System.Drawing.Size(12, 12);
            Padding = new Padding (0);
            Margin = new Padding (0);
            Location = new System.Drawing.Point(parent.ClientSize.Width - Width, (parent.ClientSize.Height - Height)/2);
            Cursor = Cursors.Arrow;
            BackColor = System.Drawing.Color.LightGray;
            MouseDown += (a, b) => { BackColor = System.Drawing.Color.Gray; };
            MouseUp += (a, b) => { BackColor = System.Drawing.Color.LightGray; };
            Paint += (object o, PaintEventArgs e) =>
            {
                var g = e.Graphics;
                g.Clear(BackColor);
                g.DrawLine(System.Drawing.Pens.Black, 2, 2, Width-3, Height-3);
                g.DrawLine(System.Drawing.Pens.Black, Width-3, 2, 2, Height - 3);
                g.DrawRectangle(System.Drawing.Pens.Black, 0, 0, Width - 1, Height - 1);
            };
        }
    }
}
