/*
 * Shows a small, borderless, half-transparent window that floats just past the right edge of a
 * given text box and draws a boxed X on a salmon fill. Callers call ShouldBeShown to place and
 * show it, and MayBeHidden to hide it after a 250 ms timer. Pointer entry cancels any pending hide
 * and makes the window opaque. While the pointer is over the window, MayBeHidden does nothing.
 * Because ShowWithoutActivation returns true, showing the window does not take focus from the text
 * box.
 */
using System;
using System.Windows.Forms;

namespace AltaNix
{
    class FloatingResetButton : Form
    {
        TextBox _textBox;
        Timer _hideFormTimer;
        /// <summary>
        /// Set on pointer entry and cleared on pointer leave. MayBeHidden checks it before starting
        /// the timer.
        /// </summary>
        bool _isMouseDown = false;

        public FloatingResetButton (TextBox textBox)
        {
            _textBox = textBox;
            TopLevel = true;
            Owner = _textBox.FindForm();
            ShowInTaskbar = false;
            Opacity = 0.5;
            FormBorderStyle = FormBorderStyle.None;
            MinimumSize = new System.Drawing.Size(12, 12);
            Size = new System.Drawing.Size(12, 12);
            StartPosition = FormStartPosition.Manual;
            Visible = false;

            _hideFormTimer = new Timer();
            _hideFormTimer.Interval = 250;
            _hideFormTimer.Tick += _hideFormTimer_Tick;
        }

        private void _hideFormTimer_Tick (object sender, EventArgs e)
        {
            Hide();
            _hideFormTimer.Stop();
        }

        public void ShouldBeShown()
        {
            // The X offset is the text box's full width, so the window sits just right of it. The
            // Y offset centres it, for example a client height of 20 and a window height of 12
            // give (20-12)/2 = 4.
            var newLoc = _textBox.PointToScreen(new System.Drawing.Point(_textBox.Width, (_textBox.ClientSize.Height - Height)/2));
            Location = new System.Drawing.Point(newLoc.X, newLoc.Y);
            // Stopping the timer here keeps a hide scheduled just before from firing after this
            // show.
            _hideFormTimer.Stop();
            Show();
        }

        public void MayBeHidden()
        {
            if (!_isMouseDown)
            {
                System.Diagnostics.Trace.WriteLine("Mouse not down; hiding");
                _hideFormTimer.Start();
            }
        }

        protected override void OnMouseEnter (EventArgs e)
        {
            base.OnMouseEnter(e);
            Opacity = 1.0;
            _isMouseDown = true;
            _hideFormTimer.Stop();
        }
            
        protected override void OnMouseLeave (EventArgs e)
        {
            base.OnMouseLeave(e);
            Opacity = 0.5;
            _isMouseDown = false;
        }

        protected override bool ShowWithoutActivation => true;

        protected override void OnPaint (PaintEventArgs e)
        {
            base.OnPaint (e);

            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.Clear(System.Drawing.Color.Salmon);
            int borderSpace = 2;
            using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 2.0F))
            {
                // Width - 1 and Height - 1 keep the one-pixel border inside the client area. The
                // two diagonals are inset by borderSpace.
                g.DrawRectangle(System.Drawing.Pens.Black, 0, 0, Width - 1, Height - 1);
                g.DrawLine(pen, borderSpace, borderSpace, Width - borderSpace - 1, Height - borderSpace - 1);
                g.DrawLine(pen, Width - borderSpace - 1, borderSpace, borderSpace, Height - borderSpace - 1);
            }
        }
    }
}
